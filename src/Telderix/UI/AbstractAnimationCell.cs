/*
 * Base UI cell where PlayAnimation calls Play(0f) on the audio tip and then plays the uiFx effect,
 * StopAnimation stops only the effect, and any null component is skipped; PlayItemEffect is an
 * empty hook for subclasses.
 */
using UnityEngine;

namespace Telderix.UI
{
    public abstract class AbstractAnimationCell : UICell
    {
        protected UIFxScaleMyself uiFx;
        protected UiAudioTip audioTip;

        public virtual void PlayAnimation()
        {
            if (this.audioTip != null)
            {
                this.audioTip.Play(0f);
            }
            if (this.uiFx != null)
            {
                this.uiFx.Play();
            }
        }

        public virtual void StopAnimation()
        {
            if (this.uiFx != null)
            {
                this.uiFx.Stop();
            }
        }

        public virtual void PlayItemEffect()
        {

        }
    }
}
