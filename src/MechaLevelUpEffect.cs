/*
 * Animates a looping progress bar whose value can pass 1, where each whole unit is one level and
 * the bar draws only the fractional part. SetValue snaps the bar to a value when a different mecha
 * id is given. AddValue raises the target, and FixedUpdate then moves the shown value toward that
 * target at 1/duration units per second. When the target is reached, the effect plays if the climb
 * crossed a whole number, and a light point flashes for maxWait fixed steps. Init resolves child
 * references lazily, so SetValue works even if it is called before Awake.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
/// <summary>
/// 用于机甲升级效果
/// </summary>
public class MechaLevelUpEffect : MonoBehaviour
{
    private UISpriteAnimationFxLoader fxAnim;
    private Transform barLeft, barRight, barImage;
    private Image lightPoint;
    private LayoutElement layoutElement;
    public float duration = 1f;
    /// <summary>
    /// Counts fixed steps since the light point was shown; when it reaches maxWait the point is
    /// hidden and counting stops.
    /// </summary>
    private int waitFrame;

    public int maxWait = 6;

    private float _duration;

    private int curMecha;

    public float selfWidth;

    private int curCircle = 1;

    /// <summary>
    /// Value currently drawn: its integer part counts completed levels and its fractional part is
    /// the bar fill.
    /// </summary>
    private float sliderValue;

    /// <summary>
    /// Value the bar moves toward; it keeps growing with every AddValue amount.
    /// </summary>
    private float sliderTarget;

    /// <summary>
    /// True while the current climb crosses a whole-number boundary, so the end effect should play
    /// when the target is reached.
    /// </summary>
    private bool isLvUp;

    private bool inited = false;
    
    public int times = 10;

    public float delay = 0.1f;

    private void Awake()
    {
        if (!inited)
            Init();
    }

    private void Init()
    {
        // Searched from the parent, so the effect object can sit beside this one rather than under
        // it.
        fxAnim = transform.parent.GetComponentInChildren<UISpriteAnimationFxLoader>();
        barLeft = transform.Find("ProgressRoot/BarLeftImage");
        barRight = transform.Find("ProgressRoot/BarRightImage");
        barImage = transform.Find("ProgressRoot/BarImage");
        lightPoint = barRight.GetChild(0).GetComponent<Image>();
        layoutElement = barImage.GetComponent<LayoutElement>();
        inited = true;
    }

    void FixedUpdate()
    {
        if (sliderValue < sliderTarget)
        {
            // Example: with duration 1 and a fixed step of 0.02, each step adds 0.02, so a 0.5
            // gain takes 25 steps.
            sliderValue += Time.fixedDeltaTime / duration;
            if (sliderValue > sliderTarget) //升到目标值，这里播终端特效
            {
                // The overshoot is clamped on the step that passes the target, and only that step
                // plays the effect and restarts the light-point counter.
                sliderValue = sliderTarget;
                if (isLvUp && fxAnim != null)
                {
                    fxAnim.Play();
                }

                if (lightPoint != null)
                {
                    waitFrame = 0;
                    lightPoint.enabled = true;
                }
            }
            else if (fxAnim != null)
                fxAnim.Stop();
            // The bars are forced visible while animating, because SetValue hides them when the
            // value is 0.
            barLeft.gameObject.SetActive(true);
            barRight.gameObject.SetActive(true);
            barImage.gameObject.SetActive(true);

            // Only the fraction sets the width; for example, 1.3 with selfWidth 200 gives 60, so
            // the bar restarts from empty after each level.
            layoutElement.preferredWidth = selfWidth * (sliderValue % 1);
        }

        // This runs every step, animating or not; SetValue sets waitFrame to maxWait, so nothing
        // counts until a target is reached.
        if (waitFrame < maxWait)
        {
            waitFrame++;
            if (waitFrame == maxWait)
            {
                if (lightPoint != null)
                    lightPoint.enabled = false;
            }
        }
    }

    public void SetValue(int mechaId, float val)
    {
        if (!inited)
            Init();
        // Only a change of mecha snaps the bar; with the same id, the running animation and its
        // target are kept.
        if (curMecha != mechaId)
        {
            if (fxAnim != null)
                fxAnim.Stop();
            sliderValue = val;
            sliderTarget = val;
            var b = sliderValue != 0;
            barLeft.gameObject.SetActive(b);
            barRight.gameObject.SetActive(b);
            barImage.gameObject.SetActive(b);
            // Here the whole value sets the width, rather than its fractional part.
            layoutElement.preferredWidth = selfWidth * sliderValue;
        }

        curMecha = mechaId;
        if (lightPoint != null)
            lightPoint.enabled = false;
        // Setting the counter to its limit keeps the light point hidden until the next target is
        // reached.
        waitFrame = maxWait;
    }

    public void AddValue(float fValue)
    {
        if (fxAnim != null)
            fxAnim.Stop();
        float tarTmp = sliderTarget % 1f;
        tarTmp = tarTmp + fValue;
        // Example: target 0.8 plus 0.3 gives tarTmp 1.1, so isLvUp is set and the target becomes
        // 1.1. The flag also stays set while an earlier climb is still running, so a small later
        // gain keeps a pending level-up effect.
        isLvUp = (isLvUp && sliderValue < sliderTarget) || tarTmp >= 1f;
        sliderTarget = sliderTarget + fValue;
    }


    /// <summary>
    /// Editor menu entry: Sim calls AddValue(0.1) a total of times, waiting delay seconds between
    /// calls.
    /// </summary>
    [ContextMenu("Simulate")]
    void Simulate()
    {
        StartCoroutine(Sim());
    }

    IEnumerator Sim()
    {
        for (int i = 0; i < times; i++)
        {
            float tmp = 0.2f * i;
            if (tmp > 1f)
            {
                tmp = 0;
            }

            AddValue(0.1f);
            yield return new WaitForSeconds(delay);
        }
    }
}
