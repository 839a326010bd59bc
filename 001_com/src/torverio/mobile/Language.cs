/*
 * Holds a language's ID, name, code and tag; ToString returns Name.
 */
namespace com.torverio.mobile
{
    public class Language
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Tag { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
