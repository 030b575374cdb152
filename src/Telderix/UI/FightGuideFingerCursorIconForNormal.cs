/*
 * Shows one of four arrow effects on a guide finger cursor, chosen by where the cursor's Border
 * image sits relative to the visible screen. EnableArrowByDirection compares the Border's world
 * corners with the screen corners seen by the parent Canvas's world camera, and activates the
 * matching arrow through SetArrorFx. DisableArrows hides all four. Awake caches the arrows and the
 * Border, so both public methods need Awake to have run.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class FightGuideFingerCursorIconForNormal : MonoBehaviour
    {
        /// <summary>
        /// Values are used as indexes into arrowFxs, so the UIFxLoopUpDown children must be found
        /// in this order: right-down, right-up, left-up, left-down.
        /// </summary>
        private enum Direction
        {
            RightDown,
            RightUp,
            LeftUp,
            LeftDown,
        }

        private Transform tran;

        private UIFxLoopUpDown[] arrowFxs;
        private UnityEngine.UI.Image border;

        void Awake()
        {
            tran = transform;

            arrowFxs = tran.GetComponentsInChildren<UIFxLoopUpDown>();

            border = tran.GetChildComponent<UnityEngine.UI.Image>("Border");
        }

        public void EnableArrowByDirection()
        {
            var camera = gameObject.GetComponentInParent<Canvas>().worldCamera;

            // These are the screen's bottom-left and top-right corners in world space, at viewport
            // depth 0.
            Vector3 leftDownViewPortPoint = camera.ViewportToWorldPoint(new Vector3(0, 0, 0));
            Vector3 rightUpViewPortPoint = camera.ViewportToWorldPoint(new Vector3(1, 1, 0));

            Vector3[] conners = new Vector3[4];
            // GetWorldCorners fills bottom-left, top-left, top-right, bottom-right, so [0] is the
            // Border's bottom-left and [2] is its top-right.
            border.rectTransform.GetWorldCorners(conners);
            if (leftDownViewPortPoint.x <= conners[0].x && rightUpViewPortPoint.x >= conners[2].x && leftDownViewPortPoint.y <= conners[0].y && rightUpViewPortPoint.y >= conners[2].y)
            { // 在屏幕中,箭头方向向右
                SetArrorFx((int)Direction.RightDown);
            }
            else if (leftDownViewPortPoint.y > conners[0].y)
            { // 在屏幕下
                if (rightUpViewPortPoint.x >= conners[2].x)
                { // 在屏幕中
                    SetArrorFx((int)Direction.RightUp);
                }
                else
                { // 在屏幕右
                    SetArrorFx((int)Direction.LeftUp);
                }
            }
            else if (rightUpViewPortPoint.y < conners[2].y)
            { // 在屏幕上
                if (rightUpViewPortPoint.x >= conners[2].x)
                { // 在屏幕中
                    SetArrorFx((int)Direction.RightDown);
                }
                else
                { // 在屏幕右
                    SetArrorFx((int)Direction.LeftDown);
                }
            }
            else if (leftDownViewPortPoint.x > conners[0].x)
            { // 在屏幕左
                if (leftDownViewPortPoint.y > conners[0].y)
                { // 在屏幕下
                    SetArrorFx((int)Direction.RightUp);
                }
                else
                { // 在屏幕上
                    SetArrorFx((int)Direction.RightDown);
                }
            }
            else if (rightUpViewPortPoint.x < conners[2].x)
            { // 在屏幕右
                if (leftDownViewPortPoint.y > conners[0].y)
                { // 在屏幕下
                    SetArrorFx((int)Direction.LeftDown);
                }
                else
                { // 在屏幕上
                    SetArrorFx((int)Direction.LeftUp);
                }
            }
        }

        public void DisableArrows()
        {
            for (int i = 0; i < arrowFxs.Length; i++)
            {
                arrowFxs[i].gameObject.SetActiveEfficiently(false);
            }
        }

        private void SetArrorFx(int index)
        {
            // Activates only the effect at index and hides the rest. An index past the end of the
            // array leaves all effects hidden.
            for (int i = 0; i < arrowFxs.Length; i++)
            {
                if (i == index)
                {
                    arrowFxs[i].gameObject.SetActiveEfficiently(true);
                }
                else
                {
                    arrowFxs[i].gameObject.SetActiveEfficiently(false);
                }
            }
        }
    }
}
