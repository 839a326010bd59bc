/*
 * Handler signature with plain EventArgs, carrying no data beyond the sender.
 */
using System;

namespace com.torverio.mobile
{
    public delegate void SelectedPetRenronixInVirtualLeashChangedEventHandler(object sender, EventArgs args);
}
