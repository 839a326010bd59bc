// Stand-in for Android.Media.ExifInterface: reads the orientation tag from a JPEG's EXIF block.
using System.IO;

namespace Android.Media
{
	public class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";

		readonly int orientation;

		public ExifInterface(Stream inputStream) { orientation = ReadOrientation(inputStream); }

		public ExifInterface(string filename)
		{
			using (Stream s = File.OpenRead(filename))
				orientation = ReadOrientation(s);
		}

		/// <summary>Only the orientation tag is known; any other tag, or a missing one, gives defaultValue.</summary>
		public int GetAttributeInt(string tag, int defaultValue) { return tag == TagOrientation && orientation > 0 ? orientation : defaultValue; }

		/// <summary>
		/// Only a JPEG's Exif segment is searched; Android's ExifInterface also reads HEIF and raw
		/// camera formats.
		/// </summary>
		static int ReadOrientation(Stream s)
		{
			BinaryReader r = new BinaryReader(s);
			if (r.ReadByte() != 0xFF || r.ReadByte() != 0xD8)
				return 0;
			while (true)
			{
				if (r.ReadByte() != 0xFF)
					return 0;
				int marker = r.ReadByte();
				int length = (r.ReadByte() << 8) | r.ReadByte();
				byte[] seg = r.ReadBytes(length - 2);
				if (marker == 0xE1 && seg.Length > 14 && seg[0] == 'E' && seg[1] == 'x' && seg[2] == 'i' && seg[3] == 'f')
					return FromTiff(seg, 6);
				if (marker == 0xDA)
					return 0;
			}
		}

		static int FromTiff(byte[] b, int tiff)
		{
			bool le = b[tiff] == 'I';
			System.Func<int, int> u16 = o => le ? b[o] | (b[o + 1] << 8) : (b[o] << 8) | b[o + 1];
			System.Func<int, int> u32 = o => le ? u16(o) | (u16(o + 2) << 16) : (u16(o) << 16) | u16(o + 2);
			int ifd = tiff + u32(tiff + 4);
			int count = u16(ifd);
			for (int i = 0; i < count && ifd + 2 + i * 12 + 10 <= b.Length; i++)
			{
				int entry = ifd + 2 + i * 12;
				if (u16(entry) == 0x0112)
					return u16(entry + 8);
			}
			return 0;
		}
	}
}
