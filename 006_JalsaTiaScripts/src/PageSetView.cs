/*
 * Draws a pager for TotalCount pages: first, previous, next and last buttons, a page-number input,
 * and four number buttons. The number buttons show three consecutive pages starting at mCurIndex
 * followed by the total, with a dot between them while the window has not reached the end. OnShow
 * takes a PageSetParame from the panel parameters, places the container at its X and Y, and
 * derives the window start and highlighted page from CurIndex. Every click or finished edit
 * updates mCurIndex and mCurShowIndex, redraws through RefreshTextNum, and reports the chosen
 * 1-based page through CallBack. Totals below 5 keep the window fixed at 1.
 */
using EventType = UIEditor.EnumType;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace JalsaTia.Scripts
{
	/// <summary>
	/// Parameters handed to PageSetView through the panel parameters. Init fills every property and
	/// returns the same instance so it can be built inline. CurIndex is the 1-based page shown
	/// first, and X and Y become the container's anchored position, defaulting to 0 and -376.
	/// </summary>
	public class PageSetParame
	{
		public int TotalCount { get; private set; }
		public System.Action<int> CallBack { get; private set; }

		public int CurIndex { get; private set; }//curpage首次的索引,首次如果>=Totalcount-3,就会强制改变第一个数字的位置,用于显示页尾时使用
		public float X { get; private set; }
		public float Y { get; private set; }

		public PageSetParame Init(int totalCount, System.Action<int> callback, int curIndex, float x = 0, float y = -376f)
		{
			TotalCount = totalCount;
			CallBack = callback;
			CurIndex = curIndex;
			X = x;
			Y = y;
			return this;
		}
	}
	public class PageSetView : ComponentPanel
	{
		private InputField mInputField;
		private Transform mContainer;
		private Text mFristPageBtText;
		private Text mOneBtText;
		private Text mTwoBtText;
		private Text mThreeBtText;
		private Text mDotText;
		private Text mLastNumBtText;
		private Text mLastPageBtText;
		private Button mFristPageBt;
		private Button mFrontPageBt;
		private Button mOneBt;
		private Button mTwoBt;
		private Button mThreeBt;
		private Button mLastNumBt;
		private Button mNextPageBt;
		private Button mLastPageBt;
		private PageSetParame mPageSetParame;
		private List<Text> mTextList;
		private int mCurIndex;//当前右边显示的四个数字bt的第一个数字按钮的数字,不一定是最左边的那个
		private int mCurShowIndex;//当前显示的数字，会有背景框
		private Color mOriColor;
		private Color mClickColor = Color.blue;
		/// <summary>
		/// Grey for labels of disabled first and last page buttons; mOriColor, read from the first
		/// page label in Init, restores them and colors unselected numbers.
		/// </summary>
		private Color mDisableColor = new Color(0.7f, 0.7f, 0.7f);
		public PageSetView()
		{
			SetPanelPrefabPath("UI/CommonUI/PageSet");
		}
		public override void Init()
		{
			base.Init();
			mInputField = GameObjectTool.GetChildUIScript<InputField>(Root, "Container/InputField");
			mContainer = GameObjectTool.FindChildTran(Root, "Container");
			mFristPageBtText = GameObjectTool.GetChildUIScript<Text>(Root, "Container/Item/FristPageBt");
			mOneBtText = GameObjectTool.GetChildUIScript<Text>(Root, "Container/Item/OneBt");
			mTwoBtText = GameObjectTool.GetChildUIScript<Text>(Root, "Container/Item/TwoBt");
			mThreeBtText = GameObjectTool.GetChildUIScript<Text>(Root, "Container/Item/ThreeBt");
			mDotText = GameObjectTool.GetChildUIScript<Text>(Root, "Container/Item/Dot");
			mLastNumBtText = GameObjectTool.GetChildUIScript<Text>(Root, "Container/Item/LastNumBt");
			mLastPageBtText = GameObjectTool.GetChildUIScript<Text>(Root, "Container/Item/LastPageBt");

			mFristPageBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/FristPageBt");
			mFrontPageBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/FrontPageBt");
			mOneBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/OneBt");
			mTwoBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/TwoBt");
			mThreeBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/ThreeBt");
			mLastNumBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/LastNumBt");
			mNextPageBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/NextPageBt");
			mLastPageBt = GameObjectTool.GetChildUIScript<Button>(Root, "Container/Item/LastPageBt");

			// Order matters: entry i shows page mCurIndex + i, except the last entry, which always
			// shows TotalCount.
			mTextList = new List<Text>(4);
			mTextList.Add(mOneBtText);
			mTextList.Add(mTwoBtText);
			mTextList.Add(mThreeBtText);
			mTextList.Add(mLastNumBtText);

			mOriColor = mFristPageBtText.color;
		}
		public override void InitEvent()
		{
			base.InitEvent();

			mFristPageBt.onClick.AddListener(OnClickFristPageBt);
			mFrontPageBt.onClick.AddListener(OnClickFrontPageBt);
			mOneBt.onClick.AddListener(OnClickOneBt);
			mTwoBt.onClick.AddListener(OnClickTwoBt);
			mThreeBt.onClick.AddListener(OnClickThreeBt);
			mLastNumBt.onClick.AddListener(OnClickLastNumBt);
			mNextPageBt.onClick.AddListener(OnClickNextPageBt);
			mLastPageBt.onClick.AddListener(OnClickLastPageBt);

			mInputField.onValueChanged.AddListener(OnInputValueChanged);
			mInputField.onEndEdit.AddListener(OnEndEdit);
		}

		/// <summary>
		/// OnShow reactivates the input field, so this has to be called after each show to keep it
		/// hidden.
		/// </summary>
		public void HideInputField()
		{
			mInputField.gameObject.SetActive(false);
		}

		private void OnEndEdit(string arg0)
		{
			// Text that does not parse is ignored; numbers outside 1..TotalCount are clamped
			// before use.
			if (int.TryParse(mInputField.text, out int indx))
			{
				if (indx <= 0)
				{
					indx = 1;
				}
				else if (indx > mPageSetParame.TotalCount)
				{
					indx = mPageSetParame.TotalCount;
				}
				//首次最右边的数字如果是倒数第四个，每点击上一页都会显示最后一个按钮显示，所以要先点击最后一页，这样才能按顺序显示
				//首次是第一页,稍微做了下处理
				mCurIndex = mPageSetParame.TotalCount >= 5 ? (mPageSetParame.TotalCount - indx < 3 ? (mPageSetParame.TotalCount - 3) : indx) : 1;
				mCurShowIndex = indx;
				RefreshTextNum();
				if (mPageSetParame.CallBack != null)
				{
					mPageSetParame.CallBack(mCurShowIndex);
				}
			}
		}

		private void OnInputValueChanged(string arg0)
		{
			// Rewrites out-of-range numbers in the field while typing, e.g. 0 becomes 1, and 15
			// with 10 pages becomes 10; the page itself changes only in OnEndEdit.
			if (int.TryParse(mInputField.text, out int indx))
			{
				if (indx <= 0)
				{
					mInputField.text = 1.ToString();
				}
				else if (indx > mPageSetParame.TotalCount)
				{
					mInputField.text = mPageSetParame.TotalCount.ToString();
				}
			}
		}

		private void OnClickFristPageBt()
		{
			Logger.Log("OnClickFristPageBt");
			SourceManager.Instance.PlayButtonAudio();

			// Only reachable with at least 5 pages and a window not starting at 1, since
			// RefreshTextNum disables this button otherwise.
			mCurIndex = 1;
			mCurShowIndex = 1;
			RefreshTextNum();
			if (mPageSetParame.CallBack != null)
			{
				mPageSetParame.CallBack(mCurShowIndex);
			}
		}

		private void OnClickFrontPageBt()
		{
			Logger.Log("OnClickFrontPageBt");
			SourceManager.Instance.PlayButtonAudio();
			// Stepping back moves the window one page left, never below 1; only when the last page
			// is showing is it pinned to TotalCount - 3 instead. For 10 pages showing 10 with
			// start 7, one press shows 9 and keeps start 7, and the next shows 8 with start 6.
			if (mPageSetParame.TotalCount >= 5)
			{
				if (mPageSetParame.TotalCount - mCurShowIndex >= 1)
				{
					mCurIndex = mCurIndex > 1 ? mCurIndex - 1 : 1;//除了最后一个比较特殊，其他每点击上一页，右边四个数字的第一个始终是当前显示的数字-1，根据这个作为桥梁，反推出每次下一页时，右边四个数字的第一个数字，不过记得要判断大于1
				}
				else
				{
					//首次最右边的数字如果是倒数第四个，每点击上一页都会显示最后一个按钮显示，所以要先点击最后一页，这样才能按顺序显示
					mCurIndex = mPageSetParame.TotalCount - 3;
				}
			}
			else
			{
				mCurIndex = mCurIndex > 1 ? mCurIndex - 1 : 1;
			}
			mCurShowIndex = mCurShowIndex > 1 ? mCurShowIndex - 1 : 1;//防止最页尾
			RefreshTextNum();
			if (mPageSetParame.CallBack != null)
			{
				mPageSetParame.CallBack(mCurShowIndex);
			}
		}
		private void OnClickNextPageBt()
		{
			Logger.Log("OnClickNextPageBt");

			SourceManager.Instance.PlayButtonAudio();
			// Below 5 pages the window stays at 1; otherwise it slides right by one until it
			// starts at TotalCount - 3, where it stays.
			if (mPageSetParame.TotalCount < 5)
			{
				mCurIndex = 1;
			}
			else if (mCurIndex + 3 >= mPageSetParame.TotalCount)
			{
				mCurIndex = mPageSetParame.TotalCount - 3;
			}
			else
			{
				mCurIndex++;
			}
			mCurShowIndex = mCurShowIndex + 1 > mPageSetParame.TotalCount ? mPageSetParame.TotalCount : mCurShowIndex + 1;//防止最后一页溢出
			RefreshTextNum();
			if (mPageSetParame.CallBack != null)
			{
				mPageSetParame.CallBack(mCurShowIndex);
			}
		}


		private void OnClickLastPageBt()
		{
			Logger.Log("OnClickLastPageBt");
			SourceManager.Instance.PlayButtonAudio();
			// Only reachable when TotalCount is at least 5, since RefreshTextNum disables this
			// button for smaller totals.
			mCurIndex = mPageSetParame.TotalCount - 3;
			mCurShowIndex = mPageSetParame.TotalCount;
			RefreshTextNum();
			if (mPageSetParame.CallBack != null)
			{
				mPageSetParame.CallBack(mCurShowIndex);
			}
		}

		/// <summary>
		/// Redraws the whole pager from mPageSetParame, mCurIndex and mCurShowIndex alone, so every
		/// handler sets both indexes before calling it. First and last page buttons are disabled
		/// when the window already touches that end, or always below 5 pages. Previous and next
		/// depend only on the shown page.
		/// </summary>
		private void RefreshTextNum()
		{
			if (mPageSetParame.TotalCount < 5)
			{
				mFristPageBt.interactable = mFristPageBt.enabled = false;
				mFristPageBtText.color = mDisableColor;
				mLastPageBt.interactable = mLastPageBt.enabled = false;
				mLastPageBtText.color = mDisableColor;
			}
			else
			{
				if (mCurIndex == 1)
				{
					mFristPageBt.interactable = mFristPageBt.enabled = false;
					mFristPageBtText.color = mDisableColor;
				}
				else
				{
					mFristPageBt.interactable = mFristPageBt.enabled = true;
					mFristPageBtText.color = mOriColor;
				}
				if (mCurIndex + 3 >= mPageSetParame.TotalCount)
				{
					mLastPageBt.interactable = mLastPageBt.enabled = false;
					mLastPageBtText.color = mDisableColor;
				}
				else
				{
					mLastPageBt.interactable = mLastPageBt.enabled = true;
					mLastPageBtText.color = mOriColor;
				}
			}

			//直接用enable，按钮不会响应事件
			mFrontPageBt.interactable = mFrontPageBt.enabled = mCurShowIndex > 1;
			mNextPageBt.interactable = mNextPageBt.enabled = mCurShowIndex + 1 <= mPageSetParame.TotalCount;
			if (mPageSetParame.TotalCount >= 5)
			{
				if (mCurIndex + 3 >= mPageSetParame.TotalCount)//当前右边显示的四个数字bt的第一个数字按钮的数字>=总数-3,三个数字改到最后一个数字按钮上时。
				{
					GameObjectTool.SetActiveSelf(mDotText.gameObject, false);
				}
				else
				{
					GameObjectTool.SetActiveSelf(mDotText.gameObject, true);
				}
			}
			else
			{
				GameObjectTool.SetActiveSelf(mDotText.gameObject, false);
			}

			Text text;
			int length = mTextList.Count;
			// Slot i shows mCurIndex + i and is hidden once that passes TotalCount; the last slot
			// shows TotalCount instead. A slot is highlighted when mCurIndex + i equals the shown
			// page, so with 10 pages, start 6 and page 8 shown, the labels are 6, 7, 8, 10 and the
			// third is highlighted.
			for (int i = 0; i < length; i++)
			{
				text = mTextList[i];
				if (mCurIndex + i <= mPageSetParame.TotalCount)
				{
					GameObjectTool.SetActiveSelf(text.gameObject, true);
					if (i == 0)
					{
						GameObjectTool.SetText(text, (mCurIndex + i).ToString());
					}
					else if (i == length - 1)
					{
						GameObjectTool.SetText(text, mPageSetParame.TotalCount.ToString());
					}
					else
					{
						GameObjectTool.SetText(text, (mCurIndex + i).ToString());
					}
					text.color = (mCurIndex + i) == mCurShowIndex ? mClickColor : mOriColor;
				}
				else
				{
					GameObjectTool.SetActiveSelf(text.gameObject, false);
				}
			}

		}
		public override void OnShow()
		{
			base.OnShow();
			// m_params must be a PageSetParame, since its fields are read right away; a TotalCount
			// of 0 or less hides the panel.
			mPageSetParame = m_params as PageSetParame;
			mInputField.gameObject.SetActive(true);
			mContainer.GetComponent<RectTransform>().anchoredPosition = new Vector2(mPageSetParame.X, mPageSetParame.Y);
			if (mPageSetParame.TotalCount <= 0)
			{
				HidePanel();
				return;
			}
			int indx = mPageSetParame.CurIndex;
			// A CurIndex below 1 is raised to 1, and one above TotalCount is lowered to it, with
			// an error logged in both cases.
			if (indx <= 0)
			{
				Logger.LogError("傻逼，CurInex必须>=1,能不能看看注释");
				indx = 1;
			}
			if (mPageSetParame.TotalCount < mPageSetParame.CurIndex)
			{
				Logger.LogError("傻逼，CurInex比TotalCount都大，你咋不逆天");
				indx = mPageSetParame.TotalCount;
			}

			//首次最右边的数字如果是倒数第四个，每点击上一页都会显示最后一个按钮显示，所以要先点击最后一页，这样才能按顺序显示
			//首次是第一页,稍微做了下处理
			mCurIndex = mPageSetParame.TotalCount >= 5 ? (mPageSetParame.TotalCount - indx < 3 ? (mPageSetParame.TotalCount - 3) : indx) : 1;

			// The window start above uses the same rule as OnEndEdit, and the shown page is the
			// corrected CurIndex.
			mCurShowIndex = indx;
			RefreshTextNum();
		}


		public override void OnHide()
		{
			base.OnHide();
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
		}
		public override void Dispose()
		{
			base.Dispose();
		}

		/// <summary>
		/// The number buttons report the page through CallBack before updating the indexes, unlike
		/// the arrow buttons, which refresh first.
		/// </summary>
		private void OnClickOneBt()
		{
			Logger.Log("OnClickOneBt");
			SourceManager.Instance.PlayButtonAudio();
			if (int.TryParse(mOneBtText.text, out var index))
			{
				if (mPageSetParame.CallBack != null)
				{
					mPageSetParame.CallBack(index);
				}
				mCurShowIndex = index;
				if (mPageSetParame.TotalCount < 5)
				{
					mCurIndex = 1;
				}
				else
				{
					// Near the end the window is pinned so the clicked page stays visible. With 2
					// or 3 pages left it starts at TotalCount - 4, with 0 or 1 left at TotalCount
					// - 3, and otherwise at the clicked page. For 92 pages, clicking 89 gives
					// start 88, showing 88, 89, 90, 92.
					int remainingNum = mPageSetParame.TotalCount - index;
					//另外一个点击左右倒数第二数字时，当前指针移动到倒数第四个数字上时，剩余的两个数字的索引，如果剩余的两个数字和当前的指针的数字的索引只差为1，
					//第三个指向的数字就是和总数相等的，比如 第89个，一共92个，剩三个，第三个就变成92，索引正常三个索引应该是89，90，91，所以应该变为90，91，92，所以要特殊处理
					//1和2索引差为1的特殊处理：第86个，一共92个
					if (remainingNum == 2 || remainingNum == 3)
					{
						mCurIndex = mPageSetParame.TotalCount - 4;
					}
					else if (mPageSetParame.TotalCount - index <= 1)
					{
						mCurIndex = mPageSetParame.TotalCount - 3;
					}
					else
					{
						mCurIndex = index;
					}
				}
				RefreshTextNum();
			}
		}

		private void OnClickTwoBt()
		{
			Logger.Log("OnClickTwoBt");
			SourceManager.Instance.PlayButtonAudio();
			if (int.TryParse(mTwoBtText.text, out var index))
			{
				if (mPageSetParame.CallBack != null)
				{
					mPageSetParame.CallBack(index);
				}
				mCurShowIndex = index;
				if (mPageSetParame.TotalCount < 5)
				{
					mCurIndex = 1;
				}
				else
				{
					int remainingNum = mPageSetParame.TotalCount - index;
					//另外一个点击左右倒数第二数字时，当前指针移动到倒数第四个数字上时，剩余的两个数字的索引，如果剩余的两个数字和当前的指针的数字的索引只差为1，
					//第三个指向的数字就是和总数相等的，比如 第89个，一共92个，剩三个，第三个就变成92，索引正常三个索引应该是89，90，91，所以应该变为90，91，92，所以要特殊处理
					//1和2索引差为1的特殊处理：第86个，一共92个
					if (remainingNum == 2 || remainingNum == 3)
					{
						mCurIndex = mPageSetParame.TotalCount - 4;
					}
					else if (mPageSetParame.TotalCount - index <= 1)
					{
						mCurIndex = mPageSetParame.TotalCount - 3;
					}
					else
					{
						// Outside the end cases the window starts one before the clicked page,
						// which keeps that page in the second slot; for 20 pages, clicking 7 gives
						// start 6.
						mCurIndex = index - 1;
					}
				}
				RefreshTextNum();
			}
		}

		private void OnClickThreeBt()
		{
			Logger.Log("OnClickThreeBt");
			SourceManager.Instance.PlayButtonAudio();
			if (int.TryParse(mThreeBtText.text, out var index))
			{
				if (mPageSetParame.CallBack != null)
				{
					mPageSetParame.CallBack(index);
				}
				mCurShowIndex = index;
				if (mPageSetParame.TotalCount < 5)
				{
					mCurIndex = 1;
				}
				else
				{
					int remainingNum = mPageSetParame.TotalCount - index;
					//另外一个点击左右倒数第二数字时，当前指针移动到倒数第四个数字上时，剩余的两个数字的索引，如果剩余的两个数字和当前的指针的数字的索引只差为1，
					//第三个指向的数字就是和总数相等的，比如 第89个，一共92个，剩三个，第三个就变成92，索引正常三个索引应该是89，90，91，所以应该变为90，91，92，所以要特殊处理
					//1和2索引差为1的特殊处理：第86个，一共92个
					if (remainingNum == 2 || remainingNum == 3)
					{
						mCurIndex = mPageSetParame.TotalCount - 4;
					}
					else if (mPageSetParame.TotalCount - index <= 1)
					{
						mCurIndex = mPageSetParame.TotalCount - 3;
					}
					else
					{
						// Here the start is two before the clicked page, keeping that page in the
						// third slot.
						mCurIndex = index - 2;
					}
				}
				RefreshTextNum();
			}
		}

		private void OnClickLastNumBt()
		{
			Logger.Log("OnClickLastNumBt");
			SourceManager.Instance.PlayButtonAudio();
			// This slot always displays TotalCount, so with 5 or more pages the remainder is 0 and
			// the window is pinned at TotalCount - 3.
			if (int.TryParse(mLastNumBtText.text, out var index))
			{
				if (mPageSetParame.CallBack != null)
				{
					mPageSetParame.CallBack(index);
				}
				mCurShowIndex = index;
				if (mPageSetParame.TotalCount < 5)
				{
					mCurIndex = 1;
				}
				else
				{
					int remainingNum = mPageSetParame.TotalCount - index;
					//另外一个点击左右倒数第二数字时，当前指针移动到倒数第四个数字上时，剩余的两个数字的索引，如果剩余的两个数字和当前的指针的数字的索引只差为1，
					//第三个指向的数字就是和总数相等的，比如 第89个，一共92个，剩三个，第三个就变成92，索引正常三个索引应该是89，90，91，所以应该变为90，91，92，所以要特殊处理
					//1和2索引差为1的特殊处理：第86个，一共92个
					if (remainingNum == 2 || remainingNum == 3)
					{
						mCurIndex = mPageSetParame.TotalCount - 4;
					}
					else if (mPageSetParame.TotalCount - index <= 1)
					{
						mCurIndex = mPageSetParame.TotalCount - 3;
					}
					else
					{
						mCurIndex = index;
					}
				}
				RefreshTextNum();
			}
		}
	}

}
