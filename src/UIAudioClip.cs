/*
 * UI sound hooks. Each UIAudioType's integer value is the row id for a clip name, volume and loop
 * flag read from the UI music table on Awake. UiAudioButton plays its clip through
 * AudioManager.PlayUi on pointer down. UiAudioTip plays when enabled and briefly halves the
 * background music for win and loss tips.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Values serve as table ids through their integer value (Default 0, ButtonClick 1, and so on), so
/// inserting or reordering members changes the row each one reads.
/// </summary>
public enum UIAudioType
{
    Default,	             //默认 

    ButtonClick,   						//点击-按钮点击-WindowManager打开窗口时-

    ButtonConfirm,                    //点击-按钮点击-确认（不含取消）-

    ButtonBack,                       //点击-按钮点击-			

    WindowOpen,                       //窗口-UIWindow的awake-打开窗口

    WindowClose,                      //窗口-UIWindow的OnHide-关闭窗口

    HuodeJiangpin,                    //获得奖品时（比如热血指南中完成挑战可获得奖品）

    BiaopanBaowei,                    //十连抽时四星以上角色转盘播完后

    FightWin,                         //战斗胜利时

    FightLose,                        //战斗失败时

    HuodeJineng,                      //获得新技能、额外获得技能、技能图鉴上升星时

    LvUp,                             //升级时

    AddAttribute,                     //加属性时

    XiuHou,                          //休整回到born点时（对照客户端死亡后的流程完成休整显示在屏幕上的原始流程）

    HeChengYingxiong,                 //合成英雄时

    ZaiFuMianYiSheng,                 //复活时

    YingxiongBaoWei,                  //英雄宝箱里角色转盘播完后

    MoneyMowing,                      //摇钱树

    XiuLian,                          //修炼

    FenJie	                         //斗技场-物品分解

}

/// <summary>
/// ui的音频操作
/// </summary>
public class UiAudioBehavior : MonoBehaviour
{
    public float volume;
    public bool isLoop;
    public UIAudioType audioType = UIAudioType.ButtonClick;
    public bool callAuto = true;
    /// <summary>
    /// 音频名称
    /// </summary>
    public string audioName = string.Empty;

    void Awake()
    {
        this.Init();
    }

    public void Init()
    {
        // When there is no row for the id, the Inspector values of audioName, volume and isLoop
        // are kept; a found row overwrites all three.
        int i = (int)audioType;
        TmusicUi4Proto config = TmusicUi4ProtoArrayCsvHelper.GetById(i);
        if (config != null)
        {
            this.audioName = config.musicName;
            this.volume = config.musicVolume;
            this.isLoop = config.loopPlay == 1;
        }
    }

    /// <summary>
    /// 延时播放
    /// </summary>
    /// <param name="time">延迟时间</param>
    public virtual void Play(float time)
    {
    }

    /// <summary>
    /// 中断播放
    /// </summary>
    public virtual void Stop()
    {
    }
}


/// <summary>
/// UI音效挂载的辅助类 button
/// </summary>
public class UiAudioButton : UiAudioBehavior, IPointerDownHandler, IPointerUpHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        this.Play(0);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
    }

    public override void Play(float time)
    {
        // Plays immediately as a one-shot; the time argument has no effect here.
        GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.PlayUi(this.audioName, this.volume);
    }

    public override void Stop()
    {
    }
}

/// <summary>
/// 需要代码控制的效果提示
/// 胜利失败等提示
/// ------------->这些可以在animation视窗中添加事件调用实现的事件
/// </summary>
public class UiAudioTip : UiAudioBehavior
{
    void OnEnable()
    {
        // Setting callAuto to false turns off the automatic play, leaving playback to code or
        // animation events.
        if (this.gameObject.activeInHierarchy && callAuto)
        {
            if (audioType == UIAudioType.FightLose||audioType== UIAudioType.FightWin)
            {
                // For win and loss the music source volume is halved, and DelayAudioRecover
                // doubles it back one second later in scaled time.
                GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.audioSource.volume *= 0.5f;
                this.StartCoroutine(DelayAudioRecover());
            }
            this.Play(0.2f);
        }
    }



    private System.Collections.IEnumerator DelayAudioRecover()
    {
        yield return new WaitForSeconds(1f);
        GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.audioSource.volume *= 2f;
    }

    public override void Play(float time)
    {
        GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.PlayUi(this.audioName, this.volume);
    }

    public override void Stop()
    {
    }
}
