namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Marks a widget class that the designer's toolbox does not list.
    /// </summary>
    public interface iToolItemHidden
    {
    }
}
