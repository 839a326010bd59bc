/*
 * Handler signatures for collection changes and for property changes. A collection change reports
 * added and removed counts plus a reorder flag, and a property change lists the changed properties
 * by name.
 */
using System.Collections.Generic;

namespace com.torverio.mobile
{
	#region PetRenronixCollection events
	public delegate void PetRenronixCollElementsChangedEventHandler(object sender, int Added, int Removed , bool Reorder);
	#endregion

	#region PetRenronix events
	public delegate void PropertiesChangedEventHandler(object sender, List<string> properties);
	#endregion

}
