/*
 * Mutable four-channel color whose channel setters raise PropertyChanged on every write, unless
 * BeginUpdate has set pUpdating; EndUpdate then raises a single "ARGB" notice. Colors come from
 * bytes, ints, 0..1 doubles, a packed uint or hex text, and are written back as lowercase hex. The
 * named colors, random colors and the first Interpolate overload each return a new instance, so
 * callers may change them freely.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;


using System.Xml.Serialization;

using System.Globalization;


 

namespace com.zalvono.ui
{
	[Serializable]
	public class ARGBColor : INotifyPropertyChanged
	{
		/// <summary>
		/// The attribute applies to the event's backing field, so subscribers are left out of
		/// binary serialization.
		/// </summary>
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		private byte pA;
		private byte pR;
		private byte pG;
		private byte pB;
		/// <summary>
		/// While this is true, NotifyPropertyChanged drops every notice. Only BeginUpdate and
		/// EndUpdate change it.
		/// </summary>
		private bool pUpdating;


		/// <summary>
		/// Compares all four channels by value. A null argument throws NullReferenceException.
		/// </summary>
		public bool IsEqual( ARGBColor c )
		{
			return c.A == this.pA && c.R == this.pR && c.G == this.pG && c.B == this.pB;
		}
		
		public ARGBColor WithAlpha(byte alpha)
		{
			return new ARGBColor(alpha, R, G, B);
		}

		public static ARGBColor RandomColor()
		{
			return ARGBColor.RandomColor(255, null, null, null);
		}


    /// <summary>
    /// Each null argument gets Random.Next(255), which yields 0 to 254. Given values are used
    /// unchanged. RandomColor() passes A=255, so only R, G and B are random.
    /// </summary>
    public static ARGBColor RandomColor(byte? A, byte? R, byte? G, byte? B)
		{
			System.Random lrnd = new System.Random();
			ARGBColor lc = new ARGBColor();

      if (A.HasValue)
			  lc.A = A.Value;
			else
        lc.A = (byte)lrnd.Next(255);

      if (R.HasValue)
        lc.R = R.Value;
      else
        lc.R = (byte)lrnd.Next(255);


      if (G.HasValue)
        lc.G = G.Value;
      else
        lc.G = (byte)lrnd.Next(255);


      if (B.HasValue)
        lc.B = B.Value;
      else
        lc.B = (byte)lrnd.Next(255);

			return lc;
		}
		
		static Random rnd = new Random();
		
		public static ARGBColor RandomColorBase(byte? A,byte RBase, byte GBase, byte BBase)
		{
			ARGBColor lc = new ARGBColor();

      if (A.HasValue)
        lc.A = A.Value;
      else
        lc.A = (byte)rnd.Next(255);

			// Each channel lands between its base and 254. Example: RBase 200 gives 200 +
			// Next(55), so 200..254. RBase 255 calls Next(0), which returns 0, so the channel is
			// 255.
			lc.R = (byte) (RBase + rnd.Next(255-RBase));
			lc.G = (byte) (GBase + rnd.Next(255-GBase));
			lc.B = (byte) (BBase + rnd.Next(255-BBase));

			return lc;
		}
		
		/// <summary>
		/// Linear blend per channel, truncated to byte: factor 0 gives s and factor 1 gives e.
		/// Example: s.R 100, e.R 200, factor 0.25 gives 125.
		/// </summary>
		public static ARGBColor Interpolate(ARGBColor s,ARGBColor e, double factor)
		{
			return new ARGBColor() { A = (byte) (s.A + ((e.A - s.A) * factor)), R = (byte) (s.R + ((e.R - s.R) * factor)), G = (byte) (s.G + ((e.G - s.G) * factor)), B = (byte) (s.B + ((e.B - s.B) * factor)) };
		}
		

		/// <summary>
		/// Same blend as the other overload, but written into c and returned. Each channel write on
		/// c raises its own notice unless c is between BeginUpdate and EndUpdate.
		/// </summary>
		public static ARGBColor Interpolate(ARGBColor s,ARGBColor e, double factor, ARGBColor c)
		{
			c.A =  (byte) (s.A + ((e.A - s.A) * factor));
			c.R = (byte) (s.R + ((e.R - s.R) * factor));
			c.G = (byte) (s.G + ((e.G - s.G) * factor));
			c.B = (byte) (s.B + ((e.B - s.B) * factor));
			return c;
		}	
		public byte A
		{
			get
			{
				return pA;
			}
			set
			{
				pA = value;
				// Raised on every write, even when the value is unchanged. The same holds for R, G
				// and B.
				NotifyPropertyChanged("A");
			}
		}
		
		public void BeginUpdate()
		{
			pUpdating = true;
		}
		
		/// <summary>
		/// Calls do not nest: one EndUpdate ends any number of BeginUpdate calls. It then raises a
		/// single "ARGB" notice in place of the per-channel ones.
		/// </summary>
		public void EndUpdate()
        {
        	pUpdating = false;
            NotifyPropertyChanged("ARGB");
        }

		public byte R
		{
			get
			{
				return pR;
			}
			set
			{
				pR = value;
				NotifyPropertyChanged("R");
			}
		}

		public byte G
		{
			get
			{
				return pG;
			}
			set
			{
				pG = value;
				NotifyPropertyChanged("G");
			}
		}

		public byte B
		{
			get
			{
				return pB;
			}
			set
			{
				pB = value;
				NotifyPropertyChanged("B");
			}
		}
		
		/// <summary>
		/// White with zero alpha, so fully transparent. ParseColor returns this for null input.
		/// </summary>
		public ARGBColor()
		{
			A = 0;
			R = 255;
			G = 255;
			B = 255;
		}
		
		/// <summary>
		/// Channels in 0..1 are scaled by 255 and truncated, and alpha is 255. Example: 0.5 gives
		/// 127 (127.5 truncated), so Gray is 127,127,127 and DarkGray is 63,63,63.
		/// </summary>
		public ARGBColor(double R , double G, double B)
		{ 
			A = 255;
			this.R = (byte)(255.0 * R);
			this.G = (byte)(255.0 * G);
			this.B = (byte)(255.0 * B);
		}

		public ARGBColor(byte A, byte R, byte G, byte B)
		{
			this.A = A;
			this.R = R;
			this.G = G;
			this.B = B;
		}
		
		public ARGBColor(int A, int R, int G, int B)
		{
			this.A = (byte)A;
			this.R = (byte)R;
			this.G = (byte)G;
			this.B = (byte)B;
		}
		
		/// <summary>
		/// One 0xAARRGGBB value, e.g. 0xDC394137.
		/// </summary>
		public ARGBColor(uint argb)
		{
			// Each shift moves one byte to the low position, and the byte cast keeps only that
			// byte. For 0xDC394137, argb >> 16 is 0xDC39, which casts to 0x39.
			this.A = (byte)(argb >> 24);
			this.R = (byte)(argb >> 16);
			this.G = (byte)(argb >> 8);
			this.B = (byte)argb;
		}
		
		public override string ToString()
		{
			return '(' + A.ToString() + ", "+ R.ToString() + ", " + G.ToString() + ", " + B.ToString() +  ')';
		}
		
		/// <summary>
		/// Both copy helpers use the notifying setters, so target raises one notice per channel.
		/// CopyRGBValues leaves target's alpha as it was.
		/// </summary>
		public static void CopyAllValues(ARGBColor source,ARGBColor target)
		{			
			target.A = source.A;
			target.R = source.R;
			target.G = source.G;
			target.B = source.B;
		}
		
		public static void CopyRGBValues(ARGBColor source,ARGBColor target)
		{			
			target.R = source.R;
			target.G = source.G;
			target.B = source.B;
		}

		/// <param name="color">Color in #ARGB or #RGB format</param>
		public static ARGBColor ParseColor(string color)
		{
			ARGBColor c = new ARGBColor();
			if (color == null) { return c; }
		
			string mcolor = color.Replace("#", "").ToUpper();
		
			byte A = 255, R = 0, G = 0, B = 0;
			byte[] curcolor = StrToByteArray(mcolor);
			if (curcolor.Length == 4)
			{
				A = curcolor[0];
				R = curcolor[1];
				G = curcolor[2];
				B = curcolor[3];
			}
			if (curcolor.Length == 3)
			{
				R = curcolor[0];
				G = curcolor[1];
				B = curcolor[2];
			}
			c.A = A;
			c.R = R;
			c.G = G;
			c.B = B;
		
			curcolor = null;
			return c;
		}
       
    /// <summary>
    /// Maps two-character uppercase hex text, "00" to "FF", to its byte value. StrToByteArray
    /// builds it on first use.
    /// </summary>
    static Dictionary<String, byte> hexindex;
    	


		private static byte[] StrToByteArray(string str)
		{
			
			if (hexindex == null)
			{
				hexindex = new Dictionary<string, byte>();
				for (int i = 0; i <= 255; i++)
				{
					hexindex.Add(i.ToString("X2"), (byte)i);
				}
			}
			
			List<byte> hexres = new List<byte>();
			for (int i = 0; i < str.Length; i += 2)
			{
				hexres.Add(hexindex[str.Substring(i, 2)]);
			}
			
			return hexres.ToArray();
		}



		
		internal void NotifyPropertyChanged(string PropertyName)
		{
			if (pUpdating)
				return;
				
			if (PropertyChanged != null)
            {
				PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
		}




    /// <summary>
    /// Each named-color getter builds a new instance. The double-based ones go through the 0..1
    /// constructor, so Blue is 255,0,0,255.
    /// </summary>
    public static ARGBColor Blue
    {
      get
      {
        return new ARGBColor (0.0, 0.0, 1.0);
      }
    }

    public static ARGBColor White
    {
      get
      {
        return new ARGBColor (1.0, 1.0, 1.0);
      }
    }
    
	public static ARGBColor KGreen
		{
			get
			{
				return new ARGBColor (255,168,212,50);
			}
		}

    public static ARGBColor Black
    {
      get
      {
        return new ARGBColor (0.0, 0.0, 0.0);
      }
    }

    public static ARGBColor LightBlue
    {
      get
      {
        return new ARGBColor (255, 0, 148, 255);
      }
    }

    public static ARGBColor Orange
    {
      get
      {
        return new ARGBColor (255, 255, 165, 0);
      }
    }
    
     public static ARGBColor WhiteSmoke
    {
      get
      {
        return new ARGBColor (255, 245, 245, 245);
      }
    }
     public static ARGBColor Green
      {
      get
      {
        return new ARGBColor(255,0,255,0);
      }
    }


    public static ARGBColor Violet
    {
      get
      {
        return new ARGBColor (255, 238, 130, 238);
      }
    }
    
    
    public static ARGBColor Red
    {
      get
      {
        return new ARGBColor (255, 255, 0, 0);
      }
    }

    public static ARGBColor DarkRed
    {
      get
      {
        return new ARGBColor (255, 139, 0, 0);
      }
    }

    public static ARGBColor Transparent
    {
      get
      {
        return new ARGBColor (0, 0, 0, 0);
      }
    }

    public static ARGBColor DarkGray
    {
      get
      {
        return new ARGBColor (0.25, 0.25, 0.25);
      }
    }

    public static ARGBColor Yellow
    {
      get
      {
        return new ARGBColor (255, 255, 216, 0);
      }
    }

    public static ARGBColor LightGray
    {
      get
      {
        return new ARGBColor (0.75, 0.75, 0.75);
      }
    }

    public static ARGBColor Gray
    {
      get
      {
        return new ARGBColor (0.5, 0.5, 0.5);
      }
    }

    /// <summary>
    /// The copy has no PropertyChanged subscribers.
    /// </summary>
    public ARGBColor Clone()
    {
      ARGBColor lc = new ARGBColor();
      ARGBColor.CopyAllValues(this, lc);

      return lc;
    }
	
		
		/// <summary>
		/// Normalized getters divide by 255, so 0 maps to 0 and 255 to 1. Example: 128 gives about
		/// 0.502.
		/// </summary>
		public float NR
		{
			get
			{
				return pR / 255f;
			}
		}
		public float NG
			{
				get
				{
					return pG / 255f;
				}
			}
			
			public float NB
			{
				get
				{
					return pB / 255f;
				}
			}
			
			public float NA
			{
				get
				{
					return pA / 255f;
				}
			}
			
		
		/// <summary>
		/// Produces lowercase "#aarrggbb", which FromHtml reads back. ToHtmlRGB omits alpha, so
		/// FromHtml returns that color as opaque.
		/// </summary>
		public string ToHtmlARGB()
		{
			return "#" + (this.pA.ToString("X2") + this.pR.ToString("X2") + this.pG.ToString("X2") + this.pB.ToString("X2")).ToLower();
		}
		
		public string ToHtmlRGB()
		{
			return "#" + (this.pR.ToString("X2") + this.pG.ToString("X2") + this.pB.ToString("X2")).ToLower();
		}
		
		
		/// <summary>
		/// Strips '#' only when it comes first, then trims whitespace. Six digits give an opaque
		/// color, eight give A,R,G,B, and any other length gives Black. Non-hex digits throw
		/// FormatException.
		/// </summary>
		public static ARGBColor FromHtml(string htmlColor)
		{
		    string value = htmlColor;
		
		    value = value.TrimStart('#').Trim();
		    
		    ARGBColor resultColor;
    		
		    if (value.Length == 6)
		    {
		        resultColor = new ARGBColor(255,
		            int.Parse(value.Substring(0, 2), NumberStyles.HexNumber),
		            int.Parse(value.Substring(2, 2), NumberStyles.HexNumber),
		            int.Parse(value.Substring(4, 2), NumberStyles.HexNumber));
		    }
		    else if (value.Length == 8)
		    {
		        resultColor = new ARGBColor(
		            int.Parse(value.Substring(0, 2), NumberStyles.HexNumber),
		            int.Parse(value.Substring(2, 2), NumberStyles.HexNumber),
		            int.Parse(value.Substring(4, 2), NumberStyles.HexNumber),
		            int.Parse(value.Substring(6, 2), NumberStyles.HexNumber));
		    }
		    else
		    {
		        resultColor = Black;
		    }
		
		    return resultColor;
		}
	}
}
