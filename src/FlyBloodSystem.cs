/*
 * Shows floating damage or heal numbers as pooled UI Text. FlyBlood places a text over a world
 * target and FlyBloodInScreen places it at half the parent's size, and both run the same DOTween
 * sequence: grow, pause, shrink, shake, then fade along a random curved path. Texts come from the
 * private BloodPool and go back to it when the sequence completes. Start resolves the camera and
 * the BloodBag parent that both methods rely on.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

[RequireComponent(typeof(RectTransform))]
public class FlyBloodSystem : MonoBehaviour {
    
    public enum BloodType
    {
        MonsterCommonInjury = 1,
        MonsterCriticalDamage = 2,
        MonsterBloodAdding = 3,

        HeroCommonInjury = 4,
        HeroCriticalDamage = 5,
        HeroBloodAdding = 6,  
    }
    //flying blood data info
    public Font font;
    public Camera targetCamera;
    //flying blood pool
    private Transform bloodParent;

    public float criticalDamageRate = 3.0f;
    public Vector3 baseScale = Vector3.one;
    public float enlargeDuration = 0.2f;
    public float stopDuration = 0.1f;
    public float narrowDuration = 0.3f;
    public float holdUpDuration = 0.5f;
    public float holdUpEnlargeDuration = 0.1f;
    public float fadeOutDuration = 0.5f;

    public float enlargeParam = 1.1f;
    public float narrowParam = 0.5f;
    public float holdupParam = 10f;
    public float holdupEnlargeParam = 1.3f;
    public float fadeoutParam = 10f;

    private BloodPool bloodPool = new BloodPool();

    /// <summary>
    /// Set in Awake and cleared in OnDestroy: with two instances the later Awake wins, and
    /// destroying either one leaves it null.
    /// </summary>
    public static FlyBloodSystem instance = null;
    void Awake()
    {
        BLDebug.LogWarning("FlyBloodSystem|设置静态变量");
        instance = this;
    }

    void OnDestroy()
    {
        BLDebug.LogWarning("FlyBloodSystem|释放静态变量");
        instance = null;
    }

	// Use this for initialization
	void Start () {
        // Unity's bool conversion treats a missing or destroyed camera as false. The search tries
        // an active camera on the parent or its children first, then falls back to Camera.main
        // with an error log.
        if (targetCamera == false)
        {
            targetCamera = transform.parent.GetComponentInChildren<Camera>();

            if (targetCamera == false)
            {
                targetCamera = Camera.main;
                BLDebug.LogError("FlyBloodSystem|targetCamera not found under parent, using Camera.main");
            }
		}

        // bloodParent is private and not serialized, so it always comes from the child named
        // BloodBag.
        if (bloodParent == false)
        {
            bloodParent = transform.Find("BloodBag");
        }
	}

    public void FlyBlood(Transform bloodTarget, int bloodVolume, BloodType bloodType)
    {
        // Negative amounts are shown without a sign and all others with a plus: -25 gives "25", 10
        // gives "+10", 0 gives "+0".
        string bloodVolumeString = bloodVolume < 0 ? (-bloodVolume).ToString() : "+" + bloodVolume;

        FlyBlood(bloodTarget, bloodVolumeString, bloodType);
    }

    public void FlyBlood(Transform bloodTarget, string bloodVolumeString, BloodType bloodType)
    {
        // The implicit bool test also catches destroyed targets, so no pooled text is taken for
        // them.
        if (bloodTarget == false)
        {
            return;
        }

        //1\acquire the flying blood 
        Text bloodText = bloodPool.GetBloodText(bloodParent);
        RectTransform bloodTransform = bloodText.rectTransform;

        //2\adjust the flying blood
        bloodTransform.localPosition = GetBleedingPosOnScreen(bloodTarget);
        bloodText.text = bloodVolumeString;
        bloodText.font = font;
        // Setting the color on every use also overwrites the alpha that DOFade left at 0 the last
        // time this text ran.
        bloodText.color = Telderix.UI.ColorSet.GetColor(Telderix.UI.CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);
        // The scale is reset here because the previous sequence ended at holdupEnlargeScale.
        bloodTransform.localScale = baseScale;

        //3\fly effect
        Vector3 enlargeScale = bloodTransform.localScale * enlargeParam;
        Vector3 narrowScale = bloodTransform.localScale * narrowParam;
        Vector3 holdupEnlargeScale = bloodTransform.localScale * holdupEnlargeParam;

        //生成飘移的随机终点
        Vector3 secondStage = new Vector3(Random.Range(-fadeoutParam, fadeoutParam), Random.Range(-fadeoutParam - 5, Mathf.Min(5 - fadeoutParam, 0)), 0);
        // The end point doubles x and multiplies y by 2.5 to 5. For example, a secondStage of (4,
        // -10) ends between (8, -25) and (8, -50).
        Vector3 thirdStage = new Vector3(secondStage.x * 2, secondStage.y * Random.Range(2.5f, 5), 0);

        // The path is built from world positions, while the start point was set through
        // localPosition above.
        Vector3[] fadeoutPath = { bloodTransform.position, bloodTransform.position + secondStage, bloodTransform.position + thirdStage };

        //3\插帧动画
        var seq = DG.Tweening.DOTween.Sequence();

        // With the default durations, the text grows from 0 to 0.2s, holds until 0.3s and shrinks
        // until 0.6s. It then shakes from 0.6 to 1.1s while regrowing from 0.6 to 0.7s, and fades
        // along the path from 1.1 to 1.6s.
        seq.Insert(0, bloodTransform.DOScale(enlargeScale, enlargeDuration));

        seq.Insert(enlargeDuration + stopDuration, bloodTransform.DOScale(narrowScale, narrowDuration));
        // The shake uses strength holdupParam, vibrato 10 and randomness 90, with no snapping and
        // fading out.
        seq.Insert(enlargeDuration + stopDuration + narrowDuration, bloodTransform.DOShakePosition(holdUpDuration, holdupParam, 10, 90, false, true));
        seq.Insert(enlargeDuration + stopDuration + narrowDuration, bloodTransform.DOScale(holdupEnlargeScale, holdUpEnlargeDuration));
        seq.Insert(enlargeDuration + stopDuration + narrowDuration + holdUpDuration, bloodText.DOFade(0, fadeOutDuration));
        seq.Insert(enlargeDuration + stopDuration + narrowDuration + holdUpDuration, bloodTransform.DOPath(fadeoutPath, fadeOutDuration, PathType.CatmullRom, PathMode.Full3D, 10));
        // The text re-enters the pool only on completion, so it cannot be handed out again while
        // still animating.
        seq.OnComplete(() => { bloodPool.AddBloodText(bloodText); });
    }

    /// <summary>
    /// Runs the same animation as FlyBlood, but skips the target check and sign formatting.
    /// </summary>
    public void FlyBloodInScreen(string bloodVolumeString)
    {
        //1\acquire the flying blood 
        Text bloodText = bloodPool.GetBloodText(bloodParent);
        RectTransform bloodTransform = bloodText.rectTransform;

        //2\adjust the flying blood
        RectTransform screenRect = bloodParent.GetComponent<RectTransform>();
        bloodTransform.localPosition = new Vector3(screenRect.sizeDelta.x / 2, screenRect.sizeDelta.y / 2, 0);
        bloodText.text = bloodVolumeString;
        bloodText.font = font;
        bloodText.color = Telderix.UI.ColorSet.GetColor(Telderix.UI.CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);
        bloodTransform.localScale = baseScale;

        //3\fly effect
        Vector3 enlargeScale = bloodTransform.localScale * enlargeParam;
        Vector3 narrowScale = bloodTransform.localScale * narrowParam;
        Vector3 holdupEnlargeScale = bloodTransform.localScale * holdupEnlargeParam;

        //生成飘移的随机终点
        Vector3 secondStage = new Vector3(Random.Range(-fadeoutParam, fadeoutParam), Random.Range(-fadeoutParam - 5, Mathf.Min(5 - fadeoutParam, 0)), 0);
        Vector3 thirdStage = new Vector3(secondStage.x * 2, secondStage.y * Random.Range(2.5f, 5), 0);

        Vector3[] fadeoutPath = { bloodTransform.position, bloodTransform.position + secondStage, bloodTransform.position + thirdStage };

        //3\插帧动画
        var seq = DG.Tweening.DOTween.Sequence();

        seq.Insert(0, bloodTransform.DOScale(enlargeScale, enlargeDuration));

        seq.Insert(enlargeDuration + stopDuration, bloodTransform.DOScale(narrowScale, narrowDuration));

        seq.Insert(enlargeDuration + stopDuration + narrowDuration, bloodTransform.DOShakePosition(holdUpDuration, holdupParam, 10, 90, false, true));
        seq.Insert(enlargeDuration + stopDuration + narrowDuration, bloodTransform.DOScale(holdupEnlargeScale, holdUpEnlargeDuration));

        seq.Insert(enlargeDuration + stopDuration + narrowDuration + holdUpDuration, bloodText.DOFade(0, fadeOutDuration));
        seq.Insert(enlargeDuration + stopDuration + narrowDuration + holdUpDuration, bloodTransform.DOPath(fadeoutPath, fadeOutDuration, PathType.CatmullRom, PathMode.Full3D, 10));

        seq.OnComplete(() => { bloodPool.AddBloodText(bloodText); });
    }

    /// <summary>
    /// Projects with Camera.main into viewport space, then expands to pixels with targetCamera, so
    /// both cameras' viewport rects affect the result.
    /// </summary>
    private Vector3 GetBleedingPosOnScreen(Transform bloodPoint)
    {
        //calculate bloodPoint's viewposition on screen
        Vector3 bloodViewTarget = UnityEngine.Camera.main.WorldToViewportPoint(bloodPoint.position);
        Vector3 bloodScreenViewPoint = targetCamera.ViewportToScreenPoint(bloodViewTarget);

        //multiple with 1136/screen.width for best resolution adaptation
        return bloodScreenViewPoint * (1136 / (float)Screen.width);
    }

    /// <summary>
    /// Destroys only the Text components of idle pooled entries, not their GameObjects, and empties
    /// the queue.
    /// </summary>
    public void ClearPool()
    {
        bloodPool.DestroyAllBlood();
    }

    /// <summary>
    /// The queue holds only idle texts; texts in the middle of a sequence stay outside it until
    /// their OnComplete enqueues them.
    /// </summary>
    private class BloodPool
    {
        /// <summary>
        /// 50 is only the starting capacity, not a limit; the queue grows as texts are returned.
        /// </summary>
        Queue<Text> buffer = new Queue<Text>(50);

        public Text GetBloodText(Transform parent)
        {
            // New texts are built only when none is idle. Reused ones keep the parent, layer,
            // anchors and Outline set when they were created.
            if (buffer.Count == 0)
            {
                GameObject go = new GameObject();

                Text bloodText = go.AddComponent<Text>();

                go.transform.SetParent(parent);
                go.name = "blood";
                go.layer = LayerMask.NameToLayer("UI");
                // Both anchors at zero pin the rect to the parent's lower-left corner.
                bloodText.rectTransform.anchorMin = Vector3.zero;
                bloodText.rectTransform.anchorMax = Vector3.zero;
                // Overflow lets long numbers extend past the rect instead of wrapping.
                bloodText.horizontalOverflow = HorizontalWrapMode.Overflow;
                bloodText.alignment = TextAnchor.MiddleCenter;

                go.AddComponent<Outline>();

                return bloodText;
            }
            else
            {
                return buffer.Dequeue();
            }
        }

        public void AddBloodText(Text blood)
        {
            buffer.Enqueue(blood);
        }

        public void DestroyAllBlood()
        {
            // Texts whose sequences are still running are not in the queue; they get enqueued
            // after this clear, with their Text intact.
            foreach (var bt in buffer)
            {
                Destroy(bt);
            }
            buffer.Clear();
        }
    }
}
