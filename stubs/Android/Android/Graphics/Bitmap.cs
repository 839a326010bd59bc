// Stand-in for Android.Graphics.Bitmap: an image with a size and pixels that start blank.
using System;
using System.IO;

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		int[] pixels;
		Config config;

		Bitmap(int width, int height, Config config)
		{
			Width = width;
			Height = height;
			this.config = config;
			pixels = new int[width * height];
		}

		public int Width { get; private set; }

		public int Height { get; private set; }

		public bool IsRecycled { get; private set; }

		public bool HasAlpha { get; set; } = true;

		public Config GetConfig() { return config; }

		/// <summary>
		/// Only the flag is set and the pixels stay readable; on Android, reading the pixels of a
		/// recycled bitmap throws.
		/// </summary>
		public void Recycle() { IsRecycled = true; }

		/// <summary>
		/// A zero width or height gives an empty bitmap here, while Android throws
		/// IllegalArgumentException unless both are above 0.
		/// </summary>
		public static Bitmap CreateBitmap(int width, int height, Config config) { return new Bitmap(width, height, config); }

		/// <summary>A blank bitmap of the size the region takes after the matrix (rotation and scale).</summary>
		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			float w = width, h = height;
			if (m != null)
				m.MapSize(ref w, ref h);
			return new Bitmap((int)Math.Round(w), (int)Math.Round(h), source.config);
		}

		/// <summary>
		/// The result is blank rather than a scaled copy of the source's pixels, as Android would
		/// give.
		/// </summary>
		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) { return new Bitmap(dstWidth, dstHeight, src.config); }

		public Bitmap Copy(Config config, bool isMutable)
		{
			Bitmap b = new Bitmap(Width, Height, config);
			Array.Copy(pixels, b.pixels, pixels.Length);
			return b;
		}

		public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				Array.Copy(this.pixels, (y + row) * Width + x, pixels, offset + row * stride, width);
		}

		public void SetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				Array.Copy(pixels, offset + row * stride, this.pixels, (y + row) * Width + x, width);
		}

		/// <summary>Writes the pixels as a PNG whatever the format asked (the stand-in has no other encoder).</summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			byte[] head = new byte[13];
			WriteInt(head, 0, Width);
			WriteInt(head, 4, Height);
			head[8] = 8;
			head[9] = 6;
			MemoryStream raw = new MemoryStream();
			using (var z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
				for (int row = 0; row < Height; row++)
				{
					z.WriteByte(0);
					for (int col = 0; col < Width; col++)
					{
						int p = pixels[row * Width + col];
						z.Write(new byte[] { (byte)(p >> 16), (byte)(p >> 8), (byte)p, (byte)(p >> 24) }, 0, 4);
					}
				}
			stream.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
			WriteChunk(stream, "IHDR", head);
			WriteChunk(stream, "IDAT", raw.ToArray());
			WriteChunk(stream, "IEND", new byte[0]);
			return true;
		}

		static void WriteInt(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

		static void WriteChunk(Stream s, string type, byte[] data)
		{
			byte[] b = new byte[data.Length + 12];
			WriteInt(b, 0, data.Length);
			for (int i = 0; i < 4; i++)
				b[4 + i] = (byte)type[i];
			Array.Copy(data, 0, b, 8, data.Length);
			uint crc = 0xffffffff;
			for (int i = 4; i < b.Length - 4; i++)
			{
				crc ^= b[i];
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xedb88320 : crc >> 1;
			}
			WriteInt(b, b.Length - 4, (int)~crc);
			s.Write(b, 0, b.Length);
		}

		public sealed class Config : Java.Lang.Object
		{
			public static readonly Config Alpha8 = new Config();
			public static readonly Config Argb8888 = new Config();
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			public static readonly CompressFormat Jpeg = new CompressFormat();
			public static readonly CompressFormat Png = new CompressFormat();
		}
	}
}
