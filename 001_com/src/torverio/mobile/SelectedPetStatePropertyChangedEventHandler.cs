/*
 * Handler taking standard PropertyChangedEventArgs, which name one changed property.
 */
using System.ComponentModel;

namespace com.torverio.mobile
{
	public delegate void SelectedPetStatePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}
