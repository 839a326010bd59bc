// Stand-in only: the refusal of the editor SDK's licence check (the stand-in holds no licence and grants none).
namespace Com.Pes.Librarybinder
{
	public class LicenseException : Java.Lang.RuntimeException
	{
		public LicenseException(string message) : base(message) { }
	}
}
