/*
 * Animates a decorative field of dots. On start it clones the Point image 100 times under Kuang,
 * hides the template and scatters the clones across a square of ±320 units. Each frame while the
 * IsStop child is inactive, LinitPostion wraps dots that crossed the right or top edge, then
 * MovePoint moves the first eleven clones up and the rest to the right.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    class GifMovePoint : MonoBehaviour
    {
        Image mPoint;
        Image mKuang;
        List<GameObject> gos;
        float Movespeed;
        GameObject isStop;
        void Start()
        {
            mPoint = transform.Find("Point").GetComponent<Image>();
            mKuang = transform.Find("Kuang").GetComponent<Image>();
            gos = new List<GameObject>();
            isStop = transform.Find("IsStop").gameObject;
            // Units per frame, not scaled by frame time, so the visible speed depends on the frame
            // rate.
            Movespeed = 10;
            for (int i = 0; i < 100; i++)
            {
                CreatePoint();
            }
            GameObjectTool.SetActiveSelf(mPoint.gameObject, false);
            for (int i = 0; i < gos.Count; i++)
            {
                RandomPosition(gos[i]);
            }


        }

        // Update is called once per frame
        void Update()
        {
            if (!isStop.activeSelf)
            {
                if (gos.Count != 0)
                {
                    LinitPostion();
                    for (int i = 0; i < gos.Count; i++)
                    {
                        // i <= 10 covers indices 0 through 10, so 11 of the 100 dots rise and 89
                        // drift right.
                        if (i <= 10)
                        {
                            MovePoint(gos[i], 1);
                        }
                        else
                        {
                            MovePoint(gos[i], 4);
                        }
                    }
                }

            }

        }

        private void CreatePoint()
        {
            GameObject go = Instantiate(mPoint.gameObject);
            GameObjectTool.SetParentAndReset(go, mKuang.gameObject);

            go.transform.localPosition = Vector3.zero;
            gos.Add(go);
        }

        private void RandomPosition(GameObject go)
        {
            float x;
            float y;
            x = UnityEngine.Random.Range(-320f, 320f);
            y = UnityEngine.Random.Range(-320f, 320f);
            go.transform.localPosition = new Vector3(y, x, 0);
        }

        /// <summary>
        /// Direction codes are 1 up, 2 down, 3 left and 4 right; any other code leaves the dot in
        /// place.
        /// </summary>
        private void MovePoint(GameObject go, int a)
        {
            if (a == 1)
            {
                go.transform.localPosition += new Vector3(0, Movespeed, 0);
            }
            else if (a == 2)
            {
                go.transform.localPosition += new Vector3(0, -Movespeed, 0);
            }
            else if (a == 3)
            {
                go.transform.localPosition += new Vector3(-Movespeed, 0, 0);
            }
            else if (a == 4)
            {
                go.transform.localPosition += new Vector3(Movespeed, 0, 0);
            }
        }

        /// <summary>
        /// A dot at x 320 or more jumps to x -320; otherwise a dot at y 320 or more drops by 600,
        /// so y 325 becomes -275. Only one axis is wrapped per dot in each frame.
        /// </summary>
        private void LinitPostion()
        {
            for (int i = 0; i < gos.Count; i++)
            {
                if (gos[i].transform.localPosition.x >= 320)
                {
                    gos[i].transform.localPosition = new Vector3(-320, gos[i].transform.localPosition.y, 0);
                }
                else if (gos[i].transform.localPosition.y >= 320)
                {
                    gos[i].transform.localPosition = new Vector3(gos[i].transform.localPosition.x, gos[i].transform.localPosition.y - 600, 0);
                }
            }

        }
    }
}
