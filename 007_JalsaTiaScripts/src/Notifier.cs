/*
 * Dispatches events by string name: each type maps to one EventImpl holding its listeners, taken
 * from a static thread-safe pool on first registration and returned to it by RemoveAll or Clear.
 * Dispatch runs listeners synchronously on the calling thread, and a type with no registration is
 * ignored.
 */
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
	public class Notifier
	{
		public delegate void Eventhandler(ref EventArguments ea);

		public static SQThreadSafePool<EventImpl> eventImplPools;

		private Dictionary<string, EventImpl> mMap = new Dictionary<string, EventImpl>(32);

		static Notifier()
		{
			Notifier.eventImplPools = new SQThreadSafePool<EventImpl>(100, 10);
		}

		public Notifier()
		{
		}

		/// <summary>
		/// For an existing type the handler is removed before being added again, so repeated Regist
		/// calls with one handler do not pile up duplicates.
		/// </summary>
		public void Regist(string type, Notifier.Eventhandler handler)
		{
			if (handler != null)
			{
				EventImpl eventImpl = null;
				if (!this.mMap.TryGetValue(type, out eventImpl))
				{
					eventImpl = Notifier.eventImplPools.Get();
					this.mMap.Add(type, eventImpl);
				}
				else
				{
					eventImpl.RemoveListener(handler);
				}
				eventImpl.AddListener(handler);
			}
		}

		/// <summary>
		/// Leaves the type's EventImpl in the map even after its last handler goes; only RemoveAll
		/// or Clear returns it to the pool.
		/// </summary>
		public void Remove(string type, Notifier.Eventhandler handler)
		{
			if (handler != null)
			{
				EventImpl eventImpl = null;
				if (this.mMap.TryGetValue(type, out eventImpl))
				{
					eventImpl.RemoveListener(handler);
				}
			}
		}

		public void RemoveAll(string type)
		{
			EventImpl eventImpl = null;
			if (this.mMap.TryGetValue(type, out eventImpl))
			{
				this.mMap.Remove(type);
				eventImpl.Clear();
				Notifier.eventImplPools.Put(eventImpl);
			}
		}

		public void Clear()
		{
			foreach (KeyValuePair<string, EventImpl> current in this.mMap)
			{
				current.Value.Clear();
				Notifier.eventImplPools.Put(current.Value);
			}
			this.mMap.Clear();
		}

		public void DispatchCmd(string type, object data = null)
		{
			EventImpl eventImpl = null;
			if (this.mMap.TryGetValue(type, out eventImpl))
			{
				eventImpl.Execute(data, this, type);
			}
		}

		/// <summary>
		/// The int is wrapped in a pooled IntValue that goes back to the pool as soon as dispatch
		/// returns, so handlers must read it during the call and not keep the reference.
		/// </summary>
		public void DispatchCmdInt(string type, int data)
		{
			IntValue intValue = IntValue.Get(data);
			this.DispatchCmd(type, intValue);
			IntValue.sPool.Put(intValue);
		}

		public void DispatchCmdFloat(string type, float data)
		{
			FloatValue floatValue = FloatValue.Get(data);
			this.DispatchCmd(type, floatValue);
		    FloatValue.sPool.Put(floatValue);
		}

		public void DispatchAndRemove(string type, object data = null)
		{
			this.DispatchCmd(type, data);
			this.RemoveAll(type);
		}

		/// <summary>
		/// The object cast picks the object overload instead of calling back into this one;
		/// listeners run once, then every registration for the type is dropped.
		/// </summary>
		public void DispatchAndRemove(string type, int data)
		{
			IntValue intValue = IntValue.Get(data);
			this.DispatchAndRemove(type, (object)intValue);
			IntValue.sPool.Put(intValue);
		}

		public void DispatchAndRemove(string type, float data)
		{
			FloatValue floatValue = FloatValue.Get(data);
			this.DispatchAndRemove(type, (object)floatValue);
			FloatValue.sPool.Put(floatValue);
		}
	}
}
