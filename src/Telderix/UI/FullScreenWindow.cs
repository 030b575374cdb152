/*
 * Full-screen windows managed on the window manager's stack. Opening pushes the window and runs
 * open hooks, and closing runs its hooks only when the manager accepts the close. Enabling records
 * the window type name as crash-report scene data, adds blur and registers events.
 * BackOrGoToMainScene uses the scene table and the open track to decide between closing this
 * window and entering the main scene.
 */
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine.SceneManagement;

namespace Telderix.UI
{
    public abstract class FullScreenWindow : WindowWithSystemPanel
    {
        public sealed override UIWindow Open()
        {
            if (CheckOpenPermissionIfForbidenThenJumpToAnotherWindow())
            {
                GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestOpenWindow(this);
                OnOpened();
                LoadUIFxForBg();
                PlayUiAudio();
            }
            return this;
        }

        public sealed override void Close()
        {
            // RequestCloseWindow returning false skips every close step, leaving effects and
            // lifetime handling untouched.
            if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestCloseWindow(this))
            {
                OnClosed();
                DestroyUIFxBg();
                GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.HandleWinCloseWithItsLifeTimeStragetry(this);
            }
        }

        protected sealed override void OnEnable()
        {
            BuglyAgent.AddSceneData("bl.winName", GetType().Name);
            AddBlur();
            RegisterEvent();
            OnSubEnable();
        }
        protected sealed override void OnDisable()
        {
            ReleaseBlur();
            UnregisterEvent();
            OnSubDisable();
        }

        public sealed override UIWindow SetContent(object data = null)
        {
            long t1 = net.telderix.utils.TimeUtil.currentTimeMillis();
            UIWindow result = SetInnerContent(data);
            long t2 = net.telderix.utils.TimeUtil.currentTimeMillis();
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarningFormat("[PerformanceCounter] - Window调用SetContent {1} 耗时 {0}", t2 - t1, name);
            return result;
        }

        protected virtual void BackOrGoToMainScene()
        {
            var sceneArray = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList();
            // The scene table row named MainScene supplies the Unity scene name compared with the
            // active scene.
            string mainSceneName = sceneArray.Find(s => s.sceneName == "MainScene").unitySceneName;
            if (SceneManager.GetActiveScene().name == mainSceneName)
            {
                Close();
            }
            else
            {
                var winTrack = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.GetWinOpenTrack();
                // Example: a track whose entry 0 is BattleWindow breaks at once and enters the
                // main scene. A track of some other window followed by BattleWindow closes this
                // window. An entry 0 of PVEFightCapacityWarningWindow also closes it, since the
                // first-entry break covers only the arena and battle windows.
                for (int i = 0; i < winTrack.Length; i++)
                {
                    if (i == 0 && (winTrack[i].Value == typeof(ArenaChooseWindow).Name || winTrack[i].Value == typeof(BattleWindow).Name))
                        break;
                    if (winTrack[i].Value == typeof(PVEFightCapacityWarningWindow).Name || winTrack[i].Value == typeof(ArenaChooseWindow).Name || winTrack[i].Value == typeof(BattleWindow).Name)
                    {
                        Close();
                        return;
                    }
                }
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterMainScene();
            }
        }


        public virtual void SetFadeOut()
        {
        }

        public virtual void SetFadeIn()
        {
        }

    }
}
