namespace com.zalvono.ui
{
    /// <summary>
    /// A place to open in the maps app (iZALVONOSharedApplications.Start).
    /// </summary>
    public class SANavigation
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
