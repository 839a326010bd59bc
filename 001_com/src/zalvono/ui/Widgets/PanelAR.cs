/*
 * Derives a panel's height from a width and a ratio: the width is divided by FactorWidth and
 * multiplied by FactorHeight. In Normal mode the width comes from the panel's own measurement or
 * its ActualWidth. In other modes it comes from the device. Layout itself is inherited unchanged.
 */
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    [Serializable]
    public class PanelAR : Panel
    {
        [DefaultValue(1)]
        public float FactorWidth
        {
            get
            {
                return pFactorWidth;
            }
            set
            {
                pFactorWidth = value;
                NotifyPropertyChanged("FactorWidth");
            }
        }
        [DefaultValue(1)]
        public float FactorHeight
        {
            get
            {
                return pFactorHeight;
            }
            set
            {
                pFactorHeight = value;
                NotifyPropertyChanged("FactorHeight");
            }
        }
        [DefaultValue(enumPanelARMode.Normal)]
        public enumPanelARMode Mode
        {
            get
            {
                return pMode;
            }
            set
            {
                pMode = value;
                NotifyPropertyChanged("Mode");
            }
        }

        public PanelAR()
        {
            // DefaultValue attributes do not set values, so the constructor starts both factors at
            // 1, which gives a square area.
            pFactorWidth = 1;
            pFactorHeight = 1;
        }

        private float pFactorWidth;
        private float pFactorHeight;
        private enumPanelARMode pMode;


        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            double result = 0;
            if (Mode == enumPanelARMode.Normal)
            {
                // Passes 0 as the available width, so without an explicit Layout.Width the width
                // is the widest child measured against 0.
                result = GetAreaWidth2(0, deviceInfo, scanID);
            }
            else
            {
                result = deviceInfo.Width;
            }
            // Example: a width of 300 with FactorWidth 4 and FactorHeight 3 gives 225. A
            // FactorWidth of 0 gives infinity for a positive width.
            result /= FactorWidth;
            result *= FactorHeight;
            return result;
        }

        public override double GetRealHeight(double availableHeight, iDeviceInfo deviceInfo, int scanID) 
        {
            double result = 0;
            if (Mode == enumPanelARMode.Normal)
            {
                result = (double)(ActualWidth == null ? 0 : ActualWidth);
            }
            else
            {
                // Outside Normal mode this uses the device height, not the width as GetAreaHeight2
                // does, before applying the same scaling.
                result = deviceInfo.Height;
            }
            result /= FactorWidth;
            result *= FactorHeight;
            return result;
        }

        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            return base.DisposeChildrenV3(deviceInfo, parentCall, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
        }
    }
}
