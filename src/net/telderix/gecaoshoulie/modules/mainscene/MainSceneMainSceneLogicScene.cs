/*
 * Main scene logic scene for the mainscene module. showSceneInternal calls loadUnityRes, opens
 * MainWindow and always reports success. Button handlers send protobuf RPC requests. On a PVE
 * map-level list response, the game manager switches to the PVE module's "MainScene" logic scene.
 * The StarCraft response callback does nothing. onHideNotify destroys uiWindow when one is held.
 */
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.modules.mainscene.abstracts;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.modules.pve;
using net.telderix.utils;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

namespace net.telderix.gecaoshoulie.modules.mainscene
{
    public class MainSceneMainSceneLogicScene : AbstractMainSceneMainSceneLogicScene
    {
        private GameObject uiWindow = null;

        
        
        
        
        /// <summary>
        /// Creates the "Init" object carrying CaltariaMainSceneManager, then picks a random
        /// background track from the ';' separated list in the table row for the active scene.
        /// </summary>
        public void loadUnityRes()
        {
            // Here the camera is placed at the origin, whereas CaltariaMainSceneManager uses an
            // offset position.
            ModelManager.LoadCameraForMainScene("CaltariaCamera", Vector3.zero);
            GameObject canvas = new GameObject("Init");
            // Adding the component creates the scene manager singleton on a new root object named
            // "Init".
            canvas.AddComponent<CaltariaMainSceneManager>();

            // Looks up the music row whose fightMapName equals the active Unity scene name.
            TmusicMusic4Proto tmmp = TmusicMusic4ProtoArrayCsvHelper.GetBy(s=>s.fightMapName == UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            var bgSounds = tmmp.musicName.Split(';');
            int index = UnityEngine.Random.Range(0, bgSounds.Length);
            AudioManager.Instance.PlayBg(bgSounds[index], tmmp.initialSoundVolume, tmmp.loopPlay == 1);
        }
        
        public override void onHideNotify()
        {
            base.onHideNotify();
            
            //remove uiwindow
            if(uiWindow != null)
            {
                GameObject.Destroy(uiWindow);
            }
        }

        /// <summary>
        /// Returns true without checking whether loading or showing the window succeeded.
        /// </summary>
        public override LogicSceneShowResult showSceneInternal(MainSceneMainSceneLogicSceneShowParam showParam)
        {
            loadUnityRes();

            Telderix.UI.CaltariaWinManager.Show<Telderix.UI.MainWindow>();

            LogicSceneShowResult logicSceneShowResult = new LogicSceneShowResult();
            logicSceneShowResult.showResult = true;
            
            return logicSceneShowResult;
        }

        private static System.Func<TmusicMusic4Proto, bool> cnd;

        /// <summary>
        /// The button argument is not used; each click sends one map-level list request.
        /// </summary>
        public void btnButton4PVEMainOnClick(UnityEngine.UI.Button btn)
        {
            if(BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this + "|btnButton4PVEMainOnClick|");
            }
            
            PVEGetMapLevelListProtoBufRequest req = new PVEGetMapLevelListProtoBufRequest();
            // Uses the default timeout for the request; ShowMapLevelList is the response callback.
            ProtoBufRPCUtil.addReqTask(req, ShowMapLevelList, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        
        public void ShowMapLevelList(object obj)
        {
            if(BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this + "|ShowMapLevelList|");
            }
            
            // Any other object passed in, including null, is ignored with no scene change.
            if(obj is PVEGetMapLevelListProtoBufResponse)
            {
                PVEGetMapLevelListProtoBufResponse resp = obj as PVEGetMapLevelListProtoBufResponse;
                if(BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(StringUtil.toXML(resp));
                }
                
                // The show param comes from the game manager for module GM_PVE and scene
                // "MainScene". The as-cast yields null if it is of another type.
                PVEMainSceneLogicSceneShowParam showParam = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.newLogicSceneShowParam(GameModuleType.GM_PVE, "MainScene") as PVEMainSceneLogicSceneShowParam;
                
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showLogicScene(GameModuleType.GM_PVE, "MainScene", showParam, true, true);
            }
        }

        
        public void btnButton4StarCraftMainOnClick(UnityEngine.UI.Button btn)
        {
            // The request is written as XML to the error-level log before it is sent.
            StarCraftGetStrongHoldListProtoBufRequest req = new StarCraftGetStrongHoldListProtoBufRequest();
            if(BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("btnButton4StarCraftMainOnClick|" + StringUtil.toXML(req));
            }
            ProtoBufRPCUtil.addReqTask(req, testCallBack4StarCraftGetStrongHoldList, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        
        
        public void testCallBack4StarCraftGetStrongHoldList(object obj)
        {
        }
    }

    /// <summary>
    /// <para>MainSceneMainSceneLogicSceneShowParam</para>
    /// </summary>
    public class MainSceneMainSceneLogicSceneShowParam : AbstractMainSceneMainSceneLogicSceneShowParam
    {
        public string eee = string.Empty;
    }
}
