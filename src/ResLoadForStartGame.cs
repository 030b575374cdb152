/*
 * Drives the startup preload. StartLoadForStartGame starts AssetManager's initial loading,
 * advances _progress by one per frame up to 30 while waiting, and then hands a list of window and
 * resource names to ResourceManager.LoadAsync. The progress and isDone properties combine this
 * local state with ResourceManager's.
 */
using System.Collections;

using net.telderix.common;
using System.Collections.Generic;
using net.telderix.common.util;

using AssetFrameWork;
using Telderix.Common;
using net.telderix.utils;
using Telderix.UI;
using Telderix.NewPk.View;

/// <summary>
/// 加载启动游戏的预加载脚本
/// </summary>
public class ResLoadForStartGame
{
    public int progress
    {
        get
        {
            // Example: _progress 30 and ResourceManager progress 0.5 give 30 + 32 = 62. The second
            // term is capped at 65, so the total tops out at 95.
            return _progress + System.Math.Min(65, (int)(GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.progress * 65));
        }
    }

    public int _progress = 0;//0 - 100 之间的

    //供预加载直接启动游戏的进度条
    //可以使用this.progress

    //任务是否已经完成====
    private bool _isDone = false;
    public bool isDone
    {
        get
        {
            // True as soon as ResourceManager reports its async load done, or when _isDone is set.
            return ((GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.isLoadAsyncDone) || (_isDone));
        }
    }
    /// <summary>
    /// 开始预处理进度
    /// </summary>
    public IEnumerator StartLoadForStartGame()
    {

        _progress = 0;
        AssetManager am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance;
        am.InitLoading();//Common中先初始化资源

        while (!am.InitStartLoadDone)
        {
            // Adds one per frame, capped at 30, so the bar creeps forward while AssetManager
            // finishes its initial load.
            _progress = System.Math.Min(30, _progress += 1);
            if (BLDebug.isLogWarningEnabled)
            {
                    BLDebug.LogWarning("执行初始化加载中...");
            }
            yield return new UnityEngine.WaitForEndOfFrame();
        }

        // Forced to 30 even if the wait ended before the cap was reached.
        _progress = 30;
        if (BLDebug.isLog2FileEnable)
        {
            BLDebug.Log2File("[PerformanceCounter Loading] - AB共享资源加载完成："+TimeUtil.currentTimeMillis()+"|Time.realtimeSinceStartup:"+ UnityEngine.Time.realtimeSinceStartup);
        }

        PreloadHeavyWindows();
    }

    private void PreloadHeavyWindows()
    {
        //============================================预加载窗口到内存中========================================================

        //预加载资源

        List<string> pathList = new List<string>();

        pathList.Add(typeof(MainWindow).Name);
        pathList.Add(typeof(ChatModule).Name);
        pathList.Add(typeof(FightGuideWindow).Name);

        pathList.Add("MainWinUI");

        pathList.Add("ObjectIcon");

        pathList.Add("ko");
        pathList.Add("ja");
        pathList.Add("zhtw");

        pathList.Add(typeof(ChapterWindow).Name);
        pathList.Add(typeof(BLFightWindow).Name);

        // One LoadAsync call for the whole list. Its progress feeds the 65-point share of the
        // progress property, and its completion feeds isDone.
        GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.LoadAsync(pathList);
    }
}
