using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Loads the sprite animation prefab named spritePrefabName under this object the first time
    /// it is needed and plays it: on enable when autoPlayOption is set, else on Play. loopOption
    /// and rate are handed to the animation on each Play; onEnd is raised when an animation that
    /// does not loop ends.
    /// </summary>
    public class UISpriteAnimationFxLoader : MonoBehaviour
    {
        public string spritePrefabName = string.Empty;
        public bool autoPlayOption = true;
        public bool loopOption = true;

        /// <summary>
        /// Seconds each frame is shown.
        /// </summary>
        public float rate = 0.1f;

        public readonly Event onEnd = new Event();

        private SpriteAnimation spriteAnimation;

        public RectTransform rectTransform
        {
            get { return GetComponent<RectTransform>(); }
        }

        public bool IsPlaying
        {
            get { return spriteAnimation != null && spriteAnimation.IsPlaying; }
        }

        /// <summary>
        /// The Image the animation draws on; null until the animation has been loaded.
        /// </summary>
        public Image tImg
        {
            get { return spriteAnimation != null ? spriteAnimation.GetComponent<Image>() : null; }
        }

        /// <summary>
        /// Moves the effect under parent, at its origin with unit scale.
        /// </summary>
        public void SetParent(Transform parent)
        {
            transform.SetParent(parent);
            transform.Normalize();
        }

        void OnEnable()
        {
            if (autoPlayOption)
            {
                Play();
            }
        }

        void OnDisable()
        {
            Stop();
        }

        /// <summary>
        /// Puts the animation prefab under this object, once.
        /// </summary>
        public void LoadSpriteAnimationFx()
        {
            if (spriteAnimation != null)
            {
                return;
            }
            spriteAnimation = GetComponentInChildren<SpriteAnimation>(true);
            if (spriteAnimation == null && !string.IsNullOrEmpty(spritePrefabName))
            {
                GameObject prefab = GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.Load(spritePrefabName) as GameObject;
                if (prefab != null)
                {
                    GameObject go = Object.Instantiate(prefab);
                    go.name = spritePrefabName;
                    go.transform.SetParent(transform, false);
                    go.transform.localScale = Vector3.one;
                    spriteAnimation = go.GetComponentInChildren<SpriteAnimation>(true);
                }
            }
            if (spriteAnimation != null)
            {
                spriteAnimation.auto = false;
                spriteAnimation.onFinished = OnAnimationFinished;
            }
        }

        public void Play()
        {
            LoadSpriteAnimationFx();
            if (spriteAnimation == null)
            {
                return;
            }
            spriteAnimation.gameObject.SetActive(true);
            spriteAnimation.loop = loopOption;
            spriteAnimation.rate = rate;
            spriteAnimation.Play();
        }

        public void Stop()
        {
            if (spriteAnimation != null)
            {
                spriteAnimation.Stop();
            }
        }

        private void OnAnimationFinished()
        {
            onEnd.Invoke();
        }
    }
}
