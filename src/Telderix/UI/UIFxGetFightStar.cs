using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// A star of the fight result: a won star is shown in colour and plays in, a missed one is
    /// stopped and greyed.
    /// </summary>
    public class UIFxGetFightStar : MonoBehaviour
    {
        public void SetColorIn()
        {
            GetComponent<RectTransform>().ColorInAllImages();
        }

        public void SetGreyOut()
        {
            GetComponent<RectTransform>().GreyOutAllImages();
        }

        /// <summary>
        /// Stops the sprite effects and particles under the star.
        /// </summary>
        public void Stop()
        {
            var spriteFxs = GetComponentsInChildren<UISpriteAnimationFxLoader>(true);
            for (int i = 0; i < spriteFxs.Length; i++)
            {
                spriteFxs[i].Stop();
            }
            var particles = GetComponentsInChildren<ParticleSystem>(true);
            for (int i = 0; i < particles.Length; i++)
            {
                particles[i].Stop();
            }
        }
    }
}
