/*
 * Declares one named, clickable rectangular section that Tab.SetElements hands to the native tab
 * control.
 */
namespace com.zalvono.ui.Widgets
{
    public class TabSection : RectangularClickableArea
    {
        #region Properties

        public string Name { get; set; }

        public TabSection(string ID, string Name) : base(ID)
        {
            this.Name = Name;
        }

        #endregion

    }
}
