/*
 * Sets up the army group scene after its logic scene is shown. A coroutine picks background music
 * for the active Unity scene, loads the camera, resets roast data and initialises scene sync for
 * the GROUP type. It then spawns the main mecha at the stored position and requests the group
 * detail and member list for the player's group. The stages are split across frames with yield
 * return null. At the end it flags the current logic scene as load-done, and a second coroutine
 * opens the group main window 0.2 seconds later and flags the scene ready for UI, so callers must
 * poll those two flags rather than assume readiness when the call returns.
 */
using UnityEngine;
using System.Collections;
using net.telderix.common;
using Telderix.UI;
using net.telderix.gecaoshoulie.model.proto;
using net.telderix.gecaoshoulie.modules.appmain.mgameproto.common;
using Telderix.SceneSync;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.armygroup;
using net.telderix.gecaoshoulie.mgameproto.common;

public class CaltariaArmyGroupSceneManager : GecaoMonoBehaviourSingleton4UnityScene<CaltariaArmyGroupSceneManager> {

    public CaltariaArmyGroupSceneManager() {


        }


    /// <summary>
    /// Returns at once; the setup runs as a coroutine on this component, so nothing in the scene is
    /// ready when the call comes back.
    /// </summary>
    public void InitSceneData(ArmyGroupArmyGroupSceneLogicSceneShowParam showParam)
    {
        this.StartCoroutine(InitSceneDataInternal(showParam));
    }

    public IEnumerator InitSceneDataInternal(ArmyGroupArmyGroupSceneLogicSceneShowParam showParam)
    {
        if (BLDebug.isLogEnabled)
        {
            BLDebug.Log(this + ".showSceneInternal|" + showParam);
        }

        // Finds the music row whose fightMapName equals the active Unity scene's name; its
        // musicName field holds one or more track names separated by semicolons.
        TmusicMusic4Proto tmmp = TmusicMusic4ProtoArrayCsvHelper.GetBy(delegate (TmusicMusic4Proto s)
        {
            return s.fightMapName == UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        });
        string[] bgSounds = tmmp.musicName.Split(new char[] { ';' });
        // Random.Range with int arguments excludes the upper bound, so for "a;b;c" the index is 0,
        // 1 or 2 and any of the three tracks can be picked.
        int index = UnityEngine.Random.Range(0, bgSounds.Length);
        // A loopPlay value of 1 turns looping on; any other value turns it off.
        AudioManager.Instance.PlayBg(bgSounds[index], tmmp.initialSoundVolume, tmmp.loopPlay == 1);

        yield return null;
        /**加载场景 **/
        ModelManager.LoadCameraForMainScene("CaltariaCamera", Vector3.zero);
        ArmyRoastManager.Instance.ResetData();
        SceneSyncManager.Instance.InitBySceneType(SceneType.GROUP);
        yield return null ;
        // Position info is read after InitBySceneType for the same GROUP type; the mecha spawns at
        // its player position and facing, and the camera is restored from the same info.
        ScenePositionInfo positionInfo = SceneSyncManager.GetScenePositionInfo(SceneType.GROUP);
        CaltariaMainSceneManager.Instance.GenMainMecha(positionInfo.playerPosition, positionInfo.playerForward);
        SceneSyncManager.Instance.RecoverCameraPositionInfo(positionInfo);
        yield return null;
        // 发送网络请求-戎狄信息
        int myGroupId = UserInfoManager.Instance.GetArmyGroupId();
        // Both requests use the player's own group id, and their replies are not awaited here.
        ArmyGroupManager.Instance.ArmyGroupGetArmyGroupDetailInfo(myGroupId);
        ArmyGroupManager.Instance.ArmyGroupGetArmyGroupMemberList(myGroupId);
        yield return null;
        // The window coroutine is started before the load-done flag is set below, but its 0.2
        // second wait means load-done is always flagged first.
        this.StartCoroutine(DelayShowWindow());

        // 场景标记加载完成 - 外部需要使用场景内的对象.

        ArmyGroupArmyGroupSceneLogicScene ls = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as ArmyGroupArmyGroupSceneLogicScene;
        // currentLogicScene is cast with as, so when another kind of scene is current the flag is
        // not set.
        if (ls != null)
        {
            ls.SetSceneLoadDone();
        }
    }

    public IEnumerator DelayShowWindow() {
        // WaitForSeconds counts scaled game time.
        yield return new WaitForSeconds(0.2f);

        CaltariaWinManager.Show<Telderix.UI.GroupMainWindow>();

        // 窗体标记 准备完成 - 外部可以显示UI触发操作
        ArmyGroupArmyGroupSceneLogicScene ls = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as ArmyGroupArmyGroupSceneLogicScene;
        // The same cast guard as in the setup coroutine; the ready flag is set only after the Show
        // call has returned.
        if (ls != null) {
            ls.SetSceneReady4UI();
        }
    }
}
