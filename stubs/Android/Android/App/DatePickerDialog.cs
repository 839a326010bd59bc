// Stand-in for Android.App.DatePickerDialog: a dialog to choose a date; its positive button reports the date it shows.
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
	public class DatePickerDialog : AlertDialog
	{
		readonly IOnDateSetListener listener;
		int year, month, dayOfMonth;

		public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : this(context, 0, listener, year, month, dayOfMonth) { }

		public DatePickerDialog(Context context, int themeResId, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
		{
			this.listener = listener;
			UpdateDate(year, month, dayOfMonth);
		}

		/// <summary>Sets the date shown (month is 0-based), which the dialog's header shows.</summary>
		public void UpdateDate(int year, int month, int dayOfMonth)
		{
			this.year = year;
			this.month = month;
			this.dayOfMonth = dayOfMonth;
			SetTitle(new System.DateTime(year, month + 1, dayOfMonth).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
		}

		public override void Click(int which)
		{
			if (which == ButtonPositive && listener != null)
				listener.OnDateSet(null, year, month, dayOfMonth);
			Dismiss();
		}

		public interface IOnDateSetListener : IJavaObject
		{
			void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
		}
	}
}
