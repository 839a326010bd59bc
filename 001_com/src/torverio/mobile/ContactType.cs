/*
 * Kinds of contact person: Emergency (0) or Alternate (1).
 */
namespace com.torverio.mobile
{
	public enum ContactType
	{
		Emergency,
		Alternate
	}
}
