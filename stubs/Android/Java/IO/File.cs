// Stand-in for Java.IO.File: a path on the host's file system.
using System;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
	/// <summary>
	/// Paths go straight to System.IO. Unlike Java, AbsolutePath therefore resolves "." and ".."
	/// segments, and CreateNewFile throws .NET exceptions rather than Java IOException when the
	/// folder is missing.
	/// </summary>
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File(string pathname) { path = pathname; }

		protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public string AbsolutePath { get { return System.IO.Path.GetFullPath(path); } }

		public string Path { get { return path; } }

		public string Name { get { return System.IO.Path.GetFileName(path.TrimEnd('/')); } }

		public bool IsDirectory { get { return System.IO.Directory.Exists(path); } }

		public bool IsFile { get { return System.IO.File.Exists(path); } }

		public bool Exists() { return IsFile || IsDirectory; }

		public bool Mkdirs()
		{
			if (Exists())
				return false;
			System.IO.Directory.CreateDirectory(path);
			return true;
		}

		public bool CreateNewFile()
		{
			if (Exists())
				return false;
			System.IO.File.Create(path).Dispose();
			return true;
		}

		/// <summary>Null when this is not a readable directory.</summary>
		public File[] ListFiles()
		{
			try
			{
				return IsDirectory ? System.IO.Directory.GetFileSystemEntries(path).Select(e => new File(e)).ToArray() : null;
			}
			catch (System.IO.IOException)
			{
				return null;
			}
			catch (UnauthorizedAccessException)
			{
				return null;
			}
		}

		public override string ToString() { return path; }
	}
}
