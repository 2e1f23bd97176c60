/*
 * Carries one dispatched event to its handlers and runs the handler list for one event type:
 * Notifier keeps an EventImpl per type, and EventImpl.Execute wraps data, sender and type in an
 * EventArguments and calls each listener with it.
 */
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
	public struct EventArguments
	{
		public static readonly EventArguments Default = new EventArguments(null, null, null);

		public readonly object param;

		public readonly Notifier sender;

		public readonly string type;

		internal EventArguments(object param_, Notifier sender_, string type_)
		{
			param = param_;
			sender = sender_;
			type = type_;
		}

		/// <summary>
		/// Unregisters the handler using the sender and type captured when the event was
		/// dispatched.
		/// </summary>
		public void Remove(Notifier.Eventhandler handler)
		{
			if (handler != null)
			{
				sender.Remove(type, handler);
			}
		}

		public void Reset()
		{
		}
	}
    public class EventImpl
    {
	    XArray<Notifier.Eventhandler> mListenerList;
	    public void AddListener(Notifier.Eventhandler aListener)
	    {
		    mListenerList.AddDelay(aListener);
	    }
	    public void RemoveListener(Notifier.Eventhandler aListener)
	    {
		    mListenerList.RemoveDelay(aListener);
	    }

		public EventImpl()
		{
			mListenerList = new XArray<Notifier.Eventhandler>(5);
		}

		public void Execute(object data, Notifier sender, string type)
		{
			EventArguments ea = new EventArguments(data, sender, type);
			mListenerList.Flush();
			// Listeners run from the last index to the first.
			for (int i = mListenerList.Count - 1; i >= 0; --i)
			{
				Notifier.Eventhandler eventhandler = mListenerList[i];
				// Passed by ref so the struct is not copied per call; its fields are readonly, so
				// a handler cannot change what later listeners see.
				eventhandler(ref ea);
			}
			mListenerList.Flush();
		}

		public void Clear()
		{
			mListenerList.ClearArray();
		}
    }
}
