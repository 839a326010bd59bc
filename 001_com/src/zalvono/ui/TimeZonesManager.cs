/*
 * Resolves time zones through the TimeZoneConverter library, accepting Windows or IANA IDs and
 * converting UTC times into them.
 */
using System;
using System.Linq;

namespace com.zalvono.ui {
	public static class TimeZonesManager {
		public static string GetLocalWindowsTimeZoneID () {
			string windowsTimeZoneId = null;
			var localTz = TimeZoneInfo.Local;
			// The local ID is used as is if it is a Windows ID. Otherwise it is mapped from IANA,
			// then from Rails names, and the first lookup that succeeds supplies the result.
			if (TimeZoneConverter.TZConvert.KnownWindowsTimeZoneIds.Contains(localTz.Id)) {
				windowsTimeZoneId = localTz.Id;
			} else if (!TimeZoneConverter.TZConvert.TryIanaToWindows(localTz.Id, out windowsTimeZoneId)) {
				TimeZoneConverter.TZConvert.TryRailsToWindows (localTz.Id, out windowsTimeZoneId);
			}

			return windowsTimeZoneId;
		}

		public static TimeZoneInfo GetTimeZoneInfo (string windowsOrIanaTimeZoneId) {
			try {
				return TimeZoneConverter.TZConvert.GetTimeZoneInfo(windowsOrIanaTimeZoneId);
			} catch (TimeZoneNotFoundException) {
				if (windowsOrIanaTimeZoneId.Equals("Greenland Standard Time"))
					windowsOrIanaTimeZoneId = "America/Godthab";
				if (windowsOrIanaTimeZoneId.Equals("Magallanes Standard Time"))
					windowsOrIanaTimeZoneId = "America/Punta_Arenas";
				if (windowsOrIanaTimeZoneId.Equals("Myanmar Standard Time"))
					windowsOrIanaTimeZoneId = "Asia/Rangoon";
				if (windowsOrIanaTimeZoneId.Equals("Altai Standard Time"))
					windowsOrIanaTimeZoneId = "Asia/Barnaul";
			}

			return TimeZoneConverter.TZConvert.GetTimeZoneInfo(windowsOrIanaTimeZoneId);
		}

		public static DateTime ConvertFromUTCTo (DateTime dtUTC, string windowsOrIanaTimeZoneId) {
			// ConvertTimeFromUtc rejects a value whose Kind is Local.
			return TimeZoneInfo.ConvertTimeFromUtc(dtUTC, GetTimeZoneInfo(windowsOrIanaTimeZoneId));
		}
	}
}
