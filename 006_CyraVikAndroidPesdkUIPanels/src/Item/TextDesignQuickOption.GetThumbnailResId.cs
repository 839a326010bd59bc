/*
 * Adds a protected static helper to TextDesignQuickOption that calls the Java static method
 * getThumbnailResId with an int and returns its int result, using the _members lookup declared in
 * the class's other part.
 */
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignQuickOption']"
	public partial class TextDesignQuickOption : global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem {

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignQuickOption']/method[@name='getThumbnailResId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getThumbnailResId", "(I)I", "")]
		protected static unsafe int GetThumbnailResId (int id)
		{
			const string __id = "getThumbnailResId.(I)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

	}
}
