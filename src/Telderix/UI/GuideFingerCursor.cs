/*
 * Drives the guide's pointing cursor. Each frame it moves an icon onto a target UI element and
 * picks one of four arrow effects from where the highlight border sits on screen. It can also
 * place a non-interactive copy of the target at the same spot. GuideWindow supplies the target
 * through SetSourceTrans and toggles copy mode, clickability and the arrow flag, and clicking the
 * icon reports back through the parent GuideWindow. The copy lives under the FakeDocker child and
 * is rebuilt whenever the target changes while copy mode is on.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using Telderix.GameGuide;

namespace Telderix.UI
{
    public class GuideFingerCursor: MonoBehaviour
    {
        Transform tran;
        Image bgImage;
        Transform fakeTranHost;
        Transform sourceTrigger;
        bool requiredFakeUIObject;
        ButtonSimple gqsbButton;
        List<UIFxLoopUpDown> arrowFxs;
        Image haloImage;
        Image border;
        GuideWindow hostWin;

        void Awake()
        {
            // Children are found by fixed paths under this object, so the prefab must keep Icon,
            // FakeDocker, Icon/IconImage and Icon/Border.
            tran = gameObject.transform;
            bgImage = tran.GetChildComponent<Image>("Icon");
            fakeTranHost = tran.GetChildComponent<Transform>("FakeDocker");
            gqsbButton = tran.GetChildComponent<ButtonSimple>("Icon");
            gqsbButton.AppendClick(OnClickedGqsbButton);
            haloImage = tran.GetChildComponent<Image>("Icon/IconImage");
            arrowFxs = tran.GetChildComponents<UIFxLoopUpDown>("Icon");
            border = tran.GetChildComponent<Image>("Icon/Border");
            hostWin = GetComponentInParent<GuideWindow>();
        }

        void OnEnable()
        {
            // The icon is hidden on each enable until FollowTarget manages to place it, so it
            // cannot be clicked before it is positioned.
            gqsbButton.gameObject.SetActiveEfficiently(false);
        }

        void OnClickedGqsbButton()
        {
            hostWin.RequestPostGuideDone();
        }

        enum Direction
        {
            RightDown,
            RightUp,
            LeftUp,
            LeftDown,
        }

        public void SetSourceTrans(Transform sourceTrigger)
        {
            this.sourceTrigger = sourceTrigger;
            if(requiredFakeUIObject)
            {
                fakeTranHost.DestroyAllChildrenImmediate();
                CloneFakeTransform();
            }
        }

        private bool isDisplayArrowIcon;
        /// <summary>
        /// index is a Direction value, so arrowFxs is read in the order RightDown, RightUp, LeftUp,
        /// LeftDown. Every other arrow is turned off, and the chosen one shows only while
        /// isDisplayArrowIcon is set.
        /// </summary>
        void SetArrorFx(int index)
        {
            for(var i = 0; i < arrowFxs.Count; i ++)
            {
                if(i == index)
                {
                    arrowFxs[i].gameObject.SetActiveEfficiently(isDisplayArrowIcon);
                }
                else
                {
                    arrowFxs[i].gameObject.SetActiveEfficiently(false);
                }
            }
        }

        void CloneFakeTransform()
        {
            if(sourceTrigger != null)
            {
                // The trigger's parent is copied rather than the trigger itself. It is recentred
                // on its pivot and anchors so it lines up with fakeTranHost's position.
                var go = GameObject.Instantiate(sourceTrigger.parent.gameObject);
                go.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);
                go.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
                go.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
                go.transform.SetParent(fakeTranHost);
                // Inactive children are included. Graphics stop catching raycasts and lose their
                // material, selectables are disabled, and components of types derived from
                // GuideTrigger are destroyed.
                MonoBehaviour[] monos = go.transform.GetComponentsInChildren<MonoBehaviour>(true);
                for(int i = 0; i < monos.Length; ++i)
                {
                    if(monos[i].GetType().IsSubclassOf(typeof(MaskableGraphic)))
                    {
                        ((MaskableGraphic)monos[i]).raycastTarget = false;
                        ((MaskableGraphic)monos[i]).material = null;
                    }
                    else if(monos[i].GetType().IsSubclassOf(typeof(Selectable)))
                    {
                        ((Selectable)monos[i]).enabled = false;
                    }
                    else if(monos[i].GetType().IsSubclassOf(typeof(GuideTrigger)))
                    {
                        Destroy((GuideTrigger)monos[i]);
                    }
                }
                
                var resizer = go.gameObject.AddComponent<ContentSizeFitter>();
                resizer.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                resizer.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
                go.transform.Normalize();
            }
        }

        void FollowTarget()
        {
            if (sourceTrigger != null)
            {
                // The target's point goes to screen space with its own canvas camera and back to
                // world space with the cursor's canvas camera. This lands the icon on the target
                // even when the two canvases use different cameras.
                var canvas = sourceTrigger.GetComponentInParent<Canvas>();
                if (canvas != null)
                {
                    Vector3 wp = canvas.worldCamera.WorldToScreenPoint(sourceTrigger.position);
                    wp.z = 0;
                    var wp2 = bgImage.GetComponentInParent<Canvas>().worldCamera.ScreenToWorldPoint(wp);
                    bgImage.transform.position = wp2;
                    fakeTranHost.transform.position = wp2;

                    EnableArrowByDirection();
                    gqsbButton.gameObject.SetActiveEfficiently(true);
                }
            }
        }

        void EnableArrowByDirection()
        {
            // worldpos and worldpos2 are the screen's bottom-left and top-right corners in world
            // space. GetWorldCorners fills v as bottom-left, top-left, top-right, bottom-right, so
            // v[0] and v[2] are the border's lower-left and upper-right corners.
            Camera currentCamera = gameObject.GetComponentInParent<Canvas>().worldCamera;
            Vector3 worldpos = currentCamera.ViewportToWorldPoint(new Vector3(0, 0, 0));
            Vector3 worldpos2 = currentCamera.ViewportToWorldPoint(new Vector3(1, 1, 0));
            Vector3[] v = new Vector3[4];
            border.rectTransform.GetWorldCorners(v);
            // A border fully on screen gets RightDown. Otherwise the first edge found off screen
            // picks the arrow, checked in the order bottom, top, left, right. One of these always
            // holds, so an arrow is always chosen.
            if (worldpos.x <= v[0].x && worldpos2.x >= v[2].x && worldpos.y <= v[0].y && worldpos2.y >= v[2].y)
            {
                SetArrorFx((int)Direction.RightDown);
            }
            else if (worldpos.y > v[0].y)
            {
                if (worldpos2.x >= v[2].x)
                {
                    SetArrorFx((int)Direction.RightUp);
                }
                else
                {
                    SetArrorFx((int)Direction.LeftUp);
                }
            }
            else if (worldpos2.y < v[2].y)
            {
                if (worldpos2.x >= v[2].x)
                {
                    SetArrorFx((int)Direction.RightDown);
                }
                else
                {
                    SetArrorFx((int)Direction.LeftDown);
                }
            }
            else if (worldpos.x > v[0].x)
            {
                // The bottom-edge case is handled above, so this test is false here and the
                // left-edge case always gives RightDown. Likewise, the right-edge case below
                // always gives LeftUp.
                if (worldpos.y > v[0].y)
                {
                    SetArrorFx((int)Direction.RightUp);
                }
                else
                {
                    SetArrorFx((int)Direction.RightDown);
                }
            }
            else if (worldpos2.x < v[2].x)
            {
                if (worldpos.y > v[0].y)
                {
                    SetArrorFx((int)Direction.LeftDown);
                }
                else
                {
                    SetArrorFx((int)Direction.LeftUp);
                }
            }
        }

        public void EnableCopyFakeUI()
        {
            requiredFakeUIObject = true;
            // Old copies are destroyed immediately before cloning, so only one copy sits under
            // FakeDocker.
            fakeTranHost.DestroyAllChildrenImmediate();
            CloneFakeTransform();
        }

        public void DisableCopyFakeUI()
        {
            requiredFakeUIObject = false;
            fakeTranHost.DestroyAllChildrenImmediate();
        }

        public void Show()
        {
            gameObject.SetActiveEfficiently(true);
            // Positions the icon at once rather than waiting for the next Update.
            FollowTarget();
        } 

        public void Hide()
        {
            gameObject.SetActiveEfficiently(false);
        }

        public void EnableClickable()
        {
            bgImage.raycastTarget = true;
        }

        public void DisableClickable()
        {
            bgImage.raycastTarget = false;
        }

        public void Update()
        {
            // FollowTarget already picks the arrow when it finds a canvas. This second call keeps
            // the arrows updated even when there is no target.
            FollowTarget();
            EnableArrowByDirection();
        }

        public void ShowArrowIcon()
        {
            // Only SetArrorFx reads this flag, so the change shows on the next arrow update, at
            // the latest in the next Update.
            isDisplayArrowIcon = true;
        }
        
        public void HideArrowIcon()
        {
            isDisplayArrowIcon = false;
        }
    }
}
