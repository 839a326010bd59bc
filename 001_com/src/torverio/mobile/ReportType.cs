/*
 * Report kinds; EnumMember serializes them as "0" to "3", matching their underlying values.
 */
using System.Runtime.Serialization;

namespace com.torverio.mobile
{
	public enum ReportType
    {
        [EnumMember(Value = "0")]
        Undefined,
        [EnumMember(Value = "1")]
        QrTag,
        [EnumMember(Value = "2")]
        Microchip,
        [EnumMember(Value = "3")]
        Both
    }
}
