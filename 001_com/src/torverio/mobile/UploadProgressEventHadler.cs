/*
 * Upload callbacks: progress as a float percentage, and success with the cloud image URL.
 */
namespace com.torverio.mobile
{
	public delegate void UploadProgressEventHadler(float percentage);
    public delegate void UploadSuccessEventHadler(string imageCloudURL);
}
