/*
 * Plain holder for version name, code and parts, whose text form is just the version name.
 */
namespace com.zalvono.ui
{
    public class ApplicationVersion
    {
        public string VersionName { get; set; }
        public string VersionCode { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Revision { get; set; }

        public ApplicationVersion()
        {
            // Only Major starts as an empty string; the other parts stay null until set.
            Major = "";
        }
        public override string ToString()
        {
            // Returns null when VersionName was never set.
            return VersionName;
        }
    }
}
