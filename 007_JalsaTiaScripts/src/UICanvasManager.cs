using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// The UI root prefab under the scene's "Canvas" (whose "Camera" renders it): the background
    /// "Bg", a layer per panel level ("Layer1", ...; TOP_LEVEL for tips and loading) and TopCanvas
    /// with the toast "Tips" (text "Tips/Text") and the back key hint "QuitTip".
    /// </summary>
    public class UICanvasManager : VSingleton<UICanvasManager>
    {
        /// <summary>
        /// Level of the overlay layer, above every panel level.
        /// </summary>
        public const int TOP_LEVEL = 100;

        public Canvas Canvas { get; private set; }

        public Camera CameraCanvas { get; private set; }

        public GameObject TopCanvas { get; private set; }

        private GameObject mUIRoot;
        private GameObject mBg;

        private void Awake()
        {
            GameObject canvas = GameObject.Find("Canvas");
            Canvas = canvas.GetComponent<Canvas>();
            CameraCanvas = GameObjectTool.GetChildUIScript<Camera>(canvas, "Camera");
            // The UI root is a prefab; its children are found by path.
            mUIRoot = ResTool.Load<GameObject>("UI/Common/UIRoot");
            mUIRoot.name = "UIRoot";
            GameObjectTool.SetParentAndReset(mUIRoot, canvas);
            mBg = GameObjectTool.FindChildObj(mUIRoot, "Bg");
            TopCanvas = GameObjectTool.FindChildObj(mUIRoot, "TopCanvas");
            GameObjectTool.FindChildObj(TopCanvas, "Tips").SetActive(false);
            GameObjectTool.FindChildObj(TopCanvas, "QuitTip").SetActive(false);
        }

        /// <summary>
        /// The layer that panels of the given level are put under, "Layer" + level in the UI root.
        /// </summary>
        public Transform GetLayer(int level)
        {
            return GameObjectTool.FindChildTran(mUIRoot, "Layer" + level);
        }

        public void SetBGVisble(bool visible)
        {
            mBg.SetActive(visible);
        }
    }
}
