/*
 * Runs a timed boss-name banner over a darkened background. ShowUI sets the timing, hides every
 * active sibling except cameras and the panel itself, and spells the name out. The caller then
 * drives OnUpdate each frame, which fades the background in and out and plays the name animation
 * scaled to the banner's length. HideUI brings the hidden siblings back. InitUI must run first,
 * because it finds the images and the animator and starts the panel hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.UI
{
    public class BossTimePanel : UIPanel
    {
        private Image nameImage;
        private Text nameText;
        private Animator nameImageAnimator;
        private Image[] images;
        
        private List<GameObject> cachedObjs = new List<GameObject>();
        
        private float alpha;
        private float timer;
        private float fadeTime = 0.4f;
        private float duration = 3f;

        /// <summary>
        /// Upper bound on background alpha. ChangeBgAlpha clamps every value to it, so the
        /// background stays this translucent even when the fade reaches 1.
        /// </summary>
        public float maxAlpha = 0.67578125f;

        /// <summary>
        /// Length of the name animation clip. It is refreshed on each ShowUI and used to scale
        /// animator time to the banner duration.
        /// </summary>
        private float animationClipLenght = 3f;
        
        public string[] spilttedNames;

        public override void InitUI()
        {
            Transform bgTran = tran.Find("Bg");
            images = bgTran.GetComponentsInChildren<Image>();
            nameImage = tran.GetChildComponent<Image>("Image");
            nameImageAnimator = tran.GetChildComponent<Animator>("Image");
            nameText = tran.GetChildComponent<Text>("Image/Name");

            gameObject.SetActive(false);

            Button btn = tran.GetChildComponent<Button>("Bg/di");
            btn.AppendClick(OnClick);
        }

        void OnClick()
        {
            //目前只能在Boss进场动画中点击
            if (PkCameraManager.GetInstance().bossCamera != null)
            {
                PkCameraManager.GetInstance().bossCamera.Stop();
            }
        }

        //
        //  显示时间
        //
        public void ShowUI(string bsName, float time, float fadeoutTime)
        {
            duration = time;
            // Capping the fade at half the duration keeps fade-in and fade-out from overlapping.
            // For example, time 3 and fadeoutTime 2 give fadeTime 1.5, and a negative value gives
            // 0.
            fadeTime = Mathf.Clamp(fadeoutTime, 0, duration / 2f);
            animationClipLenght = GetAniamtionClipLength();
            gameObject.SetActive(true);
            Transform parent = transform.parent;
            int childCount = parent.childCount;
            //设置一次激活状态就好
            if (!parent.gameObject.activeSelf)
            {
                parent.gameObject.SetActive(true);
            }

            for(int i = 0; i < childCount; i++)
            {
                Transform child = parent.GetChild(i);
                // Cameras stay on so the scene still renders. Every other active sibling is hidden
                // and recorded for HideUI to restore. Siblings that are already inactive are not
                // recorded, so they stay off.
                if(child.GetComponent<Camera>() != null)
                {
                    continue;
                }
                if(child == transform)
                {
                    continue;
                }
                if(child.gameObject.activeSelf)
                {
                    child.gameObject.SetActive(false);
                    cachedObjs.Add(child.gameObject);
                }
            }

            timer = 0;
            alpha = 0f;
            ChangeBgAlpha(alpha);
            nameImage.gameObject.SetActive(false);
            nameText.text = string.Empty;
            spilttedNames = new string[bsName.Length];
            // Each character is followed by two spaces, so "AB" shows as "A  B  ".
            for(int i = 0; i < bsName.Length; i++)
            {
                nameText.text += bsName[i] + "  ";
            }
        }

        //
        //  关闭
        //
        public void HideUI()
        {
            gameObject.SetActive(false);
            // cachedObjs is cleared after restoring, so each ShowUI starts with a fresh list.
            for(int i = 0; i < cachedObjs.Count; i++)
            {
                cachedObjs[i].SetActive(true);
            }
            cachedObjs.Clear();
        }

        private void ChangeBgAlpha(float value)
        {
            for(int i = 0; i < images.Length; i++)
            {
                Image image = images[i];
                Color c = image.color;
                c.a = Mathf.Min(maxAlpha, value);
                image.color = c;
            }
        }

        public override void RefreshContent()
        {

        }

        public override void SetContent(object data)
        {

        }

        public override void ClearContent()
        {
        }

        public void OnUpdate(float deltaTime)
        {
            if (!nameImage.gameObject.activeSelf)
            {
                nameImage.gameObject.SetActive(true);
            }
            // Scaling by clip length over duration makes the clip end when the banner does. A 3 s
            // clip over a 6 s banner plays at half speed.
            nameImageAnimator.Update(deltaTime * (animationClipLenght / duration));

            // Fade in: alpha rises from 0 to 1 over the first fadeTime seconds. A fadeTime of 0
            // shows full alpha at once.
            if (timer <= fadeTime)
            {
                alpha = fadeTime > 0f ? timer / fadeTime : 1f;
                ChangeBgAlpha(alpha);
            }
            // Fade-out mirrors the fade-in over the last fadeTime seconds. With duration 3 and
            // fadeTime 1, timer 2.5 gives alpha 0.5.
            if (duration - fadeTime <= timer)
            {
                alpha = fadeTime > 0f ? (duration - timer) / fadeTime : 0f;
                ChangeBgAlpha(alpha);
            }
            timer += deltaTime;
        }

        private float GetAniamtionClipLength()
        {
            RuntimeAnimatorController runtimeAnimCtrl = nameImageAnimator.runtimeAnimatorController;
            if(runtimeAnimCtrl != null)
            {
                for(int i = 0; i < runtimeAnimCtrl.animationClips.Length; i++)
                {
                    // Picks the first clip whose name contains this substring. With no controller
                    // or no match, the 3 second default is used.
                    if(runtimeAnimCtrl.animationClips[i].name.Contains("oss"))
                    {
                        return runtimeAnimCtrl.animationClips[i].length;
                    }
                }
            }
            return 3f;
        }
    }
}
