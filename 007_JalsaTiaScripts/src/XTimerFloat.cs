/*
 * Runs per-frame update handlers and delayed or repeating callbacks from one Tick call per frame,
 * scaling elapsed time by TimeScale. Handlers and timeouts are queued with AddDelay and
 * RemoveDelay, and each list is flushed at the start of Tick; timeouts are TimeoutInfo objects
 * that callers can pause, resume, cancel or delete.
 */
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
	public class XTimerFloat
	{
		private class Timeoutlist_Comparer : IComparer<double>
		{
			private static XTimerFloat.Timeoutlist_Comparer sIns;

			public static XTimerFloat.Timeoutlist_Comparer Get()
			{
				if (XTimerFloat.Timeoutlist_Comparer.sIns == null)
				{
					XTimerFloat.Timeoutlist_Comparer.sIns = new XTimerFloat.Timeoutlist_Comparer();
				}
				return XTimerFloat.Timeoutlist_Comparer.sIns;
			}

			private Timeoutlist_Comparer()
			{
			}

			/// <summary>
			/// Never returns 0: a smaller x sorts after y, giving descending order, and equal
			/// values compare as -1.
			/// </summary>
			public int Compare(double x, double y)
			{
				int result;
				if (x < y)
				{
					result = 1;
				}
				else
				{
					result = -1;
				}
				return result;
			}
		}

		public float TimeScale = 1f;

		private XArray<Func<float, bool>> mUpdateItems = new XArray<Func<float, bool>>();

		private XArray<TimeoutInfo> mTimeoutlist = new XArray<TimeoutInfo>();

		private List<int> mDeletedItem = new List<int>();

		/// <summary>
		/// One frame at 60 fps; SetTimeout runs a callback at once instead of queuing it when delay
		/// is at or below this.
		/// </summary>
		private readonly float MIN_DELTA = 0.016666668f;

		public void Tick(float t)
		{
			float scaledDelta = t * this.TimeScale;
			this.mUpdateItems.Flush();
			// Iterated from the end; a handler returning true is queued for removal and stops
			// receiving ticks.
			for (int i = this.mUpdateItems.Count - 1; i >= 0; i--)
			{
				Func<float, bool> func = this.mUpdateItems[i];
				if (func != null)
				{
					if (func(scaledDelta))
					{
						this.mUpdateItems.RemoveDelay(func);
					}
				}
			}
			this.mTimeoutlist.Flush();
			this.mDeletedItem.Clear();
			// Walks timeouts from the last index down, so mDeletedItem holds indices in descending
			// order and removing them in that order keeps the remaining indices valid.
			for (int j = this.mTimeoutlist.Count - 1; j >= 0; j--)
			{
				TimeoutInfo timeoutInfo = this.mTimeoutlist[j];
				if (timeoutInfo.cancel)
				{
					this.mDeletedItem.Add(j);
				}
				else
				{
					if (!timeoutInfo.pause)
					{
						timeoutInfo.SetElapsedTime(timeoutInfo.mElapsedTime + scaledDelta);
						if (timeoutInfo.mElapsedTime >= timeoutInfo.mTotalTime)
						{
							Action<TimeoutInfo> mCallback = timeoutInfo.mCallback;
							if (mCallback != null)
							{
								mCallback(timeoutInfo);
							}
							// A repeating timeout restarts from zero, dropping any overshoot, and
							// is removed after its last run: with repeatingtimes 3 it fires and 2
							// remain, fires and 1 remains, fires and reaches 0 and is deleted,
							// three calls in all; a plain timeout has 0 and goes after one call.
							if (timeoutInfo.repeatingtimes > 0)
							{
								timeoutInfo.SetElapsedTime(0f);
								timeoutInfo.repeatingtimes--;
								if (timeoutInfo.repeatingtimes <= 0)
								{
									this.mDeletedItem.Add(j);
								}
							}
							else
							{
								this.mDeletedItem.Add(j);
							}
						}
					}
				}
			}
			int i2 = 0;
			int count = this.mDeletedItem.Count;
			while (i2 < count)
			{
				this.mTimeoutlist.RemoveAt(this.mDeletedItem[i2]);
				i2++;
			}
		}

		public void AddUpdateHandler(Func<float, bool> fn)
		{
			this.mUpdateItems.AddDelay(fn);
		}

		public void RemoveUpdateHandler(Func<float, bool> fn)
		{
			this.mUpdateItems.RemoveDelay(fn);
		}

		public bool HaveUpdateHandler(Func<float, bool> fn)
		{
			return this.mUpdateItems.Contains(fn);
		}

		public void RemoveAllUpdateHander()
		{
			this.mUpdateItems.ClearArray();
		}

		public void RemoveAllTimeOutHadner()
		{
			this.mTimeoutlist.ClearArray();
		}

		public void RemoveAllHander()
		{
			this.RemoveAllUpdateHander();
			this.RemoveAllTimeOutHadner();
		}

		public TimeoutInfo SetTimeout(Action<TimeoutInfo> fn, float delay)
		{
			TimeoutInfo result;
			// Here fn gets null and nothing is stored, so callbacks must accept a null argument
			// and callers get null back; the wrapper overloads then set no repeat count or values.
			if (delay <= this.MIN_DELTA)
			{
				fn(null);
				result = null;
			}
			else
			{
				TimeoutInfo timeoutInfo = new TimeoutInfo();
				timeoutInfo.mTimer = this;
				timeoutInfo.mTotalTime = delay;
				timeoutInfo.SetCallback(fn);
				timeoutInfo.SetElapsedTime(0f);
				this.mTimeoutlist.AddDelay(timeoutInfo);
				result = timeoutInfo;
			}
			return result;
		}

		public TimeoutInfo InvokeRepeating(Action<TimeoutInfo> fn, float delay, int repeatingtimes, object objectValue = null)
		{
			TimeoutInfo timeoutInfo = this.SetTimeout(fn, delay);
			if (timeoutInfo != null)
			{
				timeoutInfo.repeatingtimes = repeatingtimes;
			}
			if (timeoutInfo != null)
			{
				timeoutInfo.objValue = objectValue;
			}
			return timeoutInfo;
		}

		/// <summary>
		/// Also calls fn once right away with the new TimeoutInfo, so repeatingtimes 3 gives four
		/// calls; if delay is at or below MIN_DELTA, fn runs once with null and there is no extra
		/// call.
		/// </summary>
		public TimeoutInfo InvokeRepeatingWithBegin(Action<TimeoutInfo> fn, float delay, int repeatingtimes, object objectValue = null)
		{
			TimeoutInfo timeoutInfo = this.InvokeRepeating(fn, delay, repeatingtimes, objectValue);
			if (timeoutInfo != null)
			{
				if (fn != null)
				{
					fn(timeoutInfo);
				}
			}
			return timeoutInfo;
		}

		public TimeoutInfo SetTimeout(Action<TimeoutInfo> fn, float delay, int intValue)
		{
			TimeoutInfo timeoutInfo = this.SetTimeout(fn, delay);
			if (timeoutInfo != null)
			{
				timeoutInfo.intValue = intValue;
			}
			return timeoutInfo;
		}

		public TimeoutInfo SetTimeout(Action<TimeoutInfo> fn, float delay, object objectValue)
		{
			TimeoutInfo timeoutInfo = this.SetTimeout(fn, delay);
			if (timeoutInfo != null)
			{
				timeoutInfo.objValue = objectValue;
			}
			return timeoutInfo;
		}

		/// <summary>
		/// A paused timeout keeps its elapsed time and skips accumulation until ContinueTimeoutInfo
		/// clears the flag.
		/// </summary>
		public void PauseTimeoutInfo(TimeoutInfo fn)
		{
			if (fn == null)
			{
				Logger.LogError("PauseTime  是一个空对象，咋回事？");
			}
			else
			{
				fn.pause = true;
			}
		}

		public void ContinueTimeoutInfo(TimeoutInfo fn)
		{
			if (fn == null)
			{
				Logger.LogError("PauseTime  是一个空对象，咋回事？");
			}
			else
			{
				fn.pause = false;
			}
		}

		public void DelTimeout(TimeoutInfo fn)
		{
			if (fn != null)
			{
				if (this.mTimeoutlist.Contains(fn))
				{
					this.mTimeoutlist.RemoveDelay(fn);
				}
			}
		}
	}
}
