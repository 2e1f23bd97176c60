/*
 * Preloads two sprites for each key from 1 to 12 into a dictionary during Init, and Refresh looks
 * up one key chosen at random.
 */
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class FVFCheckView : CheckTypeBaseView
    {
        const float UNIT_PIXEL = 14.0625f;
        private Image imageRed;
        private Image imageBlue;
        private Vector2 mRedPos;
        private Vector2 mBluePos;

        private int mStep = 0;

        /// <summary>
        /// Each list holds two sprites: index 0 loaded from E_B_{key} and index 1 from E_R_{key}.
        /// </summary>
        private XDictionary<int, XList<Sprite>> mCachePicDict;
        #region BasePanel
        public override void Init()
        {
            base.Init();
            imageRed = GameObjectTool.FindChildObj(Root, "showQuestion/red").GetComponent<Image>();
            imageBlue = GameObjectTool.FindChildObj(Root, "showQuestion/blue").GetComponent<Image>();
            mCachePicDict = new XDictionary< int, XList <Sprite> >();
            XList<Sprite> tList = null;
            for (int i = 1; i <= 12; i++)
            {
                tList = new XList<Sprite>(2);
                tList.Add(ResTool.LoadNoInstantiate<Sprite>(ResTool.GetResPath($"Texture/Check/FVF/E_B_{i}", "png")));
                tList.Add(ResTool.LoadNoInstantiate<Sprite>(ResTool.GetResPath($"Texture/Check/FVF/E_R_{i}", "png")));
                mCachePicDict.Add(i, tList);
            }
        }

        public override void OnShow()
        {
            base.OnShow();

        }

        public void Refresh()
        {
            // The result ranges 1 to 12, matching the keys filled in Init.
            int keyIndex = UnityEngine.Random.Range(0, 100) % 12 + 1;
            var curData = mCachePicDict[keyIndex];
        }
        #endregion

        #region BaseView

        #endregion

        #region OtherFunction
        #endregion
    }
}
