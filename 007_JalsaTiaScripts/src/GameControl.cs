/*
 * Runs work queued from other threads on Unity's main thread and starts coroutines under string
 * keys. AddActionToMainThread appends under mActionLock; Update removes at most one action per
 * frame under the same lock and invokes it after releasing the lock, so an action can queue more
 * work without blocking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
	public class GameControl : VSingleton<GameControl>
	{
		private bool mIsHadAction = false;

		private List<Action> mActionList = new List<Action>();

		private readonly object mActionLock = new object();

		private XDictionary<string, Coroutine> mCoroutineDict = new XDictionary<string, Coroutine>();

		private void Awake()
		{
			DontDestroyOnLoad(gameObject);
		}

		/// <summary>
		/// Replaces the queue without taking the lock, dropping anything still pending.
		/// </summary>
		public void Init()
		{
			mActionList = new List<Action>();
			mIsHadAction = false;
		}

		public override void Dispose()
		{
			base.Dispose();
		}

		public void AddActionToMainThread(Action action)
		{
			lock (mActionLock)
			{
				mActionList.Add(action);
				mIsHadAction = mActionList.Count > 0;
			}
		}

		public void AppQuit()
		{
			LoggerTool.Close();
			Application.Quit();
		}

		private void Update()
		{
			Action action = null;
			lock (mActionLock)
			{
				if (mIsHadAction && mActionList.Count > 0)
				{
					action = mActionList[0];
					mActionList.RemoveAt(0);
					mIsHadAction = mActionList.Count > 0;
				}
			}
			action?.Invoke();
		}

		/// <summary>
		/// Reusing a key stops the earlier coroutine first, so each key maps to at most one running
		/// coroutine.
		/// </summary>
		public Coroutine UIStartCoroutine(string key, IEnumerator routine)
		{
			if (mCoroutineDict.ContainsKey(key))
			{
				UIStopCoroutine(key);
			}
			Coroutine coroutine = StartCoroutine(routine);
			mCoroutineDict.Add(key, coroutine);
			return coroutine;
		}

		public void UIStopCoroutine(string key)
		{
			Coroutine coroutine;
			if (mCoroutineDict.TryGetValue(key, out coroutine))
			{
				if (coroutine != null)
				{
					StopCoroutine(coroutine);
				}
				mCoroutineDict.Remove(key);
			}
		}
	}
}
