/*
 * Builds a step that first offers a product-type chooser and then reveals the code-entry widget
 * for the chosen type. The constructor creates four hidden child widgets under RootView and then
 * fetches them back by instance name into the fields. OnCreate subscribes to the chooser's
 * ProductChoosed event, whose handler passes the chosen type to SetProductType. Callers then use
 * CanGoToNextPage, which asks the active code widget whether it is complete and copies its code
 * into ProductCode.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public partial class addNewRenronix1 : com.zalvono.ui.Widgets.CustomWidget
    {
        /// <summary>
        /// Set only by CanGoToNextPage, from whichever code widget matches ProductType, and hidden
        /// from XML serialization and property browsers.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public String ProductCode { get; private set; }
        /// <summary>
        /// Set only by SetProductType, and read by CanGoToNextPage to pick the active code widget.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public enumProductTypes ProductType { get; private set; }

        #region View Component Attributes

        /// <summary>
        /// Filled by the constructor's instance-name lookups, not by CreateViewComponents, whose
        /// local variables share these names and shadow the fields.
        /// </summary>
        protected chooseProductType cwChooseProduct;
        protected insertCodeGPS cwCodeGPS;
        protected insertCodeMicrochip cwCodeMicrochip;
        protected insertCodeQRTag cwCodeQRTag;
        #endregion
        /// <summary>
        /// Subscribes to the chooser; cwChooseProduct must already be set by the constructor's
        /// lookup, or the subscription throws.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            cwChooseProduct.ProductChoosed += CwChooseProduct_ProductChoosed;
        }

        /// <summary>
        /// Runs when the chooser reports a choice, and reads the chooser's ProductType property
        /// instead of anything in the event args.
        /// </summary>
        private void CwChooseProduct_ProductChoosed(object sender, EventArgs e)
        {
            this.SetProductType(cwChooseProduct.ProductType);
        }

        /// <summary>
        /// Stores the type and toggles visibility: a known type hides the chooser and shows its
        /// code widget, while Unknown shows the chooser. Only the widgets named in the matching
        /// case change, so a widget shown earlier keeps its visibility.
        /// </summary>
        public void SetProductType(enumProductTypes productType)
        {
            ProductType = productType;
            switch (ProductType)
            {
                case enumProductTypes.Unknown:
                    cwChooseProduct.Layout.Visibility = Visibility.Visible;
                    break;
                case enumProductTypes.GPS:
                    cwChooseProduct.Layout.Visibility = Visibility.Invisible;
                    cwCodeGPS.Layout.Visibility = Visibility.Visible;
                    break;
                case enumProductTypes.Microchip:
                    cwChooseProduct.Layout.Visibility = Visibility.Invisible;
                    cwCodeMicrochip.Layout.Visibility = Visibility.Visible;
                    break;
                case enumProductTypes.QRTag:
                    cwChooseProduct.Layout.Visibility = Visibility.Invisible;
                    cwCodeQRTag.Layout.Visibility = Visibility.Visible;
                    // The QR tag case also starts scanning at once through StartScan, which the
                    // GPS and microchip cases do not.
                    cwCodeQRTag.StartScan();
                    break;
                // Any other enum value changes nothing apart from the stored ProductType.
                default:
                    break;
            }
        }

        /// <summary>
        /// Passes the check to the code widget for ProductType and copies that widget's code into
        /// ProductCode whether or not the check passed. For Unknown it returns false and leaves
        /// ProductCode as it was.
        /// </summary>
        public Boolean CanGoToNextPage()
        {
            Boolean retValue = false;

            switch (this.ProductType)
            {
                case enumProductTypes.GPS:
                    retValue = cwCodeGPS.CanGoToNextPage();
                    this.ProductCode = cwCodeGPS.GPSCode;
                    break;
                case enumProductTypes.Microchip:
                    retValue = cwCodeMicrochip.CanGoToNextPage();
                    this.ProductCode = cwCodeMicrochip.MicrochipCode;
                    break;
                case enumProductTypes.QRTag:
                    retValue = cwCodeQRTag.CanGoToNextPage();
                    this.ProductCode = cwCodeQRTag.QRTagCode;
                    break;
                default:
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// CreateViewComponents must run first, because it assigns the InstanceName values these
        /// lookups search for and adds the widgets to RootView.
        /// </summary>
        public addNewRenronix1()
        {
            CreateViewComponents();
            cwChooseProduct = FindViewByInstanceName<chooseProductType>("cwChooseProduct");
            cwCodeGPS = FindViewByInstanceName<insertCodeGPS>("cwCodeGPS");
            cwCodeMicrochip = FindViewByInstanceName<insertCodeMicrochip>("cwCodeMicrochip");
            cwCodeQRTag = FindViewByInstanceName<insertCodeQRTag>("cwCodeQRTag");
        }
    }

    public partial class addNewRenronix1 : com.zalvono.ui.Widgets.CustomWidget
    {
        /// <summary>
        /// Builds the whole view tree between RootView.SuspendLayout and
        /// RootView.ResumeLayout(true).
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            // The design surface is 320 by 568 in portrait, and each child repeats the same design
            // options.
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            // Each child is built the same way: suspend its layout, initialize it, set design
            // options and state, hide it, give it the instance name the constructor later looks
            // up, resume its layout, then add it to RootView.
            chooseProductType cwChooseProduct = new chooseProductType();
            cwChooseProduct.SuspendLayout();
            cwChooseProduct.InitializeComponents();
            cwChooseProduct.DesignOptions = new iViewDesignOptions();
            cwChooseProduct.DesignOptions.LayoutName = "iPhone5S";
            cwChooseProduct.DesignOptions.DesignWidth = 320;
            cwChooseProduct.DesignOptions.DesignHeight = 568;
            cwChooseProduct.DesignOptions.DesignOrientation = "Portrait";
            cwChooseProduct.IsOnMeasureRunning = false;
            cwChooseProduct.LastMeasuredWidth = 0;
            cwChooseProduct.LastMeasuredHeight = 0;
            // Starts hidden, so nothing is visible until SetProductType runs.
            cwChooseProduct.Layout.Visibility = Visibility.Invisible;
            cwChooseProduct.CloseKeyboardOnTap = true;
            cwChooseProduct.IsLoading = false;
            cwChooseProduct.LoadingPerc = 0;
            cwChooseProduct.InstanceName = "cwChooseProduct";
            cwChooseProduct.ResumeLayout(true);
            RootView.Children.Add(cwChooseProduct);

            insertCodeGPS cwCodeGPS = new insertCodeGPS();
            cwCodeGPS.SuspendLayout();
            cwCodeGPS.InitializeComponents();
            cwCodeGPS.DesignOptions = new iViewDesignOptions();
            cwCodeGPS.DesignOptions.LayoutName = "iPhone5S";
            cwCodeGPS.DesignOptions.DesignWidth = 320;
            cwCodeGPS.DesignOptions.DesignHeight = 568;
            cwCodeGPS.DesignOptions.DesignOrientation = "Portrait";
            cwCodeGPS.IsOnMeasureRunning = false;
            cwCodeGPS.LastMeasuredWidth = 0;
            cwCodeGPS.LastMeasuredHeight = 0;
            cwCodeGPS.Layout.Visibility = Visibility.Invisible;
            cwCodeGPS.CloseKeyboardOnTap = true;
            cwCodeGPS.IsLoading = false;
            cwCodeGPS.LoadingPerc = 0;
            cwCodeGPS.InstanceName = "cwCodeGPS";
            cwCodeGPS.ResumeLayout(true);
            RootView.Children.Add(cwCodeGPS);

            insertCodeMicrochip cwCodeMicrochip = new insertCodeMicrochip();
            cwCodeMicrochip.SuspendLayout();
            cwCodeMicrochip.InitializeComponents();
            cwCodeMicrochip.DesignOptions = new iViewDesignOptions();
            cwCodeMicrochip.DesignOptions.LayoutName = "iPhone5S";
            cwCodeMicrochip.DesignOptions.DesignWidth = 320;
            cwCodeMicrochip.DesignOptions.DesignHeight = 568;
            cwCodeMicrochip.DesignOptions.DesignOrientation = "Portrait";
            cwCodeMicrochip.IsOnMeasureRunning = false;
            cwCodeMicrochip.LastMeasuredWidth = 0;
            cwCodeMicrochip.LastMeasuredHeight = 0;
            cwCodeMicrochip.Layout.Visibility = Visibility.Invisible;
            cwCodeMicrochip.CloseKeyboardOnTap = true;
            cwCodeMicrochip.IsLoading = false;
            cwCodeMicrochip.LoadingPerc = 0;
            cwCodeMicrochip.InstanceName = "cwCodeMicrochip";
            cwCodeMicrochip.ResumeLayout(true);
            RootView.Children.Add(cwCodeMicrochip);

            insertCodeQRTag cwCodeQRTag = new insertCodeQRTag();
            cwCodeQRTag.SuspendLayout();
            cwCodeQRTag.InitializeComponents();
            cwCodeQRTag.DesignOptions = new iViewDesignOptions();
            cwCodeQRTag.DesignOptions.LayoutName = "iPhone5S";
            cwCodeQRTag.DesignOptions.DesignWidth = 320;
            cwCodeQRTag.DesignOptions.DesignHeight = 568;
            cwCodeQRTag.DesignOptions.DesignOrientation = "Portrait";
            cwCodeQRTag.IsOnMeasureRunning = false;
            cwCodeQRTag.LastMeasuredWidth = 0;
            cwCodeQRTag.LastMeasuredHeight = 0;
            cwCodeQRTag.Layout.Visibility = Visibility.Invisible;
            cwCodeQRTag.CloseKeyboardOnTap = true;
            cwCodeQRTag.IsLoading = false;
            cwCodeQRTag.LoadingPerc = 0;
            cwCodeQRTag.InstanceName = "cwCodeQRTag";
            cwCodeQRTag.ResumeLayout(true);
            RootView.Children.Add(cwCodeQRTag);

            // Widget-level flags are set after all children are in place, just before RootView
            // layout resumes.
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
