/*
 * Base for one animation step that tracks whether it has started and finished. PrepareToStart
 * clears completion and records the start times, and DoAnimationAt then marks it complete once
 * elapsed time reaches Delay plus Duration, so PrepareToStart must run before each replay.
 */
using System;

namespace com.zalvono.ui.Animation
{
    public abstract class AnimationItemBase : iAnimationItem
    {
        public string ID { get; private set; }

        bool pICompleted;
        public bool IsCompleted { get { return pICompleted; } }
        public bool IsStarted { get { return pIsStarted; } }

        public int Delay { get; set; }
        public int Duration { get; set; }
        /// <summary>
        /// Write-only setter that stores seconds as whole milliseconds and truncates, so 1.5 gives
        /// 1500 and 0.0009 gives 0.
        /// </summary>
        public double DurationSec { set { this.Duration = (int)(value * 1000.0d); } }

        public enumLoopMode LoopMode { get; set; }

        public bool RestartOnTargetValueChanged { get; set; }

        public virtual void DoAnimationAt(TimeSpan elapsedTime)
        {
            // With Delay 200 and Duration 300 the step completes at 500 ms; earlier calls leave
            // the flag as it was.
            if (elapsedTime.TotalMilliseconds >= this.Delay + this.Duration)
            {
                pICompleted = true;
            }
        }

        public AnimationItemBase()
        {
            this.ID = Guid.NewGuid().ToString();
        }

        bool pIsStarted;
        DateTime pStartTime;
        DateTime pSceneStartTime;
        public virtual void PrepareToStart(DateTime StartTime, DateTime SceneStartTime)
        {
            pICompleted = false;
            pIsStarted = true;
            pStartTime = StartTime;
            pSceneStartTime = SceneStartTime;
        }
    }
}
