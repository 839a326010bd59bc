/*
 * Units in which an activity amount is measured. Each member has an EnumMember string, "0" to "4",
 * for serialization and a CFLocalizedString key for its display text.
 */
using System.Runtime.Serialization;

namespace com.torverio.mobile
{
	public enum enumActivityDivision
	{
        [EnumMember(Value = "0")]
        [CFLocalizedString(Key = "Activity_DivisionMinutes")]
        Minutes,
        [EnumMember(Value = "1")]
        [CFLocalizedString(Key = "Activity_DivisionHours")]
        Hours,
        [EnumMember(Value = "2")]
        [CFLocalizedString(Key = "Activity_DivisionKcal")]
        Kcal,
        [EnumMember(Value = "3")]
        [CFLocalizedString(Key = "Activity_DivisionSteps")]
        Steps,
        [EnumMember(Value = "4")]
        [CFLocalizedString(Key = "Activity_DivisionNumberOfTimes")]
        Times
	}
}
