/*
 * Plain data holder whose public get/set properties XmlSerializer writes to and reads from XML.
 */
namespace SerialDeserial
{
    public class AcademicGroup
    {
        string group;
        string[] student;

        public string Group { get => group; set => group = value; }
        public string[] Student { get => student; set => student = value; }
    }
}
