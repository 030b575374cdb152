/*
 * Mirrors one Image onto another every frame: once SetContent supplies both images, Update copies
 * the material, enabled flag and sprite from the first to the second, assigning each one only when
 * it differs.
 */
using UnityEngine.UI;
using UnityEngine;

namespace Telderix.UI
{
    public class ButtonTweenScaleFollower : MonoBehaviour
    {
        Image orignalImg;
        Image copyImg;

        public void SetContent(Image orignalImg, Image copyImg)
        {
            this.orignalImg = orignalImg;
            this.copyImg = copyImg;
        }



        private void Update()
        {
            // Does nothing until SetContent has supplied both images.
            if(orignalImg != null && copyImg != null)
            {
                if (orignalImg.material != copyImg.material)
                    copyImg.material = orignalImg.material;
                if (orignalImg.enabled != copyImg.enabled)
                    copyImg.enabled = orignalImg.enabled;
                if (orignalImg.sprite != copyImg.sprite)
                    copyImg.sprite = orignalImg.sprite;
            }
        }
    }
}
