/*
 * Defines hit-test shapes, each identified by a string ID, and a collection that stores them. Each
 * shape implements HintTest for a point plus an angle that the caller supplies.
 * ClickableAreaCollection keeps a dictionary for lookup by ID and a list for index access and
 * ordered hit testing, and updates both together.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.Widgets
{
    public abstract class ClickablArea : IClickableArea
    {
        public string ID
        {
            get;
            // The ID is fixed at construction and is the key that ClickableAreaCollection uses.
            private set;
        }

        public object Tag
        {
            get;
            set;
        }

        public ClickablArea(string ID)
        {
            this.ID = ID;
        }
        public abstract bool HintTest(float X, float Y, float Angle);
    }

    public class CircularClickableArea : ClickablArea
    {

        public float CX
        {
            get;
            set;
        }

        public float CY
        {
            get;
            set;
        }

        public float Radius
        {
            get;
            set;
        }
        
        public CircularClickableArea(string ID) : base(ID)
        {

        }
        /// <summary>
        /// The angle is ignored, and the edge counts as outside: with centre (0,0) and radius 10,
        /// point (6,8) lies at distance 10 and does not hit.
        /// </summary>
        public override bool HintTest(float X, float Y, float Angle)
        {
            // Compute the distance between clicked point and element center
            // check radius
            double dist = Math.Sqrt(Math.Pow(X - CX, 2) + Math.Pow(Y - CY, 2));
            if (dist < this.Radius)
                return true;
            return false;
        }
    }
    /// <summary>
    /// Rectangle from (X, Y) of size W by H. The angle is ignored.
    /// </summary>
    public class RectangularClickableArea : ClickablArea
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float W { get; set; }
        public float H { get; set; }

        public RectangularClickableArea(string ID) : base(ID)
        {
        }

        public override bool HintTest(float X, float Y, float Angle)
        {
            // The bounds are half-open: with X 0 and W 10, x = 0 hits and x = 10 does not.
            return X >= this.X && X < this.X + W && Y >= this.Y && Y < this.Y + H;
        }
    }
    public class ClickableAreaCollection
    {


        private Dictionary<string, IClickableArea> dicItems = new Dictionary<string, IClickableArea>();
        private List<IClickableArea> lstItems = new List<IClickableArea>();

        public void Add(IClickableArea ca)
        {
            // Dictionary.Add runs first and throws on a null or duplicate ID, so a rejected area
            // never reaches the list and the two stores stay in step.
            dicItems.Add(ca.ID, ca);
            lstItems.Add(ca);
        }

        public void Clear()
        {
            dicItems.Clear();
            lstItems.Clear();
        }

        public void RemoveItem(IClickableArea item)
        {
            dicItems.Remove(item.ID);
            // The dictionary entry is removed by ID, and the list entry by equality with the given
            // item.
            lstItems.Remove(item);
        }

        public IClickableArea this[string ID]
        {
            get
            {
                // An unknown ID returns null, whereas the integer indexer throws for any index
                // outside 0 to Count-1.
                if (!dicItems.ContainsKey(ID))
                    return null;
                return dicItems[ID];
            }
        }

        public IClickableArea this[int Index]
        {
            get
            {
                return lstItems[Index];
            }
        }

        public bool ContainsKey(string ID)
        {
            return dicItems.ContainsKey(ID);
        }

        public int Count
        {
            get { return lstItems.Count; }
        }
        /// <summary>
        /// Returns every area whose HintTest passes, in insertion order, or an empty list when none
        /// matches.
        /// </summary>
        public List<IClickableArea> GetElemetsByHintTest(float X, float Y, float Angle)
        {
            List<IClickableArea> l = new List<IClickableArea>();
            for (int i = 0; i < lstItems.Count; i++)
            {
                if (lstItems[i].HintTest(X, Y, Angle))
                {
                    l.Add(lstItems[i]);
                }
            }
            return l;
        }
    }
    public class DonutArcClickableArea : ClickablArea
    {
        public float CX
        {
            get;
            set;
        }

        public float CY
        {
            get;
            set;
        }

        public float InnerRadius
        {
            get;
            set;
        }

        public float OuterRadius
        {
            get;
            set;
        }

        public float StartAngle
        {
            get;
            set;
        }

        public float EndAngle
        {
            get;
            set;
        }

        public DonutArcClickableArea(string ID) : base(ID)
        {

        }
        public override bool HintTest(float X, float Y, float Angle)
        {
            // Compute the distance between clicked point and element center
            // check radius
            double dist = Math.Sqrt(Math.Pow(X - CX, 2) + Math.Pow(Y - CY, 2));
            // Radii are strict and angles inclusive, and the angle comes from the caller rather
            // than from X and Y. Example: with inner 20, outer 50, start 0 and end 90, a distance
            // of 30 hits at angle 45 and misses at angle 120. If StartAngle is above EndAngle, no
            // angle matches.
            if (dist < this.OuterRadius && dist > this.InnerRadius && Angle >= this.StartAngle && Angle <= this.EndAngle)
                return true;
            return false;
        }
    }
}
