using System;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Asks the handler which widget type shows the item at (GroupPosition, Position). The handler
    /// sets ControlType and Handled.
    /// </summary>
    public class ItemChooserEventArgs : IChooserEventArgs
    {
        public int GroupPosition { get; private set; }
        public int Position { get; private set; }
        public object DataContext { get; private set; }
        public bool Handled { get; set; }
        public Type ControlType { get; set; }
        public bool RowInteractionEnabled { get; set; }
        public bool RowDynamicHeight { get; set; }

        public ItemChooserEventArgs(int GroupPosition, int Position, object DataContext)
        {
            this.GroupPosition = GroupPosition;
            this.Position = Position;
            this.DataContext = DataContext;
            this.RowInteractionEnabled = true;
        }
    }
}
