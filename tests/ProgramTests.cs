/*
 * Runs the program's entry point inside a new temporary directory with console output captured,
 * then reads back the XML file it wrote there and checks the group name, the student names in
 * order, and the printed completion message.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace SerialDeserial.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWritesAndReadsBackTheGroup()
        {
            string directory = Directory.CreateTempSubdirectory().FullName;
            string previous = Directory.GetCurrentDirectory();
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Directory.SetCurrentDirectory(directory);
                Console.SetOut(output);
                // Calls Main with an empty argument array; the output file is expected in the
                // temporary directory because the working directory was switched first.
                typeof(AcademicGroup).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restored in finally so that an exception from Main still returns the console and
                // working directory to their earlier state.
                Console.SetOut(console);
                Directory.SetCurrentDirectory(previous);
            }

            AcademicGroup academicgroup;
            using (TextReader book = new StreamReader(Path.Combine(directory, "Академічна група.xml")))
            {
                academicgroup = (AcademicGroup)new XmlSerializer(typeof(AcademicGroup)).Deserialize(book);
            }
            Assert.Equal("ИФ-31а", academicgroup.Group);
            Assert.Equal(new[] { "Коваль Петро", "Бондар Іван", "Савченко Олег" }, academicgroup.Student);
            Assert.Contains("Готово!", output.ToString());
            // Reached only after every assertion passes.
            Directory.Delete(directory, true);
        }
    }
}
