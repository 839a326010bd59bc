// Stand-in for Android.Speech.Tts.TextToSpeech: an engine that starts, accepts every language and text, and makes no sound.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Speech.Tts
{
	public class TextToSpeech : Java.Lang.Object
	{
		/// <summary>Reports the engine ready to the listener on the main queue.</summary>
		public TextToSpeech(Context context, IOnInitListener listener, string engine)
		{
			new Handler(Looper.MainLooper).Post(() => listener.OnInit(OperationResult.Success));
		}

		public LanguageAvailableResult IsLanguageAvailable(Java.Util.Locale loc) { return LanguageAvailableResult.Available; }

		public LanguageAvailableResult SetLanguage(Java.Util.Locale loc) { return LanguageAvailableResult.Available; }

		public OperationResult SetPitch(float pitch) { return OperationResult.Success; }

		public OperationResult SetSpeechRate(float speechRate) { return OperationResult.Success; }

		public OperationResult Speak(string text, QueueMode queueMode, IDictionary<string, string> @params) { return OperationResult.Success; }

		public interface IOnInitListener : IJavaObject
		{
			void OnInit(OperationResult status);
		}
	}
}
