/*
 * Lays out one level's group of images. Init records each child's local position and Image, then
 * shuffles the positions in a seeded random order. Child 0 gets the differing sprite and every
 * other child the shared sprite, both read from KongjianVRControl.Instance.statcImageList[0]. All
 * images are sized from a visual angle, and each gets a KongjianItem whose isDiff flag the
 * controller checks on a click.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class RandomChildPosition : MonoBehaviour
    {
        /// <summary>
        /// Records the last seed passed to RandomPosition; the same seed and starting positions
        /// give the same order.
        /// </summary>
        public int posSeed;
        public int imageSeed;

        public Sprite target;
        public Sprite difTarget;

        //当前index
        public int cur_index;

        //positions
        private List<Vector3> childPositions = new List<Vector3>();
        public List<Vector3> randomPositions = new List<Vector3>();
        public List<Image> imageList = new List<Image>();

        void Update()
        {
        }

        public void Init(int randSeed, int sprintAngle, int _shibiao, bool isKongJianScene)
        {
            // RandomPosition empties childPositions, so every Init captures the layout again;
            // imageList is rebuilt with it, so child 0 stays the one differing image.
            if (childPositions.Count <= 0)
            {
                imageList.Clear();
                foreach (Transform item in transform)
                {
                    childPositions.Add(item.localPosition);
                    imageList.Add(item.GetComponent<Image>());
                }
            }

            RandomPosition(randSeed);

            var sp = KongjianVRControl.Instance.statcImageList[0];
            //vision_sprites 视力图UI的大小, 就是保证A视标一样大
            float height = Mathf.Tan(Mathf.Deg2Rad * _shibiao) * 1250 * 2;
            var diffImage = sp.diffImage;
            var pubImage = sp.pubImage;
            if (isKongJianScene)
            {
                Sprite tempSprite = diffImage;
                // In the scene mode the two sprites swap roles for angles 179 to 359, which is 181
                // of the 360 possible angles, and no rotation is applied.
                if (sprintAngle >= 179)
                {
                    diffImage = pubImage;
                    pubImage = tempSprite;
                }
            }

            for (int i = 0; i < imageList.Count; i++)
            {
                if (i == 0)
                {
                    //设置差异标
                    //设置为差异图
                    imageList[i].sprite = diffImage;
                    //如果是固定模式  差异图角度旋转
                    if (!isKongJianScene)
                    {
                        // Only the differing image is rotated; the shared images keep their
                        // rotation.
                        imageList[i].rectTransform.localEulerAngles = new Vector3(0, 0, sprintAngle);
                    }
                }
                else
                {
                    //设置为公开图
                    imageList[i].sprite = pubImage;
                }

                imageList[i].GetComponent<RectTransform>().sizeDelta = new Vector2(height, height);
                //图片铺满BoxCollider (关键)
                imageList[i].type = Image.Type.Filled;
                //图片长宽比例显示();
                imageList[i].preserveAspect = true;
                // isDiff is rewritten on every Init, so the flag always follows child 0 of
                // imageList.
                KongjianItem item = imageList[i].gameObject.GetOrAddComponent<KongjianItem>();
                if (i == 0)
                {
                    item.isDiff = true;
                }
                else
                {
                    item.isDiff = false;
                }
            }
        }

        public void SetImageSize(int _shibiao)
        {
            //vision_sprites 视力图UI的大小, 就是保证A视标一样大
            float height = Mathf.Tan(Mathf.Deg2Rad * _shibiao) * 1250 * 2;
            for (int i = 0; i < imageList.Count; i++)
            {
                imageList[i].GetComponent<RectTransform>().sizeDelta = new Vector2(height, height);
                // Requires a BoxCollider on each image, sized to match the rect with a depth of 1.
                imageList[i].GetComponent<BoxCollider>().size = new Vector3(height, height, 1);
            }
        }

        /// <summary>
        /// 随机位置
        /// </summary>
        public void RandomPosition(int randSeed)
        {
            // If the child count no longer matches the captured positions, the layout is left
            // untouched and childPositions is not emptied.
            if (gameObject.transform.childCount != childPositions.Count)
            {
                return;
            }

            int seed = randSeed;
            posSeed = seed;

            randomPositions = new List<Vector3>();
            // Reseeds Unity's shared random state, so draws made elsewhere afterwards also follow
            // this seed.
            UnityEngine.Random.InitState(seed);
            // Draws positions without replacement until childPositions is empty, giving a random
            // permutation; with three positions the first draw picks one of three, the next one of
            // two.
            while (childPositions.Count > 0)
            {
                int index = UnityEngine.Random.Range(0, childPositions.Count);
                randomPositions.Add(childPositions[index]);
                childPositions.RemoveAt(index);
            }

            int i = 0;
            foreach (Transform item in gameObject.transform)
            {
                // Children are visited in hierarchy order, so child i takes the i-th drawn
                // position.
                item.localPosition = randomPositions[i];
                i++;
            }
        }
    }
}
