using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// One timeout or repeating call of an XTimerFloat. The timer reads and advances the fields;
    /// callers pause it, cancel it, or carry a value in intValue or objValue.
    /// </summary>
    public class TimeoutInfo
    {
        public XTimerFloat mTimer;
        public float mTotalTime;
        public float mElapsedTime { get; private set; }
        public Action<TimeoutInfo> mCallback { get; private set; }
        /// <summary>
        /// Fires left for a repeating call; 0 means a single fire.
        /// </summary>
        public int repeatingtimes;
        public bool pause;
        /// <summary>
        /// A cancelled timeout is dropped on the timer's next tick without firing.
        /// </summary>
        public bool cancel;
        public int intValue;
        public object objValue;

        public void SetCallback(Action<TimeoutInfo> fn)
        {
            mCallback = fn;
        }

        public void SetElapsedTime(float t)
        {
            mElapsedTime = t;
        }

        public void Cancel()
        {
            cancel = true;
        }
    }
}
