/*
 * Where a pet lives: mixed, indoor or outdoor; pleMix is the default.
 */
namespace com.torverio.mobile
{
    public enum enumPetLivingEnvironment
	{
		pleMix,
		pleIndoor,
		pleOutdoor
	}
}
