/*
 * Builds the DESTROY_REBEL scene step by step across several frames. InitSceneData starts the
 * InitSceneDataInternal coroutine. That coroutine plays a random background track chosen for the
 * active Unity scene, loads the camera, creates the spawner, places the scene nodes and the player
 * mecha, then requests server data. Readiness is reported to the current logic scene in two
 * stages: SetSceneLoadDone at the end of the coroutine, then SetSceneReady4UI from DelayShowWindow
 * once the main window opens, at least 0.2 seconds later.
 */
using UnityEngine;
using System.Collections;
using Telderix.SceneSync;
using Telderix.UI;
using UnityEngine.SceneManagement;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.destroyrebel;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

/// <summary>
/// destroy rebel场景管理器
/// 参见 SceneType.DESTROY_REBEL
/// </summary>
public class CaltariaDestroyRebelSceneManager : GecaoMonoBehaviourSingleton4UnityScene<CaltariaDestroyRebelSceneManager>
{

    public CaltariaDestroyRebelSceneManager()
    {
    }

    public void InitSceneData(DestroyRebelDestroyRebelSceneLogicSceneShowParam showParam)
    {
		// Returns at once: the coroutine runs up to its first yield before this call returns, and
		// the rest of it runs on later frames.
		StartCoroutine(this.InitSceneDataInternal(showParam));
    }

    public IEnumerator InitSceneDataInternal(DestroyRebelDestroyRebelSceneLogicSceneShowParam showParam)
    {
		Debug.Assert(showParam != null);

		if (BLDebug.isLogEnabled)
			BLDebug.Log(this + ".showSceneInternal|" + showParam);
		
		//播放一次，进入BOSS场景的时候，只播放一次对应的声音文件
		TmusicMusic4Proto tmmp = TmusicMusic4ProtoArrayCsvHelper.GetBy (t => t.fightMapName == SceneManager.GetActiveScene().name);
		string[] bgSounds = tmmp.musicName.Split (';');
		// Random.Range with int arguments excludes the upper bound, so for a music list "a;b;c"
		// the index is 0, 1 or 2.
		int index = Random.Range (0, bgSounds.Length);
		GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.PlayBg (bgSounds[index],tmmp.initialSoundVolume, tmmp.loopPlay == 1);
		
		yield return null;

		//5.加载战斗主场景摄像机
		ModelManager.LoadCameraForMainScene ("WushuangCamera", new Vector3(0,11.5f, -34));	
		
		yield return null;
		
		//7.创建怪物产生器
		GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelSpawner>.Create ();//为了始终处于场景更新tick,该类内部控制场景更新逻辑
		
		yield return null;
		
		//8.建立场景节点与父节点的关系
		GecaoMonoBehaviourSingleton4UnityScene<SceneSyncManager>.Instance.InitBySceneType (SceneType.DESTROY_REBEL);

        ScenePositionInfo positionInfo = SceneSyncManager.GetScenePositionInfo(SceneType.DESTROY_REBEL);
		GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.GenMainMecha(positionInfo.playerPosition,positionInfo.playerForward);

        //13 复位摄像机
        GecaoMonoBehaviourSingleton4UnityScene<SceneSyncManager>.Instance.RecoverCameraPositionInfo(positionInfo);//同时会开启角色行走

		yield return null;
		
		//逻辑场景切换，使用统一逻辑管理
		StartCoroutine(DelayShowWindow());

		//102 获取服务器基础数据
		GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.DestroyRebelGetBaseInfo();

        // This cast succeeds only after the module has stored this logic scene as current, which
        // happens once showScene returns, and so after the first yield above.
        DestroyRebelDestroyRebelSceneLogicScene ls = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as DestroyRebelDestroyRebelSceneLogicScene;
        if (ls != null)
        {
            ls.SetSceneLoadDone();
        }
    }

    public IEnumerator DelayShowWindow()
    {
        yield return new WaitForSeconds(0.2f);
        CaltariaWinManager.Show<DestroyRebelMainWindow>();
        DestroyRebelDestroyRebelSceneLogicScene ls = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as DestroyRebelDestroyRebelSceneLogicScene;
        if (ls != null)
        {
            ls.SetSceneReady4UI();
        }
    }
}
