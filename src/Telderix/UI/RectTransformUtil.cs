/*
 * Positions one RectTransform against another, possibly on different canvases, by converting
 * points through screen space. SetTargetAdjacentToSourceDynamically finds which screen quadrant
 * holds the source's center and places the target against the source corner that faces the screen
 * center. SetCenterAtTargetCenter aligns two centers. Both use TransformRectPoint, which maps a
 * local point of one rect into the other's anchoredPosition space, using the camera each rect's
 * canvas picks in GetCamera.
 */
using UnityEngine;

namespace Telderix.UI
{
    public static class RectTransformUtil
    {
        public enum Corner
        {
            LeftBottom = 0,
            LeftTop = 1,
            RightTop = 2,
            RightBottom = 3,
        }

        /// <summary>
        /// 目标窗口与参照物窗口紧挨着
        /// </summary>
        /// <param name="sourceRectTransform">参照物RectTransform</param>
        /// <param name="targetRectTransform">目标RectTransform</param>
        public static void SetTargetAdjacentToSourceDynamically(RectTransform sourceRectTransform, RectTransform targetRectTransform)
        {
            // Runs pending layout first, so the rect sizes and positions read below are current.
            Canvas.ForceUpdateCanvases();

            Vector2 sourceInTargetPoint = Vector2.zero;

            // The quadrant of the source center decides which source corner the target hugs and
            // which way it extends.
            Corner sourceCorner = GetCornerRelativeToScreen(sourceRectTransform);

            switch (sourceCorner)
            {
                case Corner.LeftBottom:
                    // For a source in the bottom-left quadrant, the code takes the source's
                    // bottom-right corner and adds half the target size up and right. The target's
                    // bottom-left then touches that corner; for example, a 200x100 target shifts
                    // by (100, 50).
                    sourceInTargetPoint = TransformRectPoint(sourceRectTransform, new Vector2(sourceRectTransform.rect.xMax, sourceRectTransform.rect.yMin), targetRectTransform)
                        + new Vector2(targetRectTransform.sizeDelta.x / 2, targetRectTransform.sizeDelta.y / 2);
                    break;
                case Corner.LeftTop:
                    // For a source in the top-left quadrant, the code takes the source's top-right
                    // corner and shifts right and down, so the target hangs below that corner.
                    sourceInTargetPoint = TransformRectPoint(sourceRectTransform, new Vector2(sourceRectTransform.rect.xMax, sourceRectTransform.rect.yMax), targetRectTransform)
                        + new Vector2(targetRectTransform.sizeDelta.x / 2, -targetRectTransform.sizeDelta.y / 2);
                    break;
                case Corner.RightTop:
                    // For a source in the top-right quadrant, the code takes the source's top-left
                    // corner and shifts left and down.
                    sourceInTargetPoint = TransformRectPoint(sourceRectTransform, new Vector2(sourceRectTransform.rect.xMin, sourceRectTransform.rect.yMax), targetRectTransform)
                        + new Vector2(-targetRectTransform.sizeDelta.x / 2, -targetRectTransform.sizeDelta.y / 2);
                    break;
                case Corner.RightBottom:
                    // For a source in the bottom-right quadrant, the code takes the source's
                    // bottom-left corner and shifts left and up.
                    sourceInTargetPoint = TransformRectPoint(sourceRectTransform, new Vector2(sourceRectTransform.rect.xMin, sourceRectTransform.rect.yMin), targetRectTransform)
                        + new Vector2(-targetRectTransform.sizeDelta.x / 2, targetRectTransform.sizeDelta.y / 2);
                    break;
                // GetCornerRelativeToScreen returns only the four corners above, so this branch is
                // not reached.
                default:
                    break;
            }
            // Subtracting rect.center places the target's rect center on the computed point
            // whatever its pivot.
            targetRectTransform.anchoredPosition = sourceInTargetPoint - targetRectTransform.rect.center;
        }

        /// <summary>
        /// 保持源窗口中心与目标窗口中心相同
        /// </summary>
        public static void SetCenterAtTargetCenter(this RectTransform sourceRectTransform, RectTransform targetRectTransform)
        {
            // Maps the target's center into the source's anchoredPosition space; subtracting the
            // source's own rect.center then makes the two centers coincide.
            Vector2 sourceInTargetPoint = TransformRectPoint(targetRectTransform, targetRectTransform.rect.center, sourceRectTransform);
            sourceRectTransform.anchoredPosition = sourceInTargetPoint - sourceRectTransform.rect.center;
        }

        /// <summary>
        /// Splits the screen at half width and half height. A center exactly on a midline counts as
        /// left or bottom.
        /// </summary>
        private static Corner GetCornerRelativeToScreen(RectTransform rectTransform)
        {
            Vector2 center = GetCenterInScreen(rectTransform);
            if (center.x <= Screen.width / 2f)
            {
                if (center.y <= Screen.height / 2f)
                {
                    return Corner.LeftBottom;
                }
                return Corner.LeftTop;
            }
            if (center.y <= Screen.height / 2f)
            {
                return Corner.RightBottom;
            }
            return Corner.RightTop;
        }

        private static Vector2 TransformRectPoint(RectTransform sourceRectTransform, Vector2 sourcePoint, RectTransform targetRectTransform)
        {
            Camera sourceCam = GetCamera(sourceRectTransform);
            Vector3 foreheadCornerPositionInSourceWorldSpace = sourceRectTransform.TransformPoint(sourcePoint);
            Vector2 foreheadCornerPositionInSreenSpace = RectTransformUtility.WorldToScreenPoint(sourceCam, foreheadCornerPositionInSourceWorldSpace);
            Camera targetCam = GetCamera(targetRectTransform);
            Vector2 sourceInTargetPoint;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(targetRectTransform, foreheadCornerPositionInSreenSpace, targetCam, out sourceInTargetPoint);
            // Adding the current anchoredPosition turns the pivot-relative local point into an
            // anchoredPosition value that callers assign after subtracting rect.center.
            return targetRectTransform.anchoredPosition + sourceInTargetPoint;
        }

        private static Camera GetCamera(RectTransform rectTransform)
        {
            // Overlay canvases use no camera; others fall back to Camera.main when worldCamera is
            // unset. A RectTransform with no parent Canvas throws here.
            Canvas canvas = rectTransform.GetComponentInParent<Canvas>();
            if (canvas.rootCanvas.renderMode == RenderMode.ScreenSpaceOverlay)
            {
                return null;
            }
            return canvas.worldCamera ?? Camera.main;
        }

        /// <summary>
        /// Gives the screen position of the rect's center; it is used only to choose the quadrant.
        /// </summary>
        private static Vector2 GetCenterInScreen(RectTransform rectTransform)
        {
            Camera cam = GetCamera(rectTransform);
            Vector3 cornerPositionInSourceWorldSpace = rectTransform.TransformPoint(rectTransform.rect.center);
            return RectTransformUtility.WorldToScreenPoint(cam, cornerPositionInSourceWorldSpace);
        }
    }
}
