// Stand-in for Android.Views.Animations.RotateAnimation: a rotation between two angles.
namespace Android.Views.Animations
{
	public class RotateAnimation : Animation
	{
		/// <summary>
		/// The pivot arguments are ignored, though Android rotates about them.
		/// </summary>
		public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
		{
			FromDegrees = fromDegrees;
			ToDegrees = toDegrees;
		}

		public float FromDegrees { get; private set; }

		public float ToDegrees { get; private set; }
	}
}
