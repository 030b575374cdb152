/*
 * Shows floating damage, heal and energy numbers over combat targets as pooled UI Text labels
 * animated by DOTween. Start reads all sizes, factors and timings from global config and pre-fills
 * the label pool. FlyBlood places a label at the target's screen position and styles it by
 * BloodType. It then plays an enlarge, narrow, shake-and-settle, then fade-and-drift sequence, and
 * OnComplete returns the label to the pool. Live sequences are kept in a list, so Pause and Play
 * can switch all of them between time-scaled and scale-independent updating.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Telderix.NewPk.Core;
using UnityEngine.UI.Extensions;
using net.telderix.common;

namespace Telderix.NewPk.View
{
    [RequireComponent(typeof(RectTransform))]
    public class BLFlyBloodSystem : MonoBehaviour
    {
        public Font font;
        /// <summary>
        /// Per-route size multipliers applied to baseScale for each BloodType; Start overwrites
        /// these inspector values from config.
        /// </summary>
        public float hero2monstercommoninjuryscale = 0.7f;
        public float hero2bosscommoninjuryscale = 0.7f;
        public float monster2mechacommoninjuryscale = 0.8f;
        public float boss2mechacommoninjuryscale = 1.2f;
        public float hero2monstercriticaldamagescale = 1.7f;
        public float hero2bosscriticaldamagescale = 1.7f;
        public float monster2mechacriticaldamagescale = 1.7f;
        public float boss2mechacriticaldamagescale = 1.7f;
        public Vector3 baseScale = new Vector3(1.2f, 1.2f, 1);
        public float enlargeDuration;
        public float stopDuration = 0.08f;
        public float narrowDuration = 0.16f;
        public float holdUpDuration = 0.4f;
        public float holdUpEnlargeDuration = 0.08f;
        public float fadeOutDuration = 0.4f;
        public float holdupParam = 10;
        public float fadeoutParam = 20;

        /// <summary>
        /// Multipliers on a label's per-type starting scale, not on each other. The enlarge factor
        /// sets the peak size, narrow sets the shrink after the pause, and holdup sets the size
        /// while shaking.
        /// </summary>
        public float hero2enemycommonenlargefactor = 2.0f;
        public float hero2enemycriticalenlargefactor = 2.0f;
        public float enemy2herocommonenlargefactor = 2.0f;
        public float enemy2herocriticalenlargefactor = 2.0f;
        public float hero2enemycommonnarrowfactor = 0.5f;
        public float hero2enemycriticalnarrowfactor = 0.5f;
        public float enemy2herocommonnarrowfactor = 0.5f;
        public float enemy2herocriticalnarrowfactor = 0.5f;
        public float hero2enemycommonholdupfactor = 0.7f;
        public float hero2enemycriticalholdupfactor = 0.7f;
        public float enemy2herocommonholdupfactor = 0.7f;
        public float enemy2herocriticalholdupfactor = 0.7f;
        /// <summary>
        /// Start replaces any inspector value with the first Camera found on this object or its
        /// children.
        /// </summary>
        public Camera targetCamera;
        /// <summary>
        /// Two-key gradients, one key at time 1 and one at time 0. FlyBloodInternal picks one per
        /// BloodType and passes it to the label's Gradient2 effect.
        /// </summary>
        public GradientColorKey[] defaulColors =
        {
            new GradientColorKey(new Color32(255, 255, 255, 255), 1f),
            new GradientColorKey(new Color32(168, 206, 235, 255), 0f)
        };
        public GradientColorKey[] heroCriticalDamageColors =
        {
            new GradientColorKey(new Color32(255, 248, 255, 144), 1f),
            new GradientColorKey(new Color32(255, 180, 20, 144), 0f)
        };
        public GradientColorKey[] heroCommonInjuryColors =
        {
            new GradientColorKey(new Color32(255, 144, 144, 255), 1f),
            new GradientColorKey(new Color32(247, 1, 1, 255), 0f)
        };
        public GradientColorKey[] heroCriticalInjuryColors =
        {
            new GradientColorKey(new Color32(255, 123, 235, 255), 1f),
            new GradientColorKey(new Color32(255, 0, 1, 246), 0f)
        };
        public GradientColorKey[] bloodAddingColors =
        {
            new GradientColorKey(new Color32(170, 245, 143, 255), 1f),
            new GradientColorKey(new Color32(9, 195, 53, 255), 0f)
        };
        public GradientColorKey[] energyAddingColors =
        {
            new GradientColorKey(new Color32(94, 227, 255, 255), 1f),
            new GradientColorKey(new Color32(0, 132, 255, 255), 0f)
        };
        public GradientColorKey[] petDamageColors =
        {
            new GradientColorKey(new Color32(94, 227, 255, 255), 1f),
            new GradientColorKey(new Color32(0, 132, 255, 255), 0f)
        };

        /// <summary>
        /// Alpha keys paired with the color keys. normalInjuryAlphaKeys, at about 0.69 alpha, are
        /// used only for hero common hits on monsters and bosses.
        /// </summary>
        public GradientAlphaKey[] defaultAlphaKeys =
        {
            new GradientAlphaKey(1f, 1f),
            new GradientAlphaKey(1f, 0f)
        };
        public GradientAlphaKey[] normalInjuryAlphaKeys =
        {
            new GradientAlphaKey(0.6862745f, 1f),
            new GradientAlphaKey(0.6862745f, 0f)
        };

        /// <summary>
        /// Direct child named BloodBag, found in Start. Every pooled label is parented here.
        /// </summary>
        private Transform bloodParent;

        private BloodPool bloodPool = new BloodPool();
        /// <summary>
        /// Start pre-creates this many normal labels and half as many top labels; 50 gives 50 and
        /// 25, with the half truncated to an int.
        /// </summary>
        public int initBloodNumber = 50;
        /// <summary>
        /// Sequences still running. Entries are added when a sequence starts and removed in its
        /// OnComplete, so Pause and Play only touch live ones.
        /// </summary>
        private List<Sequence> sequences = new List<Sequence>(128);


        /// <summary>
        /// Start overwrites this from config, and the cast to int truncates any fraction.
        /// </summary>
        public int bossflybloodheightoffset = 0;

        public bool defaultRecyclable = false;

        /// <summary>
        /// Must run before any FlyBlood call, because it sets bloodParent and fills the pool.
        /// Config values read here replace whatever the inspector held.
        /// </summary>
        private void Start()
        {

            targetCamera = transform.GetComponentInChildren<Camera>();
            bloodParent = transform.Find("BloodBag");
            // When effects are switched off, labels are still pooled and animated. They sit under
            // the inactive BloodBag, so nothing renders.
            if(!GecaoshoulieGameManager.pkEffectEnable)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("根据开关关闭了飘字特效");
                }
                bloodParent.gameObject.SetActive(false);
            }

            hero2monstercommoninjuryscale = NewPk.Core.ConfigUtils.GetGlobalValue("hero2monstercommoninjuryscale");
            hero2monstercriticaldamagescale = NewPk.Core.ConfigUtils.GetGlobalValue("hero2monstercriticaldamagescale");
            hero2bosscommoninjuryscale = NewPk.Core.ConfigUtils.GetGlobalValue("hero2bosscommoninjuryscale");
            hero2bosscriticaldamagescale = NewPk.Core.ConfigUtils.GetGlobalValue("hero2bosscriticaldamagescale");

            monster2mechacommoninjuryscale = NewPk.Core.ConfigUtils.GetGlobalValue("monster2mechacommoninjuryscale");
            monster2mechacriticaldamagescale = NewPk.Core.ConfigUtils.GetGlobalValue("monster2mechacriticaldamagescale");
            boss2mechacommoninjuryscale = NewPk.Core.ConfigUtils.GetGlobalValue("boss2mechacommoninjuryscale");
            boss2mechacriticaldamagescale = NewPk.Core.ConfigUtils.GetGlobalValue("boss2mechacriticaldamagescale");
            bossflybloodheightoffset = (int)NewPk.Core.ConfigUtils.GetGlobalValue("bossflybloodheightoffset");

            hero2enemycommonenlargefactor = NewPk.Core.ConfigUtils.GetGlobalValue("hero2enemycommonenlargefactor");
            hero2enemycriticalenlargefactor = NewPk.Core.ConfigUtils.GetGlobalValue("hero2enemycriticalenlargefactor");
            enemy2herocommonenlargefactor = NewPk.Core.ConfigUtils.GetGlobalValue("enemy2herocommonenlargefactor");
            enemy2herocriticalenlargefactor = NewPk.Core.ConfigUtils.GetGlobalValue("enemy2herocriticalenlargefactor");

            hero2enemycommonnarrowfactor = NewPk.Core.ConfigUtils.GetGlobalValue("hero2enemycommonnarrowfactor");
            hero2enemycriticalnarrowfactor = NewPk.Core.ConfigUtils.GetGlobalValue("hero2enemycriticalnarrowfactor");
            enemy2herocommonnarrowfactor = NewPk.Core.ConfigUtils.GetGlobalValue("enemy2herocommonnarrowfactor");
            enemy2herocriticalnarrowfactor = NewPk.Core.ConfigUtils.GetGlobalValue("enemy2herocriticalnarrowfactor");

            hero2enemycommonholdupfactor = NewPk.Core.ConfigUtils.GetGlobalValue("hero2enemycommonholdupfactor");
            hero2enemycriticalholdupfactor = NewPk.Core.ConfigUtils.GetGlobalValue("hero2enemycriticalholdupfactor");
            enemy2herocommonholdupfactor = NewPk.Core.ConfigUtils.GetGlobalValue("enemy2herocommonholdupfactor");
            enemy2herocriticalholdupfactor = NewPk.Core.ConfigUtils.GetGlobalValue("enemy2herocriticalholdupfactor");

            // Only x is configured and y copies it; z stays at its previous value, 1 by default.
            baseScale.x = NewPk.Core.ConfigUtils.GetGlobalValue("piaozibasesize");
            baseScale.y = baseScale.x;
            enlargeDuration = NewPk.Core.ConfigUtils.GetGlobalValue("piaozifangdahuanchongshijian");
            stopDuration = NewPk.Core.ConfigUtils.GetGlobalValue("piaozitingdunshijian");
            narrowDuration = NewPk.Core.ConfigUtils.GetGlobalValue("piaozishouzhaihuanchongshijian");
            holdUpDuration = NewPk.Core.ConfigUtils.GetGlobalValue("piaozizhendongshijian");
            holdUpEnlargeDuration = NewPk.Core.ConfigUtils.GetGlobalValue("piaozizhendongfangdashijian");
            fadeOutDuration = NewPk.Core.ConfigUtils.GetGlobalValue("piaozidanchushijian");
            holdupParam = NewPk.Core.ConfigUtils.GetGlobalValue("piaozizhendongxishu");
            fadeoutParam = NewPk.Core.ConfigUtils.GetGlobalValue("piaozidanchuxishu");

            // Prewarm normal labels first, then the smaller top-label queue.
            bloodPool.AddBloodTextToCache(bloodParent, initBloodNumber, false);
            bloodPool.AddBloodTextToCache(bloodParent, (int)(initBloodNumber * 0.5f), true);
        }

        /// <summary>
        /// Zero and negative amounts show nothing. Otherwise the number becomes its decimal string,
        /// e.g. 1234 becomes "1234", and goes through the string overload.
        /// </summary>
        public void FlyBlood(Transform bloodTarget, int bloodVolume, BloodType bloodType, float heightOffset = 0)
        {


            if (bloodVolume <= 0)
                return;

            var bloodVolumeString = string.Empty + bloodVolume;
            FlyBlood(bloodTarget, bloodVolumeString, bloodType, heightOffset);
        }

        /// <summary>
        /// Any exception from building or animating the label is logged and swallowed, so a display
        /// failure never reaches the combat caller. The BLDebug line is conditional, while
        /// Debug.LogException always runs.
        /// </summary>
        public void FlyBlood(Transform bloodTarget, string bloodVolumeString, BloodType bloodType, float heightOffset = 0)
        {
            try
            {
                FlyBloodInternal(bloodTarget, bloodVolumeString, bloodType, heightOffset);
            }catch(System.Exception ex)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("FlyBlood|出错|bloodTarget=" + bloodTarget + "|bloodVolumeString=" + bloodVolumeString + "|bloodType=" + bloodType + "|heightOffset=" + heightOffset+ex);
                }
                Debug.LogException(ex);
            }
        }

        private void FlyBloodInternal(Transform bloodTarget, string bloodVolumeString, BloodType bloodType, float heightOffset = 0)
        {
            // Unity's bool conversion makes destroyed targets return here as well as null ones.
            if (!bloodTarget)
                return;

            // Only the two hero critical-damage types use the top queue. OnComplete repeats the
            // same test so each label goes back to the queue it came from, and the two expressions
            // must stay in sync.
            Text bloodText = bloodPool.GetBloodText(bloodParent,
                bloodType == BloodType.Hero2MonsterCriticalDamage || bloodType == BloodType.Hero2BossCriticalDamage);
            RectTransform bloodTransform = bloodText.rectTransform;

            // The screen point is converted to the 1136-wide logical space, then lifted by
            // heightOffset in the same units.
            var pos = GetBleedingPosOnScreen(bloodTarget);
            pos.y += heightOffset;

            bloodTransform.localPosition = pos;

            bloodText.text = bloodVolumeString;

            // The prefab must carry a Gradient2. If it is missing, GetComponent returns null and
            // the SetKeys calls below throw, which the FlyBlood wrapper catches.
            Gradient2 gradient = bloodText.gameObject.GetComponent<Gradient2>();

            // Fallback factors used by the adding, pet and unlisted types, which don't assign
            // their own.
            float enlargeFactor = 2;
            float narrowFactor = 0.5f;
            float holdUpFactor = 0.7f;

            // Each listed case resets color to opaque white, which undoes the zero alpha left by
            // the previous use's DOFade. It then sets the gradient keys, the starting scale and,
            // for hit types, the three animation factors for the hero-to-enemy or enemy-to-hero
            // direction.
            switch (bloodType)
            {
                case BloodType.Hero2MonsterCommonInjury:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(defaulColors, normalInjuryAlphaKeys);
                    bloodTransform.localScale = baseScale*hero2monstercommoninjuryscale;

                    enlargeFactor = hero2enemycommonenlargefactor;
                    narrowFactor = hero2enemycommonnarrowfactor;
                    holdUpFactor = hero2enemycommonholdupfactor;

                    break;
                case BloodType.Hero2MonsterCriticalDamage:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(heroCriticalDamageColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale * hero2monstercriticaldamagescale;


                    enlargeFactor = hero2enemycriticalenlargefactor;
                    narrowFactor = hero2enemycriticalnarrowfactor;
                    holdUpFactor = hero2enemycriticalholdupfactor;
                    break;
                case BloodType.Hero2BossCommonInjury:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(defaulColors, normalInjuryAlphaKeys);
                    bloodTransform.localScale = baseScale * hero2bosscommoninjuryscale;

                    enlargeFactor = hero2enemycommonenlargefactor;
                    narrowFactor = hero2enemycommonnarrowfactor;
                    holdUpFactor = hero2enemycommonholdupfactor;
                    break;
                case BloodType.Hero2BossCriticalDamage:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(heroCriticalDamageColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale * hero2bosscriticaldamagescale;

                    enlargeFactor = hero2enemycriticalenlargefactor;
                    narrowFactor = hero2enemycriticalnarrowfactor;
                    holdUpFactor = hero2enemycriticalholdupfactor;
                    break;
                case BloodType.Boss2MechaCommonInjury:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(heroCommonInjuryColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale * boss2mechacommoninjuryscale;

                    enlargeFactor = enemy2herocommonenlargefactor;
                    narrowFactor = enemy2herocommonnarrowfactor;
                    holdUpFactor = enemy2herocommonholdupfactor;
                    break;
                case BloodType.Boss2MechaCriticalDamage:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(heroCriticalInjuryColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale * boss2mechacriticaldamagescale;

                    enlargeFactor = enemy2herocriticalenlargefactor;
                    narrowFactor = enemy2herocriticalnarrowfactor;
                    holdUpFactor = enemy2herocriticalholdupfactor;
                    break;
                case BloodType.Monster2MechaCommonInjury:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(heroCommonInjuryColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale* monster2mechacommoninjuryscale;

                    enlargeFactor = enemy2herocommonenlargefactor;
                    narrowFactor = enemy2herocommonnarrowfactor;
                    holdUpFactor = enemy2herocommonholdupfactor;
                    break;
                case BloodType.Monster2MechaCriticalDamage:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(heroCriticalInjuryColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale * monster2mechacriticaldamagescale;

                    enlargeFactor = enemy2herocriticalenlargefactor;
                    narrowFactor = enemy2herocriticalnarrowfactor;
                    holdUpFactor = enemy2herocriticalholdupfactor;
                    break;
                case BloodType.RoleBloodAdding:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(bloodAddingColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale;
                    break;
                case BloodType.RoleEnergyAdding:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(energyAddingColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale;
                    break;
                case BloodType.MyPet:
                    bloodText.color = Color.white;
                    gradient.EffectGradient.SetKeys(petDamageColors, defaultAlphaKeys);
                    bloodTransform.localScale = baseScale;
                    break;
                // Unlisted types only log an error. The label still animates with the fallback
                // factors.
                default:
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("不应该走到这里，肯定有参数填错了| bloodType=" + bloodType);
                        }
                    }
                    break;
            }

            // Worked example: baseScale 1.2 and hero2monstercommoninjuryscale 0.7 give a start
            // scale of 0.84. Enlarge 2 then gives a peak of 1.68, narrow 0.5 gives 0.42, and
            // holdup 0.7 gives 0.588. The z component scales too.
            Vector3 Enlargelocalscale = bloodTransform.localScale * enlargeFactor;
            Vector3 narrowLocalscale = bloodTransform.localScale * narrowFactor;
            Vector3 holdUpLocalscale = bloodTransform.localScale * holdUpFactor;


            // Random drift offset for the fade-out. With fadeoutParam 20, x lies in [-20, 20] and
            // y in [-25, -15], so the label always moves down. With fadeoutParam 2, y lies in [-7,
            // 0].
            Vector3 moveVoltage = new Vector3(Random.Range(-fadeoutParam, fadeoutParam),
                Random.Range(-fadeoutParam - 5, Mathf.Min(5 - fadeoutParam, 0)), 0);
            // The path end doubles x and stretches y by 2.5 to 5 times, so the label keeps going
            // the same way. Drift (10, -20) ends near (20, -50..-100).
            Vector3 controll = new Vector3(moveVoltage.x * 2f, moveVoltage.y * Random.Range(2.5f, 5f), 0);

            // Three points from the label's current world position feed a Catmull-Rom path through
            // the drift point to the end point.
            var path = new Vector3[3];


            path[0] = bloodTransform.position;
            path[1] = bloodTransform.position + moveVoltage;
            path[2] = bloodTransform.position + controll;


            Sequence sequence = DOTween.Sequence();

            sequences.Add(sequence);

            // Independent update keeps the numbers moving even when Time.timeScale is zero; Pause
            // changes this later.
            sequence.SetUpdate(UpdateType.Normal, true);
            // Timeline: grow from 0, hold for stopDuration, then shrink. Shake and holdup scaling
            // start together. Fade and path start after holdUpDuration. Total length is enlarge +
            // stop + narrow + holdUp + fadeOut.
            sequence.Insert(0,
                bloodTransform.DOScale(Enlargelocalscale, enlargeDuration));

            sequence.Insert(enlargeDuration + stopDuration, bloodTransform.DOScale(narrowLocalscale, narrowDuration));

            sequence.Insert(enlargeDuration + stopDuration + narrowDuration,
                bloodTransform.DOShakePosition(holdUpDuration, holdupParam));

            sequence.Insert(enlargeDuration + stopDuration + narrowDuration,
                bloodTransform.DOScale(holdUpLocalscale, holdUpEnlargeDuration));

            sequence.Insert(enlargeDuration + stopDuration + narrowDuration + holdUpDuration,
                bloodText.DOFade(0, fadeOutDuration));

            sequence.Insert(enlargeDuration + stopDuration + narrowDuration + holdUpDuration,
                bloodTransform.DOPath(path, fadeOutDuration, PathType.CatmullRom, PathMode.Full3D));


            // The label is not deactivated. It stays at alpha 0 from the fade until it is reused.
            sequence.OnComplete(() =>
            {
                bloodPool.AddBloodText(bloodText, bloodType == BloodType.Hero2MonsterCriticalDamage || bloodType == BloodType.Hero2BossCriticalDamage);
                sequences.Remove(sequence);
            });
        }




        /// <summary>
        /// Guards repeated Pause or Play calls, so each one switches the update mode only once.
        /// </summary>
        private bool paused;

        /// <summary>
        /// Switches every live sequence to fixed, time-scale-dependent updating, so its progress
        /// follows scaled time.
        /// </summary>
        public void Pause()
        {
            if (paused)
                return;

            paused = true;

            for (int i = 0; i < sequences.Count; i++)
            {
                var seq = sequences[i];
                seq.SetUpdate(UpdateType.Fixed, false);
            }
        }


        /// <summary>
        /// Restores Normal, scale-independent updating on every live sequence, the same setting
        /// FlyBloodInternal uses at creation.
        /// </summary>
        public void Play()
        {

            if (!paused)
                return;
            paused = false;
            for (int i = 0; i < sequences.Count; i++)
            {
                var seq = sequences[i];
                seq.SetUpdate(UpdateType.Normal, true);
            }
        }

        /// <summary>
        /// Scales the main camera's screen point by 1136 / Screen.width. On a 2272-pixel-wide
        /// screen, the point (1000, 500, z) becomes (500, 250, z/2). Depth is scaled along with x
        /// and y.
        /// </summary>
        private Vector3 GetBleedingPosOnScreen(Transform bloodPoint)
        {

            Vector3 screenPos = PkCameraManager.GetInstance().mainCamera.WorldToScreenPoint(bloodPoint.position);

            // 不知道原设计是怎么样适配屏幕的，但是单纯使用这里默认的宽高比以及1136的逻辑尺寸会在iphoneX之类的全面屏格外偏左一些
            return screenPos * (1136 / (float)Screen.width);
        }

        /// <summary>
        /// Destroys only idle labels. Labels still animating are in no queue, so they survive and
        /// are enqueued when their sequence completes.
        /// </summary>
        public void ClearPool()
        {
            bloodPool.DestroyAllBlood();
        }


        #region BloodPool

        /// <summary>
        /// Two FIFO queues of reusable Text labels, all made from one prefab loaded lazily from
        /// Resources. Normal labels go first among their siblings and top labels go last, so top
        /// labels draw over normal ones when created.
        /// </summary>
        class BloodPool
        {
            GameObject bloodText;

            /// <summary>
            /// The constructor arguments are only initial capacities, not limits; the queues grow
            /// as labels are returned.
            /// </summary>
            Queue<Text> buffer = new Queue<Text>(300);
            Queue<Text> topTextBuffer = new Queue<Text>(100);

            /// <summary>
            /// Dequeues from the matching queue. When that queue is empty, a fresh label is created
            /// and returned without being enqueued; it joins the pool only when AddBloodText gets
            /// it back, so the pool grows to the peak number shown at once.
            /// </summary>
            public Text GetBloodText(Transform parent, bool topText)
            {
                if (topText)
                {
                    if (topTextBuffer.Count == 0)
                    {
                        if (bloodText == null)
                        {
                            bloodText = Resources.Load("forClient/FlyBlood/blood") as GameObject;
                        }


                        var go = GameObject.Instantiate(bloodText);
                        var text = go.GetComponent<Text>();

                        go.transform.SetParent(parent);
                        go.name = "topblood";
                        go.layer = LayerMask.NameToLayer("UI");


                        // Last sibling places the new top label above existing children at
                        // creation time.
                        text.rectTransform.SetAsLastSibling();
                        text.rectTransform.anchorMin = Vector2.zero;
                        text.rectTransform.anchorMax = Vector2.zero;
                        // Overflow lets long numbers run past the rect width instead of wrapping.
                        text.horizontalOverflow = HorizontalWrapMode.Overflow;

                        return text;
                    }
                    return topTextBuffer.Dequeue();
                }
                else
                {
                    if (buffer.Count == 0)
                    {
                        if (bloodText == null)
                        {
                            bloodText = Resources.Load("forClient/FlyBlood/blood") as GameObject;
                        }

                        var go = GameObject.Instantiate(bloodText);
                        var text = go.GetComponent<Text>();
                        go.transform.SetParent(parent);
                        go.name = "blood";
                        go.layer = LayerMask.NameToLayer("UI");

                        // First sibling places new normal labels behind everything already under
                        // the parent.
                        text.rectTransform.SetAsFirstSibling();
                        text.rectTransform.anchorMin = Vector2.zero;
                        text.rectTransform.anchorMax = Vector2.zero;
                        text.horizontalOverflow = HorizontalWrapMode.Overflow;

                        return text;
                    }
                    return buffer.Dequeue();
                }
            }

            /// <summary>
            /// Creates count labels with the same setup as GetBloodText and enqueues each one at
            /// once. A count of 0 still loads the prefab.
            /// </summary>
            public void AddBloodTextToCache(Transform parent, int count, bool topText)
            {
                if (bloodText == null)
                {
                    bloodText = Resources.Load("forClient/FlyBlood/blood") as GameObject;
                }

                for (int i = 0; i < count; i++)
                {

                    var go = GameObject.Instantiate(bloodText);
                    var text = go.GetComponent<Text>();
                    go.transform.SetParent(parent);
                    go.layer = LayerMask.NameToLayer("UI");


                    text.rectTransform.anchorMin = Vector2.zero;
                    text.rectTransform.anchorMax = Vector2.zero;
                    text.horizontalOverflow = HorizontalWrapMode.Overflow;


                    if (topText)
                    {
                        text.rectTransform.SetAsLastSibling();
                        go.name = "topblood";
                    }
                    else
                    {
                        text.rectTransform.SetAsFirstSibling();
                        go.name = "blood";
                    }
                    AddBloodText(text, topText);
                    
                }
            }

            /// <summary>
            /// The topText flag alone chooses the queue, so callers must pass the same flag the
            /// label was fetched with.
            /// </summary>
            public void AddBloodText(Text blood, bool topText)
            {
                if (topText)
                {
                    topTextBuffer.Enqueue(blood);
                }
                else
                {
                    buffer.Enqueue(blood);
                }
            }

            /// <summary>
            /// Destroys the labels in both queues and empties them.
            /// </summary>
            public void DestroyAllBlood()
            {
                // Null checks skip labels whose objects were already destroyed elsewhere, such as
                // along with their parent.
                foreach (Text text in buffer)
                {
                    if (text != null)
                        GameObject.Destroy(text.gameObject);
                }
                buffer.Clear();
                foreach (Text text in topTextBuffer)
                {
                    if (text != null)
                        GameObject.Destroy(text.gameObject);
                }
                topTextBuffer.Clear();
            }
        }

        #endregion BloodPool
    }
}
