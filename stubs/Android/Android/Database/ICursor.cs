// Stand-in for Android.Database.ICursor: rows a content query returns.
using Android.Runtime;

namespace Android.Database
{
	public interface ICursor : IJavaObject
	{
		bool MoveToFirst();

		int GetColumnIndex(string columnName);

		string GetString(int columnIndex);
	}
}
