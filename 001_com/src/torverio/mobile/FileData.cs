/*
 * Holds a file result: a return code given at construction, with ID and CloudURL set later.
 */
namespace com.torverio.mobile
{
    public class FileData
    {
        public int ReturnCode { get; set; }
        public int ID { get; set; }
        public string CloudURL { get; set; }

        public FileData(int returnCode)
        {
            ReturnCode = returnCode;
        }
    }
}
