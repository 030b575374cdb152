/*
 * Plays a full-screen cutscene over the scene and hands over to the role-creation window when
 * done. OnOpened switches off every enabled camera that clears to skybox and remembers it. It then
 * instantiates the player prefab from Resources, hooks its end callback and disables the game
 * manager's audio source; OnClosed reverses those steps and opens LoginCreateRoleWindow. The skip
 * button pauses playback behind a yes/no dialog, and the jump button seeks forward to the next
 * entry of a fixed position table. Both a confirmed skip and the video's end callback go through
 * Close.
 */
using DG.Tweening;
using net.telderix;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.building;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class CGPlayFullWindow : FullScreenWindow
    {
        MediaPlayerFullScreenCtrl cgPlayer;
        MediaPlayerCtrl mpCtrl;
        /// <summary>
        /// Ascending seek targets in the same unit as GetSeekPosition, used only by the jump
        /// button. Their order matters because the first entry far enough past the current position
        /// wins.
        /// </summary>
        int[] seekPosArr;

        /// <summary>
        /// Cameras disabled by OnOpened, kept so OnClosed re-enables exactly those and no others.
        /// </summary>
        List<Camera> closedCameraList = new List<Camera>();
        protected override void InitUI()
        {
            seekPosArr = new int[] { 21500, 51000, 80000, 108000, 125000, 149000, 167000 };
            tran = transform;
            Button skipBtn = tran.GetChildComponent<Button>("SkipBtn");
            skipBtn.AppendClick(OnClickedSkipButton);
            Button jumpNextSectionBtn = tran.GetChildComponent<Button>("JumpNextSectionBtn");
            jumpNextSectionBtn.AppendClick(OnClickedJumpToNextSectionButton);
        }

        protected override void OnOpened()
        {
            closedCameraList.Clear();
            var cameras = FindObjectsOfType<Camera>();
            if (cameras != null && cameras.Length > 0)
            {
                for (int i = 0; i < cameras.Length; i++)
                {
                    var tempCamera = cameras[i];
                    if (tempCamera != null && tempCamera.enabled)
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("开着的摄像机有：" + i + "|" + tempCamera.name + "|" + tempCamera.tag + "|" + tempCamera.clearFlags);
                        }
                        //如果一个是空白的，一个不是空白的，而第一个画出的又是静态的，就是卡住了
                        if(tempCamera.clearFlags==CameraClearFlags.Skybox)
                        {
                            // Only enabled cameras that clear to skybox are switched off; cameras
                            // with other clear flags keep rendering.
                            tempCamera.enabled = false;
                            closedCameraList.Add(tempCamera);
                        }
                    }
                }
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("打开窗口时需要做的事情在下面");
            }
            // If the prefab fails to load, cgPlayer stays null, no end callback is hooked and
            // music stays on. The first-play report below still runs.
            var limiter = Resources.Load<GameObject>("UI/Res/CGFullScreenPlayer");
            if (limiter != null)
            {
                var go = GameObject.Instantiate(limiter);
                if (go != null)
                {
                    cgPlayer = go.GetComponent<MediaPlayerFullScreenCtrl>();
                    mpCtrl = cgPlayer.m_objVideo.transform.GetComponent<MediaPlayerCtrl>();
                    // Plain assignment replaces any earlier end handler on this player, so only
                    // OnCGPlayEnd fires when the video finishes.
                    mpCtrl.OnEnd = OnCGPlayEnd;
                    AudioSource bgmAudio = GecaoshoulieGameManager.Instance.GetComponent<AudioSource>();
                    if (bgmAudio != null)
                    {
                        bgmAudio.enabled = false;
                    }
                }
            }
            CommonManager.Instance.TryReportFirstPlayCGWindow();
        }

        protected override void OnClosed()
        {
            for (int i = 0; i < closedCameraList.Count; i++)
            {
                // Runs whether or not a player was created, so cameras switched off in OnOpened
                // always come back.
                closedCameraList[i].enabled = true;
            }
            closedCameraList.Clear();
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("关闭窗口时需要做的事情在下面");
            }
            // Music restore and the switch to LoginCreateRoleWindow happen only when OnOpened
            // managed to create a player.
            if (cgPlayer != null)
            {
                Destroy(cgPlayer.gameObject);
                cgPlayer = null;
                mpCtrl = null;

                AudioSource bgmAudio = GecaoshoulieGameManager.Instance.GetComponent<AudioSource>();
                if (bgmAudio != null)
                {
                    bgmAudio.enabled = true;
                }
                CaltariaWinManager.Show<LoginCreateRoleWindow>();
            }
        }
        protected override UIWindow SetInnerContent(object data)
        {
            // The window takes no content and returns null instead of itself.
            return null;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnClickedSkipButton()
        {
            if (mpCtrl != null)
            {
                // Pausing first keeps the video from running on behind the confirmation dialog.
                mpCtrl.Pause();
            }

            CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
            {
                Content = Localization.GetTextByKey("cgplay_confirm_content"),
                OnConfirmed = (yes) =>
                {
                    // Yes stops playback and closes the window, which runs OnClosed; No resumes
                    // from the paused position.
                    if (yes)
                    {
                        if (mpCtrl != null)
                        {
                            mpCtrl.Stop();
                        }
                        this.Close();
                    }
                    else
                    {
                        if (mpCtrl != null)
                        {
                            mpCtrl.Play();
                        }
                    }
                }
            });

        }
        private void OnClickedJumpToNextSectionButton()
        {
            if (mpCtrl != null)
            {
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("当前播放进度为：" + mpCtrl.GetSeekPosition() + "|总时长毫秒" + mpCtrl.GetDuration());
                }
                int currentPos = mpCtrl.GetSeekPosition();
                for (int i = 0; i < seekPosArr.Length; i++)
                {
                    // A target must lie more than 1000 past the current position. Example: at
                    // 50500, entry 51000 is not past 51500, so playback seeks to 80000; at 20000
                    // it seeks to 21500.
                    if (seekPosArr[i] > (currentPos + 1000))
                    {
                        mpCtrl.SeekTo(seekPosArr[i]);
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.Log("从" + mpCtrl.GetSeekPosition() + "跳到：" + seekPosArr[i] + "|总时长毫秒" + mpCtrl.GetDuration());
                        }
                        return;
                    }
                }
                // Past the last target nothing is sought and playback simply continues.
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("已经到结束了，不能再跳过了：" + mpCtrl.GetSeekPosition() + "|总时长毫秒" + mpCtrl.GetDuration());
                }
            }
        }


        private void OnCGPlayEnd()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("OnCGPlayEnd当前播放进度为：" + mpCtrl.GetSeekBarValue() + "|总时长毫秒" + mpCtrl.GetSeekPosition());
            }
            // Same exit path as a confirmed skip, so OnClosed restores cameras and music and opens
            // the next window.
            Close();
        }
    }
}
