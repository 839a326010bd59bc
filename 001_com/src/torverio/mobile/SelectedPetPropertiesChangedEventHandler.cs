/*
 * Handler receiving the names of the selected pet's changed properties.
 */
using System.Collections.Generic;

namespace com.torverio.mobile
{
	public delegate void SelectedPetPropertiesChangedEventHandler(object sender, List<string> properties);
}
