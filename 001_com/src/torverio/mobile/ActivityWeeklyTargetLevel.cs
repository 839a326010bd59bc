using System.Runtime.Serialization;

namespace com.torverio.mobile
{
	/// <summary>
	/// Serialized as the strings shown. hide maps to the literal "null", and the levels 0 to 4 rise
	/// from belowThreshold to aboveThreshold.
	/// </summary>
	public enum ActivityWeeklyTargetLevel
	{
		[EnumMember(Value = "null")]
		hide, 
		[EnumMember(Value = "0")]
		belowThreshold, 
		[EnumMember(Value = "1")]
		belowAverage, 
		[EnumMember(Value = "2")]
		average, 
		[EnumMember(Value = "3")]
		aboveAverage, 
		[EnumMember(Value = "4")]
		aboveThreshold
	}
}
