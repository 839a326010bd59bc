/*
 * Carries one group header's position and data to a chooser handler, which answers through the
 * settable members; ControlType starts null, Handled and RowDynamicHeight start false.
 */
using System;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Asks the handler which widget type shows the header of group GroupPosition.
    /// </summary>
    public class GroupChooserEventArgs : IChooserEventArgs
    {
        public int GroupPosition { get; private set; }
        public object DataContext { get; private set; }
        public bool Handled { get; set; }
        public Type ControlType { get; set; }
        public bool RowInteractionEnabled { get; set; }
        public bool RowDynamicHeight { get; set; }

        public GroupChooserEventArgs(int GroupPosition, object DataContext)
        {
            this.GroupPosition = GroupPosition;
            this.DataContext = DataContext;
            // Header rows stay interactive unless the handler turns this off; the other flags keep
            // their false defaults.
            this.RowInteractionEnabled = true;
        }
    }
}
