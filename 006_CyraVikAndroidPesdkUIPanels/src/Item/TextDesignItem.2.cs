namespace CyraVik.Android.Pesdk.UI.Panels.Item
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']"
	public partial class TextDesignItem : global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem {
	}
}
