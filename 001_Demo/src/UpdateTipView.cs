/*
 * A modal confirm dialog. Instance builds it on first use by instantiating the UpdateTipPanel
 * prefab from Resources under the GameObject named Canvas and stretching it over that parent. Show
 * fills the title, body, button labels and both callbacks, then activates the panel. Either button
 * runs its callback and hides the panel again. InitView wires the child lookups and click
 * listeners once, and both Show and Start call it.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UpdateTipView : MonoBehaviour
{
    private static readonly object locker = new object();
    protected static UpdateTipView mInstance = null;
    public static UpdateTipView Instance
    {
        get
        {
            if (mInstance == null)
            {
                lock (locker)
                {
                    if (mInstance != null)
                        return mInstance;
                    if (mInstance == null)
                    {
                        // Needs the prefab in a Resources folder and a GameObject named Canvas in
                        // the scene; if either is missing, this throws.
                        var prefab = GameObject.Instantiate(Resources.Load<GameObject>($"UI/Prefabs/Update/UpdateTipPanel"));
                        var parent = GameObject.Find("Canvas").transform;

                        prefab.transform.parent = parent;
                        prefab.transform.localPosition = Vector3.zero;
                        prefab.transform.localScale = Vector3.one;
                        prefab.transform.localRotation = Quaternion.identity;

                        var rect = prefab.transform.GetComponent<RectTransform>();
                        rect.localScale = new Vector3(1, 1, 1);

                        // Zero offsets with anchors from 0 to 1 make the panel fill its parent
                        // exactly.
                        rect.offsetMin = new Vector2(0, 0);
                        rect.offsetMax = new Vector2(0, 0);

                        //设置锚点的值
                        rect.anchorMin = new Vector2(0, 0);
                        rect.anchorMax = new Vector2(1, 1);
                        mInstance = prefab.AddComponent<UpdateTipView>();
                    }
                    return mInstance;
                }
            }
            return mInstance;
        }
    }




    private TextMeshProUGUI mTitleText;
    private Transform mBgUpFrame;
    private TextMeshProUGUI mContentText;
    private RectTransform mBg;
    private Button mBtnSure;
    private Button mBtnCancle;
    private Button mBtnClose;
    private TextMeshProUGUI mBtnSureText;
    private TextMeshProUGUI mBtnCancleText;
    private Action mSureCallback;
    private Action mCancelCallback;

    public void Show(string title, string content, Action sureCallback, Action cancelCallback,string btnSureText = "确定",string btnCancelText="取消")
    {
        // InitView runs here because Show usually follows Instance at once, before Unity has
        // called Start on the new component.
        InitView();
        mTitleText.text = title;
        mContentText.text = content;
        mBtnSureText.text = btnSureText;
        mBtnCancleText.text = btnCancelText;
        mSureCallback = sureCallback;
        mCancelCallback = cancelCallback;
        this.gameObject?.SetActive(true);
       
        // With no cancel callback, both the cancel and close buttons are hidden, which leaves a
        // dialog with only the sure button.
        if (mCancelCallback == null)
        {
            mBtnCancle.gameObject.SetActive(false);
            mBtnClose.gameObject.SetActive(false);
        }
        else
        {
            mBtnCancle.gameObject.SetActive(true);
            mBtnClose.gameObject.SetActive(true);
        }
    }

    public void Hide()
    {
        this.gameObject?.SetActive(false);
    }
    void Start()
    {
        
        InitView();
    }
    private bool mIsInit;
    private void InitView()
    {
        // Without this guard, the second call from Start or Show would add every listener again,
        // and each click would run its callback twice.
        if (mIsInit)
        {
            return;
        }

        mIsInit = true;       
        mBgUpFrame = transform.Find("BgUpFrame");
        mTitleText = GetChildUIScript<TextMeshProUGUI>("BgUpFrame/Title");
        mContentText = GetChildUIScript<TextMeshProUGUI>("BgUpFrame/ContentText");
        mBg = GetChildUIScript<RectTransform>("BgUpFrame");
        mBtnSure = GetChildUIScript<Button>("BgUpFrame/group/SureButton");
        mBtnCancle = GetChildUIScript<Button>("BgUpFrame/group/CancelButton");
        mBtnSureText = GetChildUIScript<TextMeshProUGUI>("BgUpFrame/group/SureButton/Text");
        mBtnCancleText = GetChildUIScript<TextMeshProUGUI>("BgUpFrame/group/CancelButton/Text");
        mBtnClose = GetChildUIScript<Button>("BgUpFrame/CloseButton");

        InitEvent();
    }
    void InitEvent()
    {
        mBtnSure.onClick.AddListener(() =>
        {
            OnSure();
        });
        mBtnCancle.onClick.AddListener(() =>
        {
            OnCancel();
        });
        // The close button shares the cancel path, so it also runs mCancelCallback.
        mBtnClose.onClick.AddListener(() =>
        { 
            OnCancel();
        });
    }
    void OnSure()
    {
        // The callback runs before Hide, so a callback that calls Show again has its dialog hidden
        // right after.
        mSureCallback?.Invoke();
        this.Hide();
    }
    void OnCancel()
    {
        mCancelCallback?.Invoke();
        this.Hide();
    }
    T GetChildUIScript<T>(string name)
    {
        var uiChild = transform.Find(name);
        if (uiChild != null)
        {
            return uiChild.gameObject.GetComponent<T>();
        }
        else
        {
            // Returns null for a missing path, so a renamed prefab child shows up later as a
            // NullReferenceException in InitEvent or Show.
            return default(T);
        }
    }


}
