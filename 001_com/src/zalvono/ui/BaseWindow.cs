/*
 * Window activity that holds window configuration as plain properties with no change notification:
 * names, startup page, title, status bar, keyboard overlay and orientations. OnCreate copies part
 * of this configuration into an Android bundle before the base activity runs. The two Decoded
 * methods render SupportedWindowOrientation as text naming Android or iOS orientation constants.
 */
using System.ComponentModel;

using System.Xml.Serialization;


using System.Drawing;

using com.zalvono.ui;


namespace com.zalvono.ui
{
    /// <summary>
    /// Tells XmlSerializer to expect ARGBColor, the type of the two color properties.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(ARGBColor))]
	
	public class BaseWindow : com.zalvono.ui.android.controls.ZALVONOWindowActivity
	{		
		private string pNamespace;
		public string Namespace
		{
			get
			{
				return pNamespace;
			}
			set
			{
				pNamespace = value;
			}
		}



		private string pClassname;
		public string Classname
		{
			get
			{
				return pClassname;
			}
			set
			{
				pClassname = value;
			}
		}


		private string pStartupPage;
		public string StartupPage
		{
			get
			{
				return pStartupPage;
			}
			set
			{
				pStartupPage = value;
			}
		}


		private string pTitle;
		public string Title
		{
			get
			{
				return pTitle;
			}
			set
			{
				pTitle = value;
			}
		}

		private bool pShowStatusBar;
		public bool ShowStatusBar
		{
			get
			{
				return pShowStatusBar;
			}
			set
			{
				pShowStatusBar = value;
			}
		}

		private bool pShiftStatusBar;
		public bool ShiftStatusBar
		{
			get
			{
				return pShiftStatusBar;
			}
			set
			{
				pShiftStatusBar = value;
			}
		}

    private StatusBarStyle pStatusBarStyle;
    public StatusBarStyle StatusBarStyle
    {
      get
      {
        return pStatusBarStyle;
      }
      set
      {
		pStatusBarStyle = value;  
      }
    }

		private ARGBColor pStatusBarBackColor;
		public ARGBColor StatusBarBackColor
		{
			get
			{
				return pStatusBarBackColor;
			}
			set
			{
				pStatusBarBackColor = value;
			}
		}


    private bool pResizeOnKeyboard;
    public bool ResizeOnKeyboard
    {
      get
      {
        return pResizeOnKeyboard;
      }
      set
      {
        pResizeOnKeyboard = value;
      }
    }

    private bool pShowKeyboardCloserOverlay;
    public bool ShowKeyboardCloserOverlay
		{
			get
			{
				return pShowKeyboardCloserOverlay;
			}
			set
			{
				pShowKeyboardCloserOverlay = value;
			}
		}


		private ARGBColor pKeyboardCloserOverlayBackColor;
		public ARGBColor KeyboardCloserOverlayBackColor
		{
			get
			{
				return pKeyboardCloserOverlayBackColor;
			}
			set
			{
				pKeyboardCloserOverlayBackColor = value;
			}
		}


		private WindowOrientation _windowOrientation = WindowOrientation.Default;

		/// <summary>
		/// XmlSerializer omits the property when it equals the DefaultValue, so Default is not
		/// written.
		/// </summary>
		[System.ComponentModel.DefaultValue(WindowOrientation.Default)]
		public WindowOrientation WindowOrientation
		{
			get
			{
				return _windowOrientation;
			}
			set
			{
				_windowOrientation=value;
			}
		}
		

		private WindowOrientation _supportedWindowOrientation = WindowOrientation.Default;

		[System.ComponentModel.DefaultValue(WindowOrientation.Default)]
		public WindowOrientation SupportedWindowOrientation
		{
			get
			{
				return _supportedWindowOrientation;
			}
			set
			{
				_supportedWindowOrientation = value;
			}
		}

		
		/// <summary>
		/// Builds a bundle only when none is passed in. A restored activity keeps its saved bundle,
		/// so these keys are written only on first creation.
		/// </summary>
		protected override void OnCreate(Android.OS.Bundle bundle)
        {
            // Read from the starting intent. Copied into the bundle only when it is non-empty.
            string navigationParams = Intent.GetStringExtra( "___viewParams" );

        	if (bundle == null)
            {
                bundle = new Android.OS.Bundle();

                bundle.PutString( "___viewType", this.StartupPage );
                if (!string.IsNullOrEmpty(navigationParams))
                {
                    bundle.PutString( "___viewParams", navigationParams );
                }
                bundle.PutBoolean("___wndSupportSideMenu",true);

				// Written only when a status bar color is set. ToAndroidColor receives the
				// ARGBColor and Color.Black, and its result is stored as an int.
				if(this.StatusBarBackColor!=null)
					bundle.PutInt("___statusBarBackColor",(int)com.zalvono.ui.android.controls.UISupport.ToAndroidColor(this.StatusBarBackColor, Android.Graphics.Color.Black));
            }
            
            // Called after the bundle is filled, so the base activity receives the keys above.
            base.OnCreate(bundle);
        }

		/// <summary>
		/// Default yields portrait. Otherwise each set flag appends its Android constant name,
		/// joined by " | ". Example: Portrait with LandscapeLeft gives "ScreenOrientation.Portrait
		/// | ScreenOrientation.Landscape". UpsideDown maps to ReversePortrait and LandscapeRight to
		/// ReverseLandscape. A non-Default value with none of the four flags yields an empty
		/// string.
		/// </summary>
		public string DecodedAndroidWindowOrientationText ()
		{
			string lReturn = "";
			
			if ((this.SupportedWindowOrientation == com.zalvono.ui.WindowOrientation.Default))
			{
				lReturn = "ScreenOrientation.Portrait";
			}
			else
			{
				// Each test masks one flag and compares the result with Default, which serves as
				// the empty mask.
				if ((this.SupportedWindowOrientation & WindowOrientation.Portrait)!=WindowOrientation.Default)
					lReturn += "ScreenOrientation.Portrait";
				if ((this.SupportedWindowOrientation & WindowOrientation.UpsideDown)!=WindowOrientation.Default)
					lReturn += (lReturn!="" ? " | ":"")+"ScreenOrientation.ReversePortrait";
				if ((this.SupportedWindowOrientation & WindowOrientation.LandscapeLeft)!=WindowOrientation.Default)
					lReturn += (lReturn!="" ? " | ":"")+"ScreenOrientation.Landscape";
				if ((this.SupportedWindowOrientation & WindowOrientation.LandscapeRight)!=WindowOrientation.Default)
					lReturn += (lReturn!="" ? " | ":"")+"ScreenOrientation.ReverseLandscape";
			}
			
			return lReturn;
			
		}
		
		/// <summary>
		/// Follows the same steps as the Android method, with the same flag order and separator,
		/// but emits WindowOrientation member names.
		/// </summary>
		public string DecodedIOSdWindowOrientationText ()
		{
			string lReturn = "";
			
			if ((this.SupportedWindowOrientation == com.zalvono.ui.WindowOrientation.Default))
			{
				lReturn = "WindowOrientation.Portrait";
			}
			else
			{
				if ((this.SupportedWindowOrientation & WindowOrientation.Portrait)!=WindowOrientation.Default)
					lReturn += "WindowOrientation.Portrait";
				if ((this.SupportedWindowOrientation & WindowOrientation.UpsideDown)!=WindowOrientation.Default)
					lReturn += (lReturn!="" ? " | ":"")+"WindowOrientation.UpsideDown";
				if ((this.SupportedWindowOrientation & WindowOrientation.LandscapeLeft)!=WindowOrientation.Default)
					lReturn += (lReturn!="" ? " | ":"")+"WindowOrientation.LandscapeLeft";
				if ((this.SupportedWindowOrientation & WindowOrientation.LandscapeRight)!=WindowOrientation.Default)
					lReturn += (lReturn!="" ? " | ":"")+"WindowOrientation.LandscapeRight";
			}
			
			return lReturn;
			
		}
        
	}
}
