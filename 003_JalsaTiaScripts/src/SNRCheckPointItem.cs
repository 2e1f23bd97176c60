using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// One dot of the signal-to-noise check: it moves along its direction every frame and, once it
    /// leaves the 600x600 field, comes back in at the opposite edge. A paused dot stands still.
    /// </summary>
    public class SNRCheckPointItem : MonoBehaviour
    {
        private const float HALF_FIELD = 300f;

        public bool IsPause { get; set; }

        private Vector3 mMoveDirection;
        private float mSpeed = 60f;

        /// <summary>
        /// A large dot moves 90 units a second, a small one 60 (one cell of the 10x10 grid).
        /// </summary>
        public void SetIsMax(bool isMax)
        {
            mSpeed = isMax ? 90f : 60f;
        }

        public void SetMoveDirection(Vector3 direction)
        {
            mMoveDirection = direction;
        }

        void Update()
        {
            if (IsPause) return;
            Vector3 pos = transform.localPosition + mMoveDirection * (mSpeed * Time.deltaTime);
            if (pos.x > HALF_FIELD) pos.x -= 2 * HALF_FIELD;
            else if (pos.x < -HALF_FIELD) pos.x += 2 * HALF_FIELD;
            if (pos.y > HALF_FIELD) pos.y -= 2 * HALF_FIELD;
            else if (pos.y < -HALF_FIELD) pos.y += 2 * HALF_FIELD;
            transform.localPosition = pos;
        }
    }
}
