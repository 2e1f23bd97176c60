/*
 * Shows a short message popup on the top canvas. Init must run first to find the Tips object, its
 * image and its text. ShowTips then resets both to opaque white and fades them out, hiding the
 * popup when the image fade ends.
 */
using DG.Tweening;
using JalsaTia.Scripts;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TipsControler : SQSingleton<TipsControler>
{
    private GameObject mTips;
    private Image mImg;
    private TextMeshProUGUI mMsg;
    private Tweener mTweenFadeImg;
    private Tweener mTweenFadeTx;

    public void Init()
    {
        mTips = GameObjectTool.FindChildObj(VSingleton<UICanvasManager>.Instance.TopCanvas, "Tips");
        mImg = mTips.GetComponent<Image>();
        mMsg = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(VSingleton<UICanvasManager>.Instance.TopCanvas, "Tips/Text");
    }

    public void ShowTips(string msg, float tm = 1f)
    {
        // Killing the running fades first means their OnComplete does not hide a newly shown tip.
        mTweenFadeImg?.Kill();
        mTweenFadeTx?.Kill();
        mTips.transform.localRotation = Quaternion.identity;
        mImg.color = Color.white;
        mMsg.color = Color.white;
        mMsg.SetText(msg);
        mTips.SetActive(true);
        // With the default tm of 1, both the text and the image reach zero alpha after one second.
        mTweenFadeTx = mMsg.DOFade(0,tm).SetEase(Ease.InCirc);
        mTweenFadeImg = mImg.DOFade(0, tm).SetEase(Ease.InCirc).OnComplete(()=>
        {
            mTips.SetActive(false);
            mTips.transform.localPosition = Vector3.zero;
            mImg.color = Color.white;
        });
    }
}
