/*
 * Declares the shared callback signatures and state enums for async work, downloads, bindings,
 * child widgets and view selection. The async delegates form two pairs. In the synchronous pair,
 * AsyncAction returns an int that matches the parameter of AsyncActionResult. In the Task-based
 * pair, TaskAsyncAction returns Task<int> and TaskAsyncActionResult takes an int. Every lifecycle
 * hook (pre-async, async, long async, after-async, run, progress, error, start, finish, timeout,
 * complete) takes the sender first. TaskState and StateProcess list phases with similar names.
 */
using System;
using com.zalvono.ui.Widgets;

using Android.Runtime;
using System.Threading.Tasks;

/// <summary>
/// These three delegates sit in the global namespace, outside com.zalvono.ui.
/// </summary>
public delegate void OnDataChartClicked(object sender, IClickableArea clickArea);
public delegate void PictureTakenEventHandler(object sender, byte[] data);
public delegate void VideoTakenEventHandler(object sender, byte[] data);

namespace com.zalvono.ui
{
    public delegate int AsyncAction();
    public delegate void AsyncActionResult(int result);

    public delegate void TaskAsyncActionResult(int result);
    public delegate Task<int> TaskAsyncAction();
    public delegate void OnPreAsyncEventHandler(object sender);
    public delegate void OnLongRunEventHandler(object sender);
    /// <summary>
    /// There are two download-error shapes: OnDownloadErrorHandler passes only the result and the
    /// exception, while OnDownloadError also passes the sender first.
    /// </summary>
    public delegate void OnDownloadErrorHandler(ILResult result, Exception ex);
    public delegate void OnDownloadProgressHandler(ILResult result, double ProgressPerc);
    public delegate void OnDownloadComplete(object sender, ILResult result);
    public delegate void OnDownloadError(object sender, ILResult result, Exception ex);
    public delegate void OnBeforeCompleteEventHandler(object sender);
    public delegate void OnAsyncEventHandler(object sender);
    public delegate void OnLongAsyncEventHandler(object sender);
    public delegate void OnAfterAsyncEventHandler(object sender);
    public delegate void OnRunEventHandler(object sender);
    /// <summary>
    /// ProgressPerc is a double and ProgressState is an untyped object, so a receiver has to know
    /// what the raiser puts in ProgressState before casting it.
    /// </summary>
    public delegate void OnProgressEventHandler(object sender, double ProgressPerc, object ProgressState);
    public delegate void OnErrorEventHandler(object sender, Exception ex);
    public delegate void OnStartEventHandler(object sender);
    public delegate void OnFinishEventHandler(object sender);
    public delegate void OnTimeoutEventHandler(object sender);
    public delegate void OnCompleteEventHandler(object sender);
    /// <summary>
    /// InPreAsync is the first member and so the zero value; an uninitialized TaskState reads as
    /// InPreAsync.
    /// </summary>
    public enum TaskState
    {
        InPreAsync,
        InAsync,
        InLongAsync,
        InAfterAsync,
        InTaskTimeout,
        InTaskError,
        InComplete
    };

    public enum StateProcess
    {
       BeforeStart,
       Running,
       InLongRun,
       Finished,
       InError
    }

    public delegate void OnCompletationHandler(ILResult result);


    public delegate void TouchMoveInsideEventHandler(object sender, int X, int Y);

    public delegate void BindingAddedEventHandler(object sender, Binding binding);
    public delegate void BindingRemovedEventHandler(object sender, Binding binding);

    public delegate void ChildAddedEventHandler(object sender, BaseWidget widget);
    public delegate void ChildRemovedEventHandler(object sender, BaseWidget widget);

    public delegate void ContentViewChangingEventHandler(object sender, string newContentViewName);

    public delegate void RequestLayoutUpdateEventHandler(object sender, string PropertyName);

    public delegate void SelectedObjectChangedEventHandler(object sender, iWidget widget);
}
