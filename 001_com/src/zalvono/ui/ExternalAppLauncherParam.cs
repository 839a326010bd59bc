/*
 * Name/value pair passed to the launched app as one entry of ExternalAppLauncher.Params; the
 * parameterless constructor leaves both values null.
 */
namespace com.zalvono.ui
{
    public class ExternalAppLauncherParam
    {
        public string ParamName { get; set; }
        public string ParamValue { get; set; }

        public ExternalAppLauncherParam()
        {

        }
        public ExternalAppLauncherParam(string ParamName, string ParamValue)
        {
            this.ParamName = ParamName;
            this.ParamValue = ParamValue;
        }
    }
}
