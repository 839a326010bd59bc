// Stand-in for Android.Views.InputMethods.ImeAction: the keyboard's action key.
namespace Android.Views.InputMethods
{
	public enum ImeAction
	{
		None = 1,
		Next = 5,
		Done = 6,
	}
}
