/*
 * Delegate raised to choose a group template, carrying GroupChooserEventArgs.
 */
namespace com.zalvono.ui.Widgets
{
    public delegate void GroupTemplateSelectionEventHandler(object sender, GroupChooserEventArgs e);    
}
