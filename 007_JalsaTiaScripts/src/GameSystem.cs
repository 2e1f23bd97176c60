/*
 * Drives per-frame app logic: Update ticks the global timer with Time.deltaTime, ages a back-press
 * counter, and on Android or the Windows editor maps Escape to DoBack and Home to quitting through
 * GameControl. Init resets the counter and sets up the panel manager and the hall logic scene.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
	public class GameSystem : VSingleton<GameSystem>
	{
		private int mBackCount = 0;

		private float mBackTm = 0f;

		private List<string> noBackPanle;

		public void Init()
		{
			this.mBackCount = 0;
			this.mBackTm = 0f;
			UIPanelManager.Init();
			SQSingleton<UILogicController>.Instance.Init(E_LogicSceneType.Hall);
		}

		public void ResetBackCount()
		{
			this.mBackCount = 0;
			this.mBackTm = 0f;
			GameObjectTool.FindChildObj(VSingleton<UICanvasManager>.Instance.TopCanvas, "QuitTip").SetActive(false);
		}

		private void Awake()
		{
			DontDestroyOnLoad(base.gameObject);
		}

		private void Update()
		{
			GlobalFunction.GTimer.Tick(Time.deltaTime);
			// While mBackCount is 1, time accumulates; once it passes 3 seconds, ResetBackCount
			// zeroes both fields and hides the QuitTip object under the top canvas.
			if (this.mBackCount == 1)
			{
				this.mBackTm += Time.deltaTime;
				if (this.mBackTm > 3f)
				{
					this.ResetBackCount();
				}
			}
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor)
			{
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					this.DoBack();
				}
                if (Input.GetKeyDown(KeyCode.Home))
                {
	                VSingleton<GameControl>.Instance.AppQuit();
                }
			}
		}

		public void DoBack()
		{
			UIPanelManager.TryBack();
		}

		public void VoiceBack()
		{
		}

		public GameSystem()
		{
			List<string> list = new List<string>();
			list.Add("PANEL_BCONECTDEMO_VIEW");
			list.Add("PANEL_AIMINGSCREENDEMO_VIEW");
			list.Add("PANEL_ADDUSERDEMO_VIEW");
			list.Add("PANEL_DIOPTRICDEMO_VIEW");
			this.noBackPanle = list;
		}
	}
}
