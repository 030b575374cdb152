/*
 * Shows or hides an animated "Kuangbao" marker by enabling its image and sprite animation
 * together. InitUI must run before SetActive, because SetActive uses the components it binds.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    public class RankedGameKuangbaoPanel : UIPanel{
        private SpriteAnimation spriteAnimation;
        private Image image;
        public override void ClearContent()
        {
        }

        public override void InitUI()
        {
            spriteAnimation = MonoExt.GetChildComponent<SpriteAnimation>(tran, "Kuangbao");
            image = MonoExt.GetChildComponent<Image>(tran, "Kuangbao");
        }

        public override void RefreshContent()
        {
        }

        public override void SetContent(object data)
        {
        }

        /// <summary>
        /// Idempotent. Playback restarts only when the animation was disabled, so repeated calls
        /// with true each frame do not restart it, and false stops it before disabling.
        /// </summary>
        public void SetActive(bool active)
        {
            if (active)
            {
                if (!image.enabled)
                {
                    image.enabled = true;
                }

                if (!spriteAnimation.enabled)
                {
                    spriteAnimation.enabled = true;
                    spriteAnimation.Play();
                }
            }
            else
            {
                if (image.enabled)
                {
                    image.enabled = false;
                }

                if (spriteAnimation.enabled)
                {
                    spriteAnimation.Stop();
                    spriteAnimation.enabled = false;
                }
            }
        }
    }
}
