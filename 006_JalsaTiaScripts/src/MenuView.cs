/*
 * Hosts a menu of three tab toggles plus back and exit buttons, and turns each tab selection into
 * a panel command that opens the matching page with a MenuBaseModel. OnShow reads the model from
 * the panel parameters and, after the current frame ends, switches on the tab its MenuContent
 * names. SelectTab does the same from outside but keeps the caller's model. All three toggle
 * handlers share the highlight, sound and open steps. The isJump flag decides whether a handler
 * builds a fresh default model or keeps the one already stored.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using EventType = UIEditor.EnumType;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
	internal class MenuView : BasePanelAdapter
	{
		private Toggle mUserManagerToggle;
		private Toggle mCheckTemplateToggle;
		private Toggle mPersonalCenterToggle;
		private Button backbtn;
		private Button exitbtn;

		private TextMeshProUGUI mUserManagementText;
		private TextMeshProUGUI mCheckTemplateText;
		private TextMeshProUGUI mPersonalCenterText;

		private GameObject mUserManagerBg;
		private GameObject mCheckTemplateBg;
		private GameObject mPersonalCenterBg;

		private MenuBaseModel mMenuBaseModel;
		public static string PanelName
		{
			get { return "PANEL_MENU_VIEW"; }
		}
		private Color mColor;

		private MenuEnum.MENU_CONTENT mCurMenuContent;

		public MenuView()
		{
			panelType = EPanelType.Normal;
			panelLevel = 1;
			SetPanelPrefabPath("UI/Common/MenuPanel");
		}
		public override void Init()
		{
			base.Init();
			mUserManagementText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Menu/UserManagementToggle/Text");
			mCheckTemplateText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Menu/CheckTemplateToggle/Text");
			mPersonalCenterText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Menu/PersonalCenterToggle/Text");

			mUserManagerBg = GameObjectTool.FindChildObj(Root, "Menu/UserManagementToggle/Bg");
			mCheckTemplateBg = GameObjectTool.FindChildObj(Root, "Menu/CheckTemplateToggle/Bg");
			mPersonalCenterBg = GameObjectTool.FindChildObj(Root, "Menu/PersonalCenterToggle/Bg");

			mUserManagerToggle = GameObjectTool.GetChildUIScript<Toggle>(Root, "Menu/UserManagementToggle");
			mCheckTemplateToggle = GameObjectTool.GetChildUIScript<Toggle>(Root, "Menu/CheckTemplateToggle");
			mPersonalCenterToggle = GameObjectTool.GetChildUIScript<Toggle>(Root, "Menu/PersonalCenterToggle");

            this.backbtn = GameObjectTool.GetChildUIScript<Button>(Root, "Menu/BackButton");
			this.exitbtn = GameObjectTool.GetChildUIScript<Button>(Root, "Menu/ExitBtn");

			// Highlight color for the selected tab's label; labels of deselected tabs go back to
			// white.
			mColor = new Color(86f / 255, 104f / 255, 232f / 255);

		}
		public override void InitEvent()
		{
			base.InitEvent();

			mUserManagerToggle.onValueChanged.AddListener(OnUserManagerValueChange);
			mCheckTemplateToggle.onValueChanged.AddListener(OnCheckTemplateValueChange);
			mPersonalCenterToggle.onValueChanged.AddListener(OnPersonalCenterValueChange);

			this.backbtn.onClick.AddListener(this.OnBackBtnClick);
			exitbtn.onClick.AddListener(this.OnExitApplication);
		}

		/// <summary>
		/// Runs on each isOn change of its toggle: off only restores the white label and hides the
		/// background, while on highlights, plays the click sound and dispatches the open command.
		/// Outside SelectTab the stored model is replaced by a new MenuPersonalCenterModel, so a
		/// model passed through OnShow only picks the tab.
		/// </summary>
		private void OnPersonalCenterValueChange(bool value)
		{
			if (value)
			{
				mPersonalCenterText.color = mColor;
				GameObjectTool.SetActiveSelf(mPersonalCenterBg, true);
				SourceManager.Instance.PlayButtonAudio();
				if (!isJump)
				{
					mMenuBaseModel = new MenuPersonalCenterModel();
				}
				else
				{
					isJump = false;
				}
				OpenPersonalCenter();
			}
			else
			{
				mPersonalCenterText.color = Color.white;
				GameObjectTool.SetActiveSelf(mPersonalCenterBg, false);
			}

		}
		private void OnCheckTemplateValueChange(bool value)
		{

			if (value)
			{
				mCheckTemplateText.color = mColor;
				GameObjectTool.SetActiveSelf(mCheckTemplateBg, true);
				SourceManager.Instance.PlayButtonAudio();
				if (!isJump)
				{
					// Outside SelectTab this tab always opens with a freshly built default model,
					// discarding whatever model was stored.
					mMenuBaseModel = new MenuCheckControlModel(false, null);
				}
				else
				{
					isJump = false;
				}
				OpenCheckModel();
			}
			else
			{
				mCheckTemplateText.color = Color.white;
				GameObjectTool.SetActiveSelf(mCheckTemplateBg, false);
			}

		}
		private void OnUserManagerValueChange(bool value)
		{

			if (value)
			{
				mUserManagementText.color = mColor;
				GameObjectTool.SetActiveSelf(mUserManagerBg, true);
				SourceManager.Instance.PlayButtonAudio();
				if (!isJump)
				{
					mMenuBaseModel = new MenuUserControlModel();
				}
				else
				{
					isJump = false;
				}
				OpenUserControl();
			}
			else
			{
				mUserManagementText.color = Color.white;
				GameObjectTool.SetActiveSelf(mUserManagerBg, false);
			}
		}
		public override void OnShow()
		{

			base.OnShow();
			// m_params must be a MenuBaseModel; ShowPanel reads its MenuContent without a null
			// check.
			mMenuBaseModel = m_params as MenuBaseModel;
			GameControl.Instance.UIStartCoroutine("", ShowPanel());
		}
		System.Collections.IEnumerator ShowPanel()
		{
			// The tab is chosen only after the current frame ends, not synchronously inside
			// OnShow.
			yield return new WaitForEndOfFrame();
			switch (mMenuBaseModel.MenuContent)
			{
				case MenuEnum.MENU_CONTENT.USER_CONTROL:
					// Setting isOn to the value it already has raises no onValueChanged, so an
					// already selected tab gets its handler called directly to reopen its page.
					if (mUserManagerToggle.isOn)
					{
						OnUserManagerValueChange(true);
					}
					else
					{
						mUserManagerToggle.isOn = true;
					}
					break;
				case MenuEnum.MENU_CONTENT.CHECK_MODEL:
					if (mCheckTemplateToggle.isOn)
					{
						OnCheckTemplateValueChange(true);
					}
					else
					{
						mCheckTemplateToggle.isOn = true;
					}
					break;
				case MenuEnum.MENU_CONTENT.PERSONAL_CENTER:
					if (mPersonalCenterToggle.isOn)
					{
						OnPersonalCenterValueChange(true);
					}
					else
					{
						mPersonalCenterToggle.isOn = true;
					}
					break;
			}
		}
		/// <summary>
		/// Set by SelectTab for the toggle handler that its isOn change runs, and cleared again when
		/// SelectTab returns, so a toggle that was already on leaves no flag for the next change.
		/// </summary>
		bool isJump = false;
		/// <summary>
		/// Opens a tab from outside while keeping mod, because isJump makes the handler skip
		/// building its default model. If the target toggle is already on, no handler runs and
		/// nothing is dispatched; a MenuContent outside the three cases only stores mod.
		/// </summary>
		public void SelectTab(MenuBaseModel mod)
		{
			MenuEnum.MENU_CONTENT menuContent = mod.MenuContent;
			mMenuBaseModel = mod;
			isJump = true;
			switch (menuContent)
			{
				case MenuEnum.MENU_CONTENT.USER_CONTROL:
					mUserManagerToggle.isOn = true;
					break;
				case MenuEnum.MENU_CONTENT.CHECK_MODEL:
					mCheckTemplateToggle.isOn = true;
					break;
				case MenuEnum.MENU_CONTENT.PERSONAL_CENTER:
					mPersonalCenterToggle.isOn = true;
					break;

				default:
					break;
			}
			isJump = false;
		}
		/// <summary>
		/// Each open method passes the current model with its command and records the showing tab
		/// in mCurMenuContent.
		/// </summary>
		private void OpenUserControl()
		{
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_USERMAIN_OPEN", mMenuBaseModel);
			mCurMenuContent = MenuEnum.MENU_CONTENT.USER_CONTROL;
		}
		private void OpenCheckModel()
		{
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_MANAGER_VIEW_OPEN", mMenuBaseModel);
			mCurMenuContent = MenuEnum.MENU_CONTENT.CHECK_MODEL;

		}
		private void OpenPersonalCenter()
		{
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_PERSONAL_CENTER_VIEW_OPEN", mMenuBaseModel);
			mCurMenuContent = MenuEnum.MENU_CONTENT.PERSONAL_CENTER;
		}

		/// <summary>
		/// 返回主页面
		/// </summary>
		private void OnBackBtnClick()
		{
			// Back only pops a panel when the topmost shown panel is not one of the three tab
			// pages, so the tab pages themselves are never closed this way.
			if (UIPanelManager.GetFirstShowPanel().PanelClassName != "PANEL_USERMAIN_VIEW" && UIPanelManager.GetFirstShowPanel().PanelClassName != "PANEL_CHECK_MANAGER_VIEW" && UIPanelManager.GetFirstShowPanel().PanelClassName != "PANEL_PERSONMIAN_VIEW")
			{
				UIPanelManager.BackPanel(null);
			}
		}

		private void OnExitApplication()
		{
			// Application.Quit runs only from the confirm callback of the two-button tip.
			CommonTools.TwoBtnTip("您确定要退出应用吗？", () =>
			{
				Application.Quit();
			});
		}

		public override void OnBack()
		{
			base.OnBack();
		}
		public override void OnHide()
		{
			base.OnHide();
		}
		public override void OnDestroy()
		{
			base.OnDestroy();
			// The pages the tabs opened close with the menu.
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_USERMAIN_CLOSE", null);
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_MANAGER_VIEW_CLOSE", null);
		}
		public override void Dispose()
		{
			base.Dispose();
		}
	}
}
