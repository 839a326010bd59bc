// Stand-in for Android.Runtime.Extensions: JavaCast, which here only checks the managed peer's type (every peer is a managed object).
using System;

namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			TResult result = instance as TResult;
			if (result == null)
				throw new InvalidCastException("Unable to convert instance of type '" + instance.GetType().FullName + "' to type '" + typeof(TResult).FullName + "'.");
			return result;
		}
	}
}
