// Stand-in for Android.Views.Animations.TranslateAnimation: a move between two offsets.
namespace Android.Views.Animations
{
	public class TranslateAnimation : Animation
	{
		public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
		{
			FromXDelta = fromXDelta;
			ToXDelta = toXDelta;
			FromYDelta = fromYDelta;
			ToYDelta = toYDelta;
		}

		public float FromXDelta { get; private set; }
		public float ToXDelta { get; private set; }
		public float FromYDelta { get; private set; }
		public float ToYDelta { get; private set; }
	}
}
