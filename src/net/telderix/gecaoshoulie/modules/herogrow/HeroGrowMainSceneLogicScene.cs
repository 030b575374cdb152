/*
 * Concrete hero growth main scene. loadUnityRes places the camera and starts background music
 * chosen from the table row for the active Unity scene. showSceneInternal passes the parameter to
 * CaltariaMainSceneManager's InitSceneData and reports success, and hiding closes MechaShowWindow.
 * SetSceneLoadDone and SetSceneReady4UI raise the base class flags.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.herogrow.abstracts;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace net.telderix.gecaoshoulie.modules.herogrow
{
    public class HeroGrowMainSceneLogicScene : AbstractHeroGrowMainSceneLogicScene
    {
        /// <summary> 打开场景, 加载界面资源。加载数据。 </summary>
        public void loadUnityRes()
        {
            ModelManager.LoadCameraForMainScene("CaltariaCamera", new Vector3(0, 11.5f, -34f));

            // The row is matched on the active Unity scene's name and read without a null check,
            // so that scene needs a row.
            TmusicMusic4Proto music = TmusicMusic4ProtoArrayCsvHelper.GetBy(s => s.fightMapName == SceneManager.GetActiveScene().name);
            string[] songNameList = music.musicName.Split(';');
            // The integer Random.Range excludes its upper bound: with three names the index is 0,
            // 1 or 2.
            int index = UnityEngine.Random.Range(0, songNameList.Length);
            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.PlayBg(songNameList[index], music.initialSoundVolume, music.loopPlay == 1);
        }

        /// <summary>主界面场景逻辑显示
        /// 
        /// </summary>
        public override LogicSceneShowResult showSceneInternal(HeroGrowMainSceneLogicSceneShowParam showParam)
        {
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.InitSceneData(showParam);
            return new LogicSceneShowResult() { showResult = true };
        }

        public void SetSceneLoadDone()
        {
            isSceneLoadDone = true;
        }

        public void SetSceneReady4UI()
        {
            isSceneReady4UI = true;
        }

        public override void onHideNotify()
        {
            // 关闭主界面窗体
            Telderix.UI.CaltariaWinManager.GetWindow<Telderix.UI.MechaShowWindow>().Close();
        }
    }
}
