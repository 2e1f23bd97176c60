/*
 * Steers a 2D physics ball toward the player's on-screen gaze point from the Tobii eye tracker,
 * and moves a UI target to a random place whenever the ball reaches it. Each frame, Update reads
 * the gaze, turns the ball's world position into screen pixels, sets the rigidbody's velocity,
 * then compares ball and target in screen space.
 */
using Tobii.Gaming;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Demo
{
    public class BallControl : MonoBehaviour
    {

        public Transform mBall;
        public Transform mTarget;
        float speed = 10f;             //移动速度


        Vector2 dir = new Vector2();       //移动方向
        Vector2 ballPos = new Vector2();   //小球位置


        void Start()
        {
            if (mTarget != null)
            {
                ChangeTargetPos();
            }
        }

        // Update is called once per frame
        void Update()
        {
            GazePoint gazePoint = TobiiAPI.GetGazePoint();
            // 移动
            if (gazePoint.IsRecent())
            {

                ballPos = Camera.main.WorldToScreenPoint(mBall.position);  //将小球位置转为屏幕坐标

                // Within 40 screen pixels of the gaze, the ball is stopped rather than driven.
                if (Vector2.Distance(gazePoint.Screen, ballPos) > 40)
                {
                    // Normalizing keeps the speed at 10 whatever the distance: an offset of
                    // (300,400) gives dir (0.6,0.8) and velocity (6,8).
                    dir = (gazePoint.Screen - ballPos).normalized;        //计算方向
                    mBall.GetComponent<Rigidbody2D>().velocity = dir * speed;     //移动刚体    
                    if (dir != Vector2.zero)
                    {   //若小球移动，增加扭力
                        mBall.GetComponent<Rigidbody2D>().AddTorque(10);
                    }
                }
                else
                {
                    mBall.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
                    mBall.GetComponent<Rigidbody2D>().AddTorque(0f);
                }
            }
            

            // target
            if (Vector2.Distance(Camera.main.WorldToScreenPoint(mTarget.position), ballPos) < 40)
            {
                // ballPos only updates while the gaze is recent, so this check can use the last
                // known ball position.
                ChangeTargetPos();
            }

        }

        // 改变目标位置
        private void ChangeTargetPos()
        {
            // These ranges are anchored-position offsets around the target's anchor, spanning 1800
            // by 1000 units.
            float x = Random.Range(-900f, 900f);
            float y = Random.Range(-500f, 500f);
            mTarget.GetComponent<RectTransform>().anchoredPosition = new Vector3(x, y, 0);
        }

        public void Exit()
        {
            Application.Quit();
        }
    }

}
