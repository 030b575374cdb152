/*
 * Plays a screen-crack sequence. Show reveals the glass images one at a time, and each step adds a
 * white flash and a camera shake, then waits the configured broken_delay before the next step.
 * After the last image, all the glass fades out, and after broken_disable_delay the crack
 * animation stops. showId numbers each run, so delayed steps scheduled by an earlier run are
 * ignored once a new Show begins.
 */
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.UI;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

using UnityEngine;
using DG.Tweening;

public class BLPkBrokenScreen : MonoBehaviour
{
    public UISpriteAnimationFxLoader fxLoader;
    public Image shangbai;
    private List<Image> glassImages;
    private int index;
    private int showId;

    public void Show()
    {
        //大招时不启动
        Role roleIB = Telderix.NewPk.View.PkViewManager.GetInstance().GetCrtRole();
        // Skipped while the current role is in its dazhao state.
        if (roleIB.stateMachine.IsDazhao())
        {
            return;
        }
        gameObject.SetActive(true);
        index = 0;
        // New run id that pending delayed steps compare against.
        showId++;
        ShowGlass();
    }

    void Awake()
    {
        fxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(transform, "glassEffect");
        glassImages = MonoExt.GetChildComponents<Image>(transform, "glassImages");
        shangbai = MonoExt.GetChildComponent<Image>(transform, "shangbai");
    }

    void Hide()
    {
    }
    //只隐藏Image
    void HideImage()
    {
        fxLoader.Stop();
        // Stops the crack animation, then calls Hide after broken_delay.
        LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().uiSet.broken_delay, Hide);
    }

    //显示碎屏
    void ShowGlass()
    {
        if (index < glassImages.Count)
        {
            if (index == 0)
            {
                // The crack animation plays once, on the first glass step only.
                fxLoader.loopOption = false;
                fxLoader.Play();
            }
            Image img = glassImages[index];
            if (img != null)
            {
                img.color = Color.white;
            }
            if (shangbai)
            {
                Sequence seq = DOTween.Sequence();
                Color white = Color.white;
                white.a = ConfigData.GetInstance().uiSet.broken_shanbai_alpha;
                shangbai.color = white;
                // The flash starts at broken_shanbai_alpha and fades to the middle value over one
                // step. It then fades to 0 over a second step, so it lasts two steps.
                seq.Insert(0, shangbai.DOFade(ConfigData.GetInstance().uiSet.broken_shanbai_middle_step, ConfigData.GetInstance().uiSet.broken_shanbai_duration_step));
                seq.Insert(ConfigData.GetInstance().uiSet.broken_shanbai_duration_step, shangbai.DOFade(0, ConfigData.GetInstance().uiSet.broken_shanbai_duration_step));
            }
            PkCameraManager.GetInstance().pkCameraComponent.ShakeMe(ConfigData.GetInstance().uiSet.broken_shake_time, Vector3.one * ConfigData.GetInstance().uiSet.broken_shake_range);
            index++;
            // Captured run id; if Show starts again before the delay ends, showId no longer
            // matches and this step is dropped.
            int id = showId;
            LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().uiSet.broken_delay, () => { if (id == showId) ShowGlass(); });
        }
        else
        {
            for (int i = 0; i < glassImages.Count; i++)
            {
                var tmp = glassImages[i].gameObject.GetComponent<Graphic>();
                // Each glass image fades to transparent over one second.
                tmp.DOFade(0, 1f);
            }
            int hideId = showId;
            LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().uiSet.broken_disable_delay, () => { if (hideId == showId) HideImage(); });
        }
    }
}
