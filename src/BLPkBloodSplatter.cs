/*
 * Fades the attached Image from startColor to endColor over duration seconds after each Show,
 * driven by the caller's OnUpdate ticks.
 */
using UnityEngine;
using UnityEngine.UI;

public class BLPkBloodSplatter : MonoBehaviour
{
    Image cacheImg;
    public Color startColor = new Color(1f, 1f, 1f, 1f);
    public Color endColor = new Color(1f, 1f, 1f, 0f);
    public float duration = 5.0f;
    /// <summary>
    /// -1 marks idle, and Show resets it to 0 to start a fade.
    /// </summary>
    private float time = -1f;
    private bool isPlaying = false;

    void Start()
    {
        cacheImg = GetComponent<Image>();
    }

    public void Show()
    {
        if (cacheImg == null)
        {
            cacheImg = GetComponent<Image>();
        }
        cacheImg.color = startColor;
        time = 0;
        isPlaying = true;
        if (!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
        }
    }

    public void OnUpdate(float deltaTime)
    {
        if (isPlaying)
        {
            if (time < 0)
            {
                return;
            }
            time += deltaTime;
            if (time < duration)
            {
                // Blends linearly by the elapsed fraction; with duration 5 and time 2.5 the color
                // is halfway between the two.
                cacheImg.color = Color.Lerp(startColor, endColor, (time / duration));
            }
            else
            {
                cacheImg.color = endColor;
                isPlaying = false;
                time = -1;
            }
        }
    }
}
