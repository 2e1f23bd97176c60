/*
 * Lets the user drag one of a registered set of UI items and drop it on another to swap them,
 * animated with DOTween. OnBeginDrag picks the item under the pointer, OnDrag moves it with the
 * pointer, and OnEndDrag either swaps it with the item under the drop point or tweens it back. The
 * isMove flag blocks new input until the tweens finish, and items must be registered with AddItem
 * before dragging does anything.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using JalsaTia.Scripts;
using UnityEngine;
using UnityEngine.EventSystems;

public class SwapPanel :
    MonoBehaviour,
    IBeginDragHandler,
    IDragHandler,
    IEndDragHandler
{
    /// <summary>
    /// Static, so it is shared by every SwapPanel: a drag in one panel stops a new drag from
    /// starting in any other panel until OnEndDrag clears it.
    /// </summary>
    public static bool isDrag;

    private List<RectTransform> items;

    private GameObject mStartGo;
    /// <summary>
    /// Index of the dragged item in items; -1 means no item is being dragged.
    /// </summary>
    private int currentIndex = -1;
    /// <summary>
    /// World position where the dragged item started: the target for moving it back, and the
    /// destination of the other item in a swap.
    /// </summary>
    private Vector3 startPos = Vector3.zero;
    private GameObject mEndGo;
    private Vector3 endPos = Vector3.zero;
    private bool isMove = false;
    private const float MOVE_TIME = 0.2f;

    /// <summary>
    /// Slot 0 holds the move-back tween, and slots 1 and 2 hold the two swap tweens, kept so that
    /// OnDestroy can kill them.
    /// </summary>
    private Tweener[] tws;
    private void Awake()
    {
        items = new List<RectTransform>();
        currentIndex = -1;
        mStartGo = null;
        startPos = Vector3.zero;
        mEndGo = null;
        endPos = Vector3.zero;
        isMove = false;
        tws = new Tweener[3];
        // The default does nothing, so Change can call the callback without a null check unless
        // SetChangeSucAct is given null.
        ChangeSucAct = ChangeSuc;
    }

    /// <summary>
    /// 清除所有子项
    /// </summary>
    public void ClearItem()
    {
        items.Clear();
    }
    /// <summary>
    /// 添加一个格子
    /// </summary>
    /// <param name="it"></param>
    public void AddItem(RectTransform it)
    {
        items.Add(it);
    }

    private Action<GameObject, GameObject> ChangeSucAct;
    public void SetChangeSucAct(Action<GameObject,GameObject> act)
    {
        ChangeSucAct = act;
    }
    

    #region Interface Implementation
    public void OnBeginDrag(PointerEventData eventData)
    {
        if (items.Count == 0 || isMove || isDrag)
            return;

        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, results);
        if (results.Count == 0)
            return;

        List<GameObject> gos = new List<GameObject>(); 
        for (int i = 0; i < results.Count; i++)
        {
            gos.Add(results[i].gameObject);
        }

        // An item is chosen only if its own GameObject is among the raycast hits, and the first
        // match in list order wins.
        for (int i = 0; i < items.Count; i++)
        {
            if (gos.Contains(items[i].gameObject))
            { 
                currentIndex = i;
                mStartGo = items[i].gameObject;
                startPos = items[i].position;
                isDrag = true;
                break;
            }
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (items.Count == 0 || isMove)
            return;

        if (currentIndex >= 0)
        {
            //使用改变相对位置
            Vector2 targetPos = eventData.delta / transform.localScale.x;
            if (items.Count > currentIndex)
                items[currentIndex].anchoredPosition += targetPos;
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // A null mStartGo means OnBeginDrag found no item, so there is nothing to drop.
        if (items.Count == 0 || isMove || mStartGo == null) 
            return;

        for (int i = 0; i < items.Count; i++)
        {
            if (i==currentIndex)
                continue;
            if(RectTransformUtility.RectangleContainsScreenPoint(items[i],eventData.position,UICanvasManager.Instance.CameraCanvas))
            {
                mEndGo = items[i].gameObject;
                endPos = items[i].position;
                Change();
                break;
            }
        }
        if (mEndGo == null)
        {
            MoveBack();
        }
        // These are reset at once while the tweens are still running, but mStartGo and mEndGo stay
        // set until the tween's completion callback clears them.
        currentIndex = -1;
        isDrag = false;
    }

    #endregion

    private void ClearStartGo()
    {
        if (mStartGo == null)
            return;
        mStartGo.transform.localScale = Vector3.one;
        mStartGo = null;
    }

    private void MoveBack()
    {
        isMove = true;
        tws[0] = mStartGo.transform.DOMove(startPos, MOVE_TIME);
        tws[0].SetEase(Ease.OutCubic);
        tws[0].OnComplete(() =>
        { 
            ClearStartGo();
            isMove = false;
        });

        if(mEndGo != null)
        {
            mEndGo = null;
        }
    }

    private void Change()
    {
        isMove = true;
        // Swapping the sibling indices keeps the order in the hierarchy in line with the new
        // positions.
        var temp = mStartGo.transform.GetSiblingIndex();
        mStartGo.transform.SetSiblingIndex(mEndGo.transform.GetSiblingIndex());
        mEndGo.transform.SetSiblingIndex(temp);
        
        tws[1] = mStartGo.transform.DOMove(endPos, MOVE_TIME);
        tws[1].SetEase(Ease.OutCubic);
        
        tws[2] = mEndGo.transform.DOMove(startPos, MOVE_TIME);
        tws[2].SetEase(Ease.OutCubic);
        
        // Only the second tween's completion is hooked. Both tweens last MOVE_TIME, so this fires
        // when the swap ends, and the callback runs before the fields are cleared.
        tws[2].OnComplete(() =>
        {
            ChangeSucAct(mStartGo, mEndGo);
            ClearStartGo();
            isMove = false;
            mEndGo = null;
        });
    }

    private void OnDestroy()
    {
        // Killing the stored tweens stops them from running on after this component is destroyed.
        for (int i = 0; i < tws.Length; i++)
        {
            if (tws[i]!=null)
            {
                tws[i].Kill();
            }
        }
    }

    private void ChangeSuc(GameObject arg1, GameObject arg2)
    {
        
    }
}
