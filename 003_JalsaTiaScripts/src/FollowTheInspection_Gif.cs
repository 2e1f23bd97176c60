/*
 * Plays a looping demo of a ball stepping between four fixed UI points. After a one-second start
 * delay it jumps to the second point. Each cycle then waits, glides to the next point with a
 * DOTween move, and at the end snaps back to the first point. Update drives the cycle through
 * index, which the tween completion callbacks advance, while AniTime measures how long the ball
 * stays at each point. HideGameObject swaps which of the ball's two children, icon or circle, is
 * visible at each step.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class FollowTheInspection_Gif : MonoBehaviour
    {
        GameObject ball;

        GameObject Icon;
        GameObject Circle;

        bool isFirst;

        float time;

        List<Vector3> PostionData;
        float AniTime;

        int index = 0;

        void OnEnable()
        {
            ball = transform.Find("Ball").gameObject;
            Icon = transform.Find("Ball/icon").gameObject;
            Circle = transform.Find("Ball/circle").gameObject;

            // Rebuilt on every enable; each Vector2 converts to a Vector3 with z = 0. Update only
            // reads entries 0 to 3.
            PostionData = new List<Vector3>();
            //1
            PostionData.Add(new Vector2(-211.2f, 163.5f));
            //2
            PostionData.Add(new Vector2(239f, 163.5f));

            //3
            PostionData.Add(new Vector2(-211.2f, 65.6f));
            //4 
            PostionData.Add(new Vector2(238.1f, 64.8f));

            //5
            PostionData.Add(new Vector2(-214f, -33f));

            //6
            PostionData.Add(new Vector2(238.1f, -33f));

            //7
            PostionData.Add(new Vector2(-213.1f, -129f));

            //8
            PostionData.Add(new Vector2(241.7f, -129f));

            // Re-arms the start delay and the cycle, so each enable replays the demo from the
            // first step.
            isFirst = true;

            AniTime = 0f;

            index = 0;
        }

        void Update()
        {
            // time only accumulates while isFirst is set. Once it passes one second, MoveCircle
            // runs once and this branch stays off until the next enable.
            if (isFirst)
            {
                //等待一秒播放动画
                time += Time.deltaTime;
                if (time >= 1)
                {
                    MoveCircle();
                    isFirst = false;
                    time = 0f;
                }
            }

            //0位置
            if (!isFirst && index == 0)
            {
                // Between MoveCircle and the end of its 0.1 s tween, index is still 0, so AniTime
                // already counts here and the count carries into the index 1 branch.
                AniTime += Time.deltaTime;
                if (AniTime >= 1.5f)
                {
                    HideGameObject(false);
                    ball.transform.DOLocalMove(PostionData[1], 0.5f).SetEase(Ease.Linear).OnComplete(()=>
                    {
                        index = 1;
                    }) ;

                    // AniTime restarts when the tween starts. The tween takes 0.5 s and sets index
                    // in its callback, so the next branch inherits about 0.5 s and waits roughly
                    // 1.0 s more after arrival (1.5 - 0.5).
                    AniTime = 0f;
                }
            }

            //1位置
            if (index == 1)
            {
                AniTime += Time.deltaTime;
                if (AniTime >= 1.5f)
                {
                    HideGameObject(true);
                    ball.transform.DOLocalMove(PostionData[2], 0.5f).SetEase(Ease.Linear).OnComplete(() =>
                    {
                        index = 2;
                    });

                    AniTime = 0f;
                }
            }

            //2位置
            if (index == 2)
            {
                AniTime += Time.deltaTime;
                if (AniTime >= 1.5f)
                {

                    HideGameObject(false);
                    ball.transform.DOLocalMove(PostionData[3], 0.5f).SetEase(Ease.Linear).OnComplete(() =>
                    {
                        index = 3;
                    });

                    AniTime = 0f;
                }
            }

            //3位置
            if (index == 3)
            {
                AniTime += Time.deltaTime;
                if (AniTime >= 1.5f)
                {
                    // AniTime is not reset here, so it is still at least 1.5 when index becomes 0,
                    // and the index 0 branch starts the move to point 1 on the next frame.
                    ball.transform.localPosition = new Vector3(PostionData[0].x, PostionData[0].y, 0);
                    index = 0;
                }
            }
        }

        void MoveCircle()
        {
            // Same target as PostionData[1], reached in 0.1 s. The callback shows the icon, hides
            // the circle and hands control to the index 1 branch.
            ball.transform.DOLocalMove(new Vector2(239f, 163.5f), 0.1f).SetEase(Ease.Linear).OnComplete(() =>
            {
                HideGameObject(true);
                index = 1;
            });
        }

        /// <summary>
        /// true shows Icon and hides Circle; false does the reverse, so exactly one of the two is
        /// active after each call.
        /// </summary>
        void HideGameObject(bool isClose)
        {
            GameObjectTool.SetActiveSelf(Icon, isClose);
            GameObjectTool.SetActiveSelf(Circle, !isClose);
        }
    }
}
