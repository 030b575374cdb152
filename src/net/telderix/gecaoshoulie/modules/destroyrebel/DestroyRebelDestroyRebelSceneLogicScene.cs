/*
 * Concrete DestroyRebel logic scene. Showing it hands setup to CaltariaDestroyRebelSceneManager,
 * which later calls SetSceneLoadDone and SetSceneReady4UI to set the readiness flags declared in
 * the base class.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.destroyrebel.abstracts;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
namespace net.telderix.gecaoshoulie.modules.destroyrebel
{
	/// <summary>
	/// 逻辑场景抽象实现(湮灭奇侠场景)
	/// </summary>
	public class DestroyRebelDestroyRebelSceneLogicScene : AbstractDestroyRebelDestroyRebelSceneLogicScene
	{


        public void loadUnityRes()
		{
			ModelManager.LoadCameraForMainScene ("WushuangCamera", new Vector3(0, 11.5f, -34));
            //播放一次，进入BOSS场景的时候，只播放一次对应的声音文件
            TmusicMusic4Proto tmmp = TmusicMusic4ProtoArrayCsvHelper.GetBy(t => t.fightMapName == SceneManager.GetActiveScene().name);
            // Picks one of the semicolon-separated track names at random, the same way the scene
            // manager does when its setup starts.
            string[] bgSounds = tmmp.musicName.Split(';');
            int index = UnityEngine.Random.Range(0, bgSounds.Length);
            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.PlayBg(bgSounds[index], tmmp.initialSoundVolume, tmmp.loopPlay == 1);
        }

        public void SetSceneLoadDone()
        {
            this.isSceneLoadDone = true;
        }

        public void SetSceneReady4UI()
        {
            this.isSceneReady4UI = true;
        }

       
        /// <summary>
        /// Reports success as soon as the setup coroutine has started, before the camera, spawner
        /// or window exist; real readiness is shown only by the IsSceneLoadDone and IsSceneReady4UI
        /// flags.
        /// </summary>
        public override LogicSceneShowResult showSceneInternal(DestroyRebelDestroyRebelSceneLogicSceneShowParam showParam)
        {
            //交给场景管理器初始化场景数据
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaDestroyRebelSceneManager>.Instance.InitSceneData(showParam);
            
			return new LogicSceneShowResult(){showResult = true};
        }
	}
}
