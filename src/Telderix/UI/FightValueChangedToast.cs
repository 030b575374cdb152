/*
 * Shows the fight-value change toast: the base number counts toward base plus addon while the
 * addon number counts down to zero, then the window closes. It uses the same queue, delay and hold
 * timing as ArenaRankChangedToast. It runs on unscaled time, so it keeps animating when time scale
 * is zero. The first SetInnerContent loads a UI particle effect onto the label image and later
 * calls only reactivate it; OnOpened hides it in between.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public sealed class FightValueChangedToast : SystemWindow
    {
        /// <summary>
        /// Seconds of unscaled time since the current Data was set; reset by SetInnerContent and on
        /// each dequeue.
        /// </summary>
        private float t = 0;
        [Header("延迟多少S后开始倒计数运动")]
        public float startDelayTime = .3f;
        [Header("倒计数运动时长")]
        public float countTime = 1f;
        [Header("运动结束后停留时间")]
        public float endDelayTime = .5f;
        private Text addonFightValueText, baseFightValueText;
        private Image upImage, downImage;
        private Image labelImage;
        /// <summary>
        /// Created once by LoadUIfxForTotalFightValueLable and reused; null until the first
        /// SetInnerContent.
        /// </summary>
        private GameObject newFxGo;
        private UIDepth uiDepth;


        public class Data
        {
            //要累加上去的,基礎戰力
            public long baseFightValue;
            //要缓动到0的,加成戰力
            public long addonFightValue;
            public float changed = 0;//数字变化值

            private float moveTime = 0;//已经运动了的事件
            private float countTime = 1f;
            public float GetMoveTime()
            {//已经运动了多长时间
                // Unscaled delta, so the count advances even while time scale is zero.
                moveTime += Time.unscaledDeltaTime;
                moveTime = Mathf.Min(moveTime, countTime);
                return moveTime;
            }
            public void SetCountTime(float _ct)
            {
                countTime = _ct;
            }
            public bool IsEnd()
            {
                return moveTime >= countTime;
            }
            /// <summary>
            /// Example: addon -200 over countTime 1 gives speed 200; the long-by-float result is
            /// truncated back to long.
            /// </summary>
            public long GetSpeed()
            {
                //费后有速度方向
                return (long)((0 - addonFightValue) / countTime);
            }
        }

        private Queue<Data> dataQueue = new Queue<Data>();

        protected override void InitUI()
        {
            baseFightValueText = MonoExt.GetChildComponent<Text>(tran, "InfoPanel/Values/BaseFightValueText");
            addonFightValueText = MonoExt.GetChildComponent<Text>(tran, "InfoPanel/Values/AddonDummy/AddonFightValueText");
            labelImage = MonoExt.GetChildComponent<Image>(tran, "InfoPanel/LabelImage");
            upImage = MonoExt.GetChildComponent<Image>(tran, "InfoPanel/Values/AddonDummy/UpImage");
            downImage = MonoExt.GetChildComponent<Image>(tran, "InfoPanel/Values/AddonDummy/DownImage");
        }

        protected override void OnSubEnable()
        {
            ClearContent();
        }

        protected override void OnOpened()
        {
            if (newFxGo != null)
            {
                newFxGo.gameObject.SetActive(false);
            }
        }
        protected override void OnClosed()
        {
        }
        protected override UIWindow SetInnerContent(object data)
        {
            t = 0;
            for (int i = 0; i < dataQueue.Count; i++)
            {
                dataQueue.Dequeue();
            }
            Data d = (Data)data;
            d.SetCountTime(countTime);
            dataQueue.Enqueue(d);

            baseFightValueText.text = (d.baseFightValue) + string.Empty;
            // Both arguments equal the full addon, so before the count starts the whole change
            // shows with its sign.
            SetAddonTextAndColor(d.addonFightValue, d.addonFightValue);//一开始没有动画插值

            if (newFxGo == null)
            {//第一次加载特效
                LoadUIfxForTotalFightValueLable();
            }
            else
            {//播放这个特效
                PlayUIFx();
            }
            return this;
        }

        private void LoadUIfxForTotalFightValueLable()
        {
            // Registers the effect asset as non-resident before fetching it; GetAsset must return
            // a prefab for Instantiate to succeed.
            GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.Add("effect_ui_zhandouli_16", false);//不需要永久驻留
            GameObject effectRes = GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.GetAsset<GameObject>("effect_ui_zhandouli_16");

            newFxGo = Instantiate(effectRes);
            newFxGo.ModifyShader();
            RectTransform rect = labelImage.rectTransform;
            newFxGo.transform.SetParent(rect);
            newFxGo.transform.Normalize();
            //特效加载的脚本
            CaltariaSimpleParticleScaler scaler = newFxGo.AddComponent<CaltariaSimpleParticleScaler>();
            scaler.SetParticleScale(1);

            //设定层次显示顺序更改
            uiDepth = newFxGo.gameObject.AddComponent<UIDepth>();
            // Sorts two above this window's canvas so the effect draws over the toast; it needs a
            // Canvas on this same object.
            uiDepth.order = GetComponent<Canvas>().sortingOrder + 2;//最上层窗口+1，背景层的UI部分+3比较合理
            uiDepth.renderQueue = 10000;

            // Deactivated and then shown through PlayUIFx, so first load and reuse share one path
            // that also reapplies depth.
            newFxGo.gameObject.SetActive(false);
            PlayUIFx();
        }
        private void PlayUIFx()
        {
            newFxGo.gameObject.SetActive(true);

            // Depth is reapplied on every show, not only at creation.
            uiDepth.SetDepth();
        }
        public override void RefreshContent()
        {
        }
        public override void ClearContent()
        {
            baseFightValueText.text = string.Empty;
            addonFightValueText.text = string.Empty;
        }
        void Update()
        {
            if (dataQueue.Count > 0)
            {
                t += Time.unscaledDeltaTime;
                if (t < startDelayTime)
                {
                    return;
                }
                Data d = dataQueue.Peek();
                if (d.IsEnd())
                {
                    // The final numbers stay until t passes start delay, count and hold together,
                    // which is 1.8 s with the defaults.
                    float tall = startDelayTime + countTime + endDelayTime;
                    if (t > tall)
                    {
                        t = 0;
                        dataQueue.Dequeue();
                    }
                }
                else
                {
                    // Example: base 1000, addon -200, countTime 1 gives speed 200. At moveTime
                    // 0.5, changed is 100, so base shows 900 and addon shows -100. At the end they
                    // show 800 and "-0".
                    d.changed = d.GetSpeed() * d.GetMoveTime();//变化的+
                }
                baseFightValueText.text = ((long)(d.baseFightValue - d.changed)) + string.Empty;
                SetAddonTextAndColor(d.addonFightValue, (long)(d.addonFightValue + d.changed));
            }
            else
            {
                // Runs once the queue is empty, closing the toast the frame after the final
                // dequeue.
                Close();
            }
        }
        /// <summary>
        /// signValue, the original addon, picks prefix, color and arrow, while val is the animated
        /// remainder shown. Example: addon 200 halfway shows "+100". A negative remainder already
        /// carries its minus sign, so only a zero remainder gets one added.
        /// </summary>
        private void SetAddonTextAndColor(long signValue, long val)
        {
            string addonStr = string.Empty;
            Color color = Color.white;
            if (signValue >= 0)
            {
                addonStr = "+" + val;
                color = ColorSet.GetColor(CaltariaTextColor.FU_DONG_SHU_ZI);
                upImage.enabled = true;
                downImage.enabled = false;
            }
            else
            {
                if (val == 0)
                {
                    addonStr = "-" + val;
                }
                else
                {
                    addonStr = string.Empty + val;
                }
                color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
                upImage.enabled = false;
                downImage.enabled = true;
            }
            addonFightValueText.text = addonStr;
            addonFightValueText.color = color;
        }
    }

}
