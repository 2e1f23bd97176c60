/*
 * Drives one help row under a root object, made of a text and an optional image. Init stores the
 * root and looks up its ContentText and ContentImage children. RefreshModel then writes a child
 * model into them and shows the row, so Init must succeed first or RefreshModel has no components
 * to use.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 单项视图
    /// </summary>
    public class CheckHelpItemView
    {

        /// <summary>
        /// 根节点
        /// </summary>
        private GameObject mRoot;

        /// <summary>
        /// 文本
        /// </summary>
        private TextMeshProUGUI mContentText;

        /// <summary>
        /// 图片
        /// </summary>
        private Image mContentImage;

        /// <summary>
        /// 数据模型
        /// </summary>
        private CheckHelpChildModel mCheckHelpChildModel;


        public void Init(GameObject root)
        {
            mRoot = root;

            // With no root the child lookups are skipped, so both components stay unset.
            if (mRoot == null)
            {
                Logger.LogError("InstructionsItemView 没有Root。");
                return;
            }

            InitView();
        }

        private void InitView()
        {
            mContentText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(mRoot, "ContentText");
            mContentImage = GameObjectTool.GetChildUIScript<Image>(mRoot, "ContentImage");
        }

        public void RefreshModel(CheckHelpChildModel model)
        {
            mCheckHelpChildModel = model;
            
            mContentText.SetText(mCheckHelpChildModel.Content);
            
            // An empty or whitespace Picture hides the image instead of loading a sprite.
            if (string.IsNullOrWhiteSpace(mCheckHelpChildModel.Picture))
            {
                GameObjectTool.SetActiveSelf(mContentImage.gameObject, false);
            }
            else
            {
                // The picture name is turned into a png resource path, and SetNativeSize sizes the
                // image to the loaded sprite.
                mContentImage.sprite = ResTool.LoadNoInstantiate<Sprite>(ResTool.GetResPath(mCheckHelpChildModel.Picture, "png"));
                mContentImage.SetNativeSize();
                GameObjectTool.SetActiveSelf(mContentImage.gameObject, true);
            }
            
            GameObjectTool.SetActiveSelf(mRoot, true);
        }
    }
}
