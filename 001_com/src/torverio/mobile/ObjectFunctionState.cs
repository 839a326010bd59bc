using System.ComponentModel;

namespace com.torverio.mobile
{
	public class ObjectFunctionState : INotifyPropertyChanged
	{
		private enumFunctionActivatingStatus pState;
		private PetRenronix pRenronix;
		private double pAnimPerc;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Renronix starts null and AnimPerc zero.
		/// </summary>
		public ObjectFunctionState(enumFunctionActivatingStatus State)
{
pState = State;
}
		public enumFunctionActivatingStatus State
{
get
{
return pState;
}
set
{
if (pState != value)
{
pState = value;
if (PropertyChanged != null)
{
PropertyChanged(this, new PropertyChangedEventArgs("State"));
}
}
}
}
public PetRenronix Renronix
{
get
{
return pRenronix;
}
set
{
if (pRenronix != value)
{
pRenronix = value;
if (PropertyChanged != null)
{
PropertyChanged(this, new PropertyChangedEventArgs("Renronix"));
}
}
}
}
public double AnimPerc
{
get
{
return pAnimPerc;
}
set
{
// NaN never equals itself, so assigning NaN raises a change every time.
if (pAnimPerc != value)
{
pAnimPerc = value;
if (PropertyChanged != null)
{
PropertyChanged(this, new PropertyChangedEventArgs("AnimPerc"));
}
}
}
}
/// <summary>
/// Sets both fields directly and always raises only "AnimPerc", even if neither value changed;
/// nothing is raised for "Renronix".
/// </summary>
public void UpdateUI(PetRenronix Renronix, double AnimPerc)
{
pRenronix = Renronix;
pAnimPerc = AnimPerc;
if (PropertyChanged != null)
{
PropertyChanged(this, new PropertyChangedEventArgs("AnimPerc"));
}
}
}
}
