/*
 * A flipbook that cycles a MeshRenderer's main texture through textures, changing once per
 * timeInterval as the owner calls OnUpdate. With once set, it hides itself after one full pass.
 */
using Telderix.NewPk.Core;
using UnityEngine;
namespace Telderix.NewPk.View
{
	public class BLTextureLooper : MonoBehaviour
    {
        public Texture[] textures;
        public bool once;
        private Renderer renderer;
        private bool show;
        private float timer;
        public float timeInterval = 0.1f;
        private int index;
        public void EnableLooper()
        {
            this.renderer = base.GetComponent<MeshRenderer>();
            if (!base.gameObject.activeSelf)
            {
                base.gameObject.SetActive(true);
            }
            this.show = true;
            // Setting the timer to the interval and calling OnUpdate at once makes the first
            // texture appear right away, because any positive delta pushes the timer past the
            // interval.
            this.timer = this.timeInterval;
            this.index = 0;
            this.OnUpdate(ViewTime.GetCurrent().deltaTime);
        }
        public void DisableLooper()
        {
            this.show = false;
            if (base.gameObject.activeSelf)
            {
                base.gameObject.SetActive(false);
            }
        }
        private void OnEnable()
        {
        }
        private void Awake()
        {
            this.renderer = base.GetComponent<MeshRenderer>();
        }
        public void OnUpdate(float deltaTime)
        {
            if (this.show)
            {
                this.timer += deltaTime;
                // The comparison is strict, and the timer resets to 0 instead of keeping the
                // overshoot, e.g. an interval of 0.1 with 0.06 frames swaps at 0.12.
                if (this.timeInterval < this.timer)
                {
                    this.renderer.material.mainTexture = this.textures[this.index];
                    this.index = (this.index + 1) % this.textures.Length;
                    this.timer = 0f;
                    // index returns to 0 right after the last texture is shown, e.g. with 4
                    // textures, showing textures[3] ends the pass and a once looper disables
                    // itself.
                    if (this.once && this.index == 0)
                    {
                        this.DisableLooper();
                    }
                }
            }
        }
    }
}
