// Stand-in for Java.IO.FileOutputStream: writes bytes to a file.
namespace Java.IO
{
	/// <summary>
	/// A file that cannot be opened throws .NET exceptions here, not Java's FileNotFoundException.
	/// </summary>
	public class FileOutputStream : Java.Lang.Object
	{
		readonly System.IO.FileStream stream;

		public FileOutputStream(File file) { stream = new System.IO.FileStream(file.Path, System.IO.FileMode.Create, System.IO.FileAccess.Write); }

		public void Write(byte[] b) { stream.Write(b, 0, b.Length); }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				stream.Dispose();
			base.Dispose(disposing);
		}
	}
}
