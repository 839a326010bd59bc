/*
 * Holds plain data types for items and a filter placed on a canvas: circles, rectangles, an
 * angular line and a Gaussian blur layer filter. Each passes its name to its base class and keeps
 * geometry or settings in public auto-properties, with no logic of its own. Any use of these
 * values happens in code that reads the properties.
 */
namespace com.zalvono.ui.Widgets
{
    public class CICircle : CanvasItem
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Radius { get; set; }
        public CICircle(string Name) : base(Name)
        {

        }
    }

    public class CIRect : CanvasItem
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double W { get; set; }
        public double H { get; set; }
        public CIRect(string Name) : base(Name) { }
    }

    /// <summary>
    /// Radius starts at 0 and CropCorrection at false until they are set.
    /// </summary>
    public class CLFGaussianBlur : CanvasLayerFilter
    {
        public CLFGaussianBlur(string Name) : base(Name)
        {

        }
        public double Radius { get; set; }

        public bool CropCorrection { get; set; }

    }

  

    /// <summary>
    /// Both constructors set the same defaults: a start cap point of 0, a length of 0.5 and a line
    /// width of 10. The name-only constructor leaves the center and direction at 0.
    /// </summary>
    public class UVAngularLine : CanvasItem
    {
        public double CenterX { get; set; }
        public double CenterY { get; set; }
        public double Direction{ get; set; }
        public double StartCapPoint { get; set; }
        public double Length { get; set; }
        public double LineWidth { get; set; }
        public UVAngularLine(string Name): base (Name)
        {
            StartCapPoint = 0.0d;
            Length = 0.5;
            LineWidth = 10;
        }

        public UVAngularLine(string Name, double CenterX, double CenterY, double Direction) : base(Name)
        {
            this.CenterX = CenterX;
            this.CenterY = CenterY;
            this.Direction = Direction;
            StartCapPoint = 0.0d;
            Length = 0.5;
            LineWidth = 10;
        }

    }

    /// <summary>
    /// RadiusUV is never set by either constructor, so it stays 0 until assigned.
    /// </summary>
    public class UVCircle : CanvasItem
    {

        public double X { get; set; }
        public double Y { get; set; }
        public double Radius { get; set; }
        public double RadiusUV { get; set; }
        public UVCircle(string Name): base(Name)
        {
                
        }
        public UVCircle(string Name, double X, double Y, double Radius): base(Name)
        {
            this.X = X;
            this.Y = Y;
            this.Radius = Radius;
        }
    }

    /// <summary>
    /// The name-only constructor leaves position and size at 0.
    /// </summary>
    public class UVRect : CanvasItem
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double W { get; set; }
        public double H { get; set; }
        public UVRect(string Name): base (Name)
        {
        }


        public UVRect(string Name, double X, double Y, double W, double H ): base(Name)
        {
            this.X = X;
            this.Y = Y;
            this.W = W;
            this.H = H;
        }

    }

}
