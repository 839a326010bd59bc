// Stand-in for Android.App.TimePickerDialog: a dialog to choose a time of day; its positive button reports the time it shows.
using System;
using Android.Content;

namespace Android.App
{
	public class TimePickerDialog : AlertDialog
	{
		readonly EventHandler<TimeSetEventArgs> callBack;
		int hourOfDay, minute;

		/// <summary>
		/// is24HourView is ignored in this stub; on Android it sets the clock's layout.
		/// </summary>
		public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
		{
			this.callBack = callBack;
			UpdateTime(hourOfDay, minute);
		}

		public void UpdateTime(int hourOfDay, int minuteOfHour)
		{
			this.hourOfDay = hourOfDay;
			minute = minuteOfHour;
		}

		public override void Click(int which)
		{
			if (which == ButtonPositive && callBack != null)
				callBack(this, new TimeSetEventArgs(hourOfDay, minute));
			Dismiss();
		}

		public class TimeSetEventArgs : EventArgs
		{
			public TimeSetEventArgs(int hourOfDay, int minute)
			{
				HourOfDay = hourOfDay;
				Minute = minute;
			}

			public int HourOfDay { get; private set; }

			public int Minute { get; private set; }
		}
	}
}
