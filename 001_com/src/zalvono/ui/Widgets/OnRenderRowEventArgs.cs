namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// A row at Position was just rendered with DataContext into Control.
    /// </summary>
    public class OnRenderRowEventArgs
    {
        public int Position { get; private set; }
        public object DataContext { get; private set; }
        public object Control { get; private set; }

        public OnRenderRowEventArgs(int Position, object DataContext, object Control)
        {
            this.Position = Position;
            this.DataContext = DataContext;
            this.Control = Control;
        }
    }
}
