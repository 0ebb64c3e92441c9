/*
 * Writes a sample AcademicGroup to an XML file in the working directory, then reads that file back
 * into the same variable and prints a completion message.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace SerialDeserial
{
    class Program
    {
        static void Main(string[] args)
        {
            AcademicGroup academicgroup = new AcademicGroup { Group = "ИФ-31а", Student = new string[] { "Коваль Петро", "Бондар Іван", "Савченко Олег" } };
            XmlSerializer serializer = new XmlSerializer(typeof(AcademicGroup));
            // StreamWriter overwrites any existing file, and the using block closes it before
            // reading starts.
            using (TextWriter book = new StreamWriter("Академічна група.xml"))
            {
                serializer.Serialize(book, academicgroup);
            }

            serializer = new XmlSerializer(typeof(AcademicGroup));
            using (TextReader book = new StreamReader("Академічна група.xml"))
            {
                academicgroup = (AcademicGroup)serializer.Deserialize(book);
            }

            Console.WriteLine("Готово!");
        }
    }
}
