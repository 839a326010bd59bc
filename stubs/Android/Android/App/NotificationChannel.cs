// Stand-in for Android.App.NotificationChannel: a category of notifications and how they alert.
using Android.Media;

namespace Android.App
{
	public class NotificationChannel : Java.Lang.Object
	{
		bool lights, vibration, showBadge = true;

		public NotificationChannel(string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public string Id { get; private set; }
		public string Name { get; private set; }
		public NotificationImportance Importance { get; private set; }
		public string Description { get; set; }
		/// <summary>
		/// Sound starts null in this stub, while an Android channel starts with the default
		/// notification sound.
		/// </summary>
		public Android.Net.Uri Sound { get; private set; }
		public AudioAttributes AudioAttributes { get; private set; }
		public long[] VibrationPattern { get; private set; }

		public void EnableLights(bool lights) { this.lights = lights; }
		public void EnableVibration(bool vibration) { this.vibration = vibration; }
		public void SetShowBadge(bool showBadge) { this.showBadge = showBadge; }
		public bool ShouldShowLights() { return lights; }
		public bool ShouldVibrate() { return vibration; }
		public bool CanShowBadge() { return showBadge; }

		public void SetSound(Android.Net.Uri sound, AudioAttributes audioAttributes)
		{
			Sound = sound;
			AudioAttributes = audioAttributes;
		}

		public void SetVibrationPattern(long[] vibrationPattern)
		{
			vibration = vibrationPattern != null && vibrationPattern.Length > 0;
			VibrationPattern = vibrationPattern;
		}
	}
}
