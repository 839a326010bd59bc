/*
 * Service providers; after kvsUnknown the values count up implicitly, so kspRenronix2 is 6.
 */
namespace com.torverio.mobile
{
    public enum enumServiceProvider
    {
        kvsUnknown = 0,
        kspRenronix,
        kspGalrotroItalia,
        kspGalrotroGlobal,
        kspRenronixObvaZa,
        kspRenronixEldarix,
        /// <summary>
        /// Inserting a member above this line renumbers every member after it.
        /// </summary>
        kspRenronix2
    }
}
