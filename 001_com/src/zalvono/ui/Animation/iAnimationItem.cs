/*
 * Contract for one timed animation item, identified by an ID and carrying a delay and a duration
 * in milliseconds. It is prepared with its own start time and the scene start time, then advanced
 * by elapsed time, and it loops according to its loop mode.
 */
using System;

namespace com.zalvono.ui.Animation
{
    public enum enumLoopMode
    {
        lmNone,
        lmRepeat,
        lmRepeatInverse
    }

    public interface iAnimationItem
    {
        string ID { get; }

        bool IsCompleted { get; }

        void DoAnimationAt(TimeSpan elapsedTime);

        /// <summary>
        /// Delay in ms
        /// </summary>
        int Delay { get; set; }

        /// <summary>
        /// Duration in ms
        /// </summary>
        int Duration { get; set; }

        enumLoopMode LoopMode { get; set; }

        void PrepareToStart(DateTime StartTime, DateTime SceneStartTime);
    }

    /// <summary>
    /// The values are powers of two, so ShowBefore | HideAfter gives 3, even though the enum has no
    /// Flags attribute.
    /// </summary>
    public enum enumAnimationOptions
    {
        None = 0,
        ShowBefore = 1,
        HideAfter = 2,
    }
}
