/*
 * Serializable holder for a cell's X, Y, W and H as doubles, each with a plain getter and setter.
 */
using System;

namespace com.zalvono.ui.Widgets.Layout
{
    [Serializable]
    public class CellSizeInfo
    {
        private double pX;
        private double pY;
        private double pW;
        private double pH;

        /// <summary>
        /// Every value starts at zero, because double fields default to zero even when not
        /// assigned.
        /// </summary>
        public CellSizeInfo() 
        {
            this.pX = 0;
            this.pY = 0;
            this.pW = 0;
            this.pW = 0;
        }

        public double X
        {
            get { return pX; }
            set { this.pX = value; }
        }

        public double Y
        {
            get { return pY; }
            set { this.pY = value; }
        }

        public double W
        {
            get { return pW; }
            set { this.pW = value; }
        }

        public double H
        {
            get { return pH; }
            set { this.pH = value; }
        }
    }
}
