/*
 * Post view layouts. The trailing comments record the implicit values 0 to 8, and
 * VPVLStatusMessage_SUN is pinned at 9, so the later members continue from 10.
 */
namespace com.torverio.mobile
{
	public enum VitaPostViewLayout
	{
		VPVLNormal, //0
		VPVLNormalText, //1
		VPVLWeeklyReport, //2
		WEEKLY_GOAL_0, //3
		WEEKLY_GOAL_1, //4
		WEEKLY_GOAL_2, //5
		WEEKLY_GOAL_3, //6
		VPVLPetRegistration, //7
		VPVLImageChanged, //8
		VPVLStatusMessage_SUN = 9,
		VPVLStatusMessage_SLEEP,
		VPVLStatusMessage_WALK,
		VPVLStatusMessage_RUN,
		VPVLStatusMessage_STEPS,
		VPVLOnlyImage_PetProtection,
		VPVLOnlyImage_FaunaLife,
		VPVLStoriesList,
		VPVLBlankSpaceBottom
    }
}
