/*
 * Builds a midnight DateTime from characters 0-3, 5-6 and 8-9 of a yyyy-MM-dd string.
 */
using System;
using Newtonsoft.Json;

namespace com.torverio.mobile
{
	public static class HTTPHelper
	{
		public static DateTime ParseDate(string value)
		{
			return new DateTime(int.Parse(value.Substring(0, 4)), int.Parse(value.Substring(5, 2)), int.Parse(value.Substring(8, 2)));
		}
	}
}
