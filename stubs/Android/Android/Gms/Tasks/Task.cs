// Stand-in for Android.Gms.Tasks.Task: the result of an asynchronous Play services call, complete or not.
namespace Android.Gms.Tasks
{
	public class Task : Java.Lang.Object
	{
		readonly Java.Lang.Object result;

		internal Task(bool complete, Java.Lang.Object result)
		{
			IsComplete = complete;
			this.result = result;
		}

		public bool IsComplete { get; private set; }

		/// <summary>Throws IllegalStateException while the task is not complete, as on Android.</summary>
		public Java.Lang.Object GetResult(Java.Lang.Class exceptionType)
		{
			if (!IsComplete)
				throw new Java.Lang.IllegalStateException("Task is not yet complete");
			return result;
		}
	}
}
