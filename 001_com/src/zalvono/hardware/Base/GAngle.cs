/*
 * Holds three mutable angle components, X, Y and Z, as doubles that start at zero unless passed to
 * the constructor.
 */
namespace com.zalvono.hardware.Base
{
    public class GAngle
    {
        #region Variables
        private double pX;
        private double pY;
        private double pZ;
        #endregion

        #region Constructores
        /// <summary>
        /// EMotionManager builds one instance with this constructor and then overwrites its
        /// components in place on every reading, so a held reference keeps changing.
        /// </summary>
        public GAngle()
        {
            this.pX = 0d;
            this.pY = 0d;
            this.pZ = 0d;
        }

        public GAngle(double x, double y, double z)
        {
            this.pX = x;
            this.pY = y;
            this.pZ = z;
        }
        #endregion

        #region Propiedades
        public double X
        {
            get { return this.pX; }
            set { this.pX = value; }
        }

        public double Y
        {
            get { return this.pY; }
            set { this.pY = value; }
        }

        public double Z
        {
            get { return this.pZ; }
            set { this.pZ = value; }
        }
        #endregion
    }
}
