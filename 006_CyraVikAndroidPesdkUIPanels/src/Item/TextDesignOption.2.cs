namespace CyraVik.Android.Pesdk.UI.Panels.Item
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignOption']"
	public partial class TextDesignOption : global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem {
	}
}
