/*
 * Runs the main city scene. InitSceneDataInternal loads the camera, sets up scene sync, spawns the
 * player mecha at the saved position, creates NPCs and tasks, preloads modules and starts
 * background music, then shows MainWindow after a short delay. The player field holds the current
 * mecha. GenMainMecha replaces it and rebinds the camera and a head view, and it runs again on
 * each appearance-changed event, which Init subscribes and OnRelease unsubscribes. Joystick
 * callbacks drive the camera and the player's animator. CheckUguiOver decides whether a pointer
 * belongs to UI from the window stack and an EventSystem raycast.
 */
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.modules.herogrow;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.utils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.common.util;
using Telderix.SceneSync;
using Telderix.UI;
using Telderix.MainScene;
using Telderix.Common;

public class CaltariaMainSceneManager : GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>
{
    /// <summary>
    /// Listeners must register under the string value "OnPlayerChanged", which is what GenMainMecha
    /// sends.
    /// </summary>
    public const string OnPlayerGenerated = "OnPlayerChanged";

    /// <summary>
    /// 场景主玩家
    /// </summary>
    [HideInInspector]
    public SimpleCharacter player;
    /// <summary>
    /// Created on first use against the EventSystem current at that moment, then reused for every
    /// later raycast.
    /// </summary>
    private PointerEventData pointerEventData;
    /// <summary>
    /// If any window of these types is open, IsMainWindowTop returns false, so CheckUguiOver
    /// reports UI even when the pointer is not over any element.
    /// </summary>
    readonly string[] ignoreWindowNames = new string[]
    {
        typeof(GuideWindow).Name,
        typeof(RewardWindow).Name,
        typeof(CommanderLvUpWindow).Name,
        typeof(GoldBuyWindow).Name,
        typeof(ActionPointBuyWindow).Name,
        typeof(PanelDialog).Name,
        typeof(SkillPointBuyDialog).Name
    };

    /// <summary>
    /// Shared raycast buffer, cleared before each RaycastAll so results from earlier calls never
    /// carry over.
    /// </summary>
    readonly List<RaycastResult> tempRaycastResults = new List<RaycastResult>();


    /// <summary>
    /// 检测鼠标是否点击之UGUI
    /// </summary>
    /// <returns><c>true</c>, 如果有碰到UGUI <c>false</c> 否则.</returns>
    public bool CheckUguiOver()
    {
        // When a blocking window is open or no main window is at the stack head, the pointer
        // counts as over UI, whatever its position.
        if(!IsMainWindowTop())
        {
            return true;
        }
        return IsPointerOverUI(Input.mousePosition);
    }

    /// <summary>
    /// 创建机甲
    /// </summary>
    /// <param name="mechaId">Mecha identifier.</param>
    /// <param name="identity">Identity.</param>
    public SimpleCharacter CreateCharacter(int mechaId, SimpleCharacter.Identity identity, bool inMainScene = false, int reformLevel = 0)
    {
        // An id with no row in the transformer table returns null before any model is loaded.
        if (!TtransformerPropertyinfo4ProtoArrayCsvHelper.ExistsById(mechaId))
        {
            return null;
        }
        var role = SimpleCharacter.GetCharacterFromRoleTable(mechaId, identity, inMainScene, reformLevel);
        if (role)
        {
            // New characters are always placed at the origin, so the caller has to move them
            // afterwards.
            role.SetPositionWithGrounded(Vector3.zero);
            TmodelActionreqinfo4Proto modelActionReq = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == role.cachedTransform.name);
            // With no action row for the model name, 0 is passed as the cull flag.
            var isClose = modelActionReq != null ? modelActionReq.isCulloff : 0;
            PCNut.ReplaceShaderNoL(role, isClose);
            return role;
        }
        else
        {
            // Here role is null or a destroyed Unity object, and it is returned as it is.
            return role;
        }
    }

    public void GenMainMecha()
    {
        GenMainMecha(Vector3.zero, Vector3.forward);
    }

    /// <summary>
    /// Once a player exists, the position and forward arguments are replaced by the old player's
    /// transform, so the arguments only take effect on the first spawn.
    /// </summary>
    public void GenMainMecha(Vector3 position, Vector3 forward)
    {
        var oldPlayer = player;
        if (oldPlayer != null)
        {
            position = oldPlayer.cachedTransform.position;
            forward = oldPlayer.cachedTransform.forward;
        }

        var showParam = new PKPKMainLogicSceneShowParam();
        player = GenPlayer(showParam, position, forward);

        // The new player is bound to the camera before the old one is destroyed. The camera must
        // already exist, which is why InitSceneDataInternal loads it first.
        CaltariaCamera.Instance.BindingPlayer(player);

        if (oldPlayer != null)
        {
            Destroy(oldPlayer.gameObject);
        }

        var hvRoleInformation = HeadViewManager.Instance.CreateOnModel<RoleInformationHeadView>(player.modelGo, player.cachedGameObject.name);
        hvRoleInformation.SetContentBySelf();

        // The event is only sent when someone listens for it.
        if(CaltariaUnityEventManager.CheckListener(OnPlayerGenerated))
        {
            CaltariaUnityEventManager.Send(OnPlayerGenerated);
        }
    }

    public void InitSceneData(HeroGrowMainSceneLogicSceneShowParam showParam)
    {
        // The coroutine runs on this MonoBehaviour, so it stops if this object is destroyed or
        // deactivated part way through.
        StartCoroutine(InitSceneDataInternal(showParam));
    }

    public IEnumerator InitSceneDataInternal(HeroGrowMainSceneLogicSceneShowParam showParam)
    {
        if (BLDebug.isLogEnabled)
        {
            BLDebug.Log(this + ".showSceneInternal|" + showParam);
        }

        // The camera has to exist before GenMainMecha, because that method binds the player to
        // CaltariaCamera.Instance.
        ModelManager.LoadCameraForMainScene("CaltariaCamera", new Vector3(0, 11.5f, -34));
        // Waits one frame after loading the camera, before scene sync and mecha generation.
        yield return null;

        // Each start/end pair logs the elapsed milliseconds of one step to the log file.
        long startTime = TimeUtil.currentTimeMillis();
        SceneSyncManager.Instance.InitBySceneType(SceneType.MAIN_CITY);
        long endTime = TimeUtil.currentTimeMillis();
        BLDebug.Log2File(string.Format("[PerformanceCounter] - 初始化场景同步 {0}", (endTime - startTime)));

        startTime = TimeUtil.currentTimeMillis();
        var positionInfo = SceneSyncManager.GetScenePositionInfo(SceneType.MAIN_CITY);
        GenMainMecha(positionInfo.playerPosition, positionInfo.playerForward);
        // Camera position is restored only after GenMainMecha has bound the new player.
        SceneSyncManager.Instance.RecoverCameraPositionInfo(positionInfo);
        endTime = TimeUtil.currentTimeMillis();
        BLDebug.Log2File(string.Format("[PerformanceCounter] - 生成机甲 {0}", (endTime - startTime)));

        startTime = TimeUtil.currentTimeMillis();
        MainSceneNpcManager.Create();
        endTime = TimeUtil.currentTimeMillis();
        BLDebug.Log2File(string.Format("[PerformanceCounter] - 生成Npc {0}", (endTime - startTime)));
        // The yields split the setup across several frames.
        yield return null;

        startTime = TimeUtil.currentTimeMillis();
        MainSceneTaskManager.Create();
        endTime = TimeUtil.currentTimeMillis();
        BLDebug.Log2File(string.Format("[PerformanceCounter] - 基地任务初始化 {0}", (endTime - startTime)));

        yield return null;

        startTime = TimeUtil.currentTimeMillis();
        ModuleManagerCreater.Instance.MainScenePreLoad();
        endTime = TimeUtil.currentTimeMillis();
        BLDebug.Log2File(string.Format("[PerformanceCounter] - GraphicDataLauncher.Instance.MainScenePreLoad 耗时 {0}", (endTime - startTime)));

        startTime = TimeUtil.currentTimeMillis();
        ExpeditionManager.Instance.ExpeditionResetIfNoInit();
        endTime = TimeUtil.currentTimeMillis();
        BLDebug.Log2File(string.Format("[PerformanceCounter] - ExpeditionManager.Instance.ExpeditionResetIfNoInit {0}", (endTime - startTime)));


        #region BGM playing
        TmusicMusic4Proto tmmp = TmusicMusic4ProtoArrayCsvHelper.GetBy(s=>s.fightMapName == UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        var bgSounds = tmmp.musicName.Split(';');
        // UnityEngine.Random.Range with ints excludes the maximum: for "a;b;c", Length is 3 and
        // index is 0, 1 or 2.
        int index = UnityEngine.Random.Range(0, bgSounds.Length);
        // The track loops only when loopPlay equals 1.
        AudioManager.Instance.PlayBg(bgSounds[index], tmmp.initialSoundVolume, tmmp.loopPlay == 1);
        #endregion
        CrossServerModelManager.GenCrossBossModel();
        // DelayShowWindow runs on its own, so SetSceneLoadDone below is called in this frame,
        // about 0.2 s before MainWindow appears.
        StartCoroutine(DelayShowWindow());

        // Only a current logic scene of type HeroGrowMainSceneLogicScene is notified; any other
        // type is skipped.
        HeroGrowMainSceneLogicScene logicScene = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as HeroGrowMainSceneLogicScene;
        if(logicScene != null)
        {
            logicScene.SetSceneLoadDone();
            TestCutScene.Instance.CutToFight();
        }
    }

    /// <summary>
    /// Waits 0.2 s of scaled time, shows MainWindow, closes the loading canvas, then marks the
    /// hero-grow logic scene ready for UI if it is current.
    /// </summary>
    public IEnumerator DelayShowWindow()
    {
        yield return new WaitForSeconds(0.2f);
        CaltariaWinManager.Show<MainWindow>();
        SceneLoadingCanvas.Instance.CloseSceneLoading();
        HeroGrowMainSceneLogicScene logicScene = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as HeroGrowMainSceneLogicScene;
        if (logicScene != null)
        {
            logicScene.SetSceneReady4UI();
        }
    }

    /// <summary>
    /// Returns false if any window in ignoreWindowNames is open. Otherwise it returns true only
    /// when MainWindow, GroupMainWindow or DestroyRebelMainWindow is at the head of the window
    /// stack.
    /// </summary>
    public bool IsMainWindowTop()
    {
        for (int i = 0; i < ignoreWindowNames.Length; i++)
        {
            if (CaltariaWinManager.Instance.IsWindowOpend(ignoreWindowNames[i]))
            {
                return false;
            }
        }
        var result = CaltariaWinManager.Instance.IsWindowAtStackHead(typeof(MainWindow).Name)
                         || CaltariaWinManager.Instance.IsWindowAtStackHead(typeof(GroupMainWindow).Name)
                         || CaltariaWinManager.Instance.IsWindowAtStackHead(typeof(DestroyRebelMainWindow).Name);
        return result;
    }


	#region public
	/// <summary>
	/// Stops the camera and destroys the player's controller component, then hands the player's
	/// transform to Load3DToUI with the given layer. Requires player to be set.
	/// </summary>
	public Transform LoadCurHeroToUI (Transform modelTran, string layerName)
	{
        CaltariaCamera.Instance.Stop();
        Destroy(player.cachedController);
        return Telderix.Common.TUtils.Load3DToUI(player.cachedTransform, modelTran, layerName);
	}

	/// <summary>
	/// Clears joystick control on the camera, and if there is an animator, sets moveSpeed to 0 and
	/// resets jipaoTimer.
	/// </summary>
	public void onLeftJoyStickMoveEnd ()
	{
        CaltariaCamera.Instance.joystickControlling = false;

        var currentHeroAnimator = player.cachedAnimator;
        if(currentHeroAnimator != null)
        {
            currentHeroAnimator.SetFloat("moveSpeed", 0);
            player.jipaoTimer = 0;
        }
	}

	/// <summary>
	/// Passes the stick vector to the camera. Animator moveSpeed is raised to 0.2 only when it is 0
	/// or less, so a higher speed already set is kept.
	/// </summary>
	public void onLeftJoyStickMoveSpreed (Vector2 vector)
	{
        var currentHeroAnimator = player.cachedAnimator;
        if(currentHeroAnimator == null)
        {
            Debug.LogWarning("PKSceneManager.Instance.currentHeroAnimator is null");
            return;
        }
        CaltariaCamera.Instance.joystickControlling = true;
        CaltariaCamera.Instance.joystickVector = vector;

		if (currentHeroAnimator.GetFloat ("moveSpeed") <= 0) {
			currentHeroAnimator.SetFloat("moveSpeed",0.2f);
		}
	}

	public void onLeftJoyStickMoveStart ()
	{
        var currentHeroAnimator = player.cachedAnimator;
        if(currentHeroAnimator != null)
        {
        }
	}

	#endregion
	#region testCallBack
    public void testCallBack4HeroGrowGetHeroList(object obj)
	{
	}
	#endregion
	#region init
	/// <summary>
	/// The appearance listener added here is removed in OnRelease; each appearance change rebuilds
	/// the player mecha.
	/// </summary>
	protected override void Init ()
	{
		base.Init();
        CaltariaUnityEventManager.AddListener(UserInfoEvents.PlayerApperanceChanged, OnPlayerApperanceChanged);
	}
	#endregion
	#region onRelease
	protected override void OnRelease ()
	{
		base.OnRelease ();

        CaltariaUnityEventManager.RemoveListener(UserInfoEvents.PlayerApperanceChanged, OnPlayerApperanceChanged);
	}
	#endregion

    /// <summary>
    /// Returns null when showParam carries no role array or item list. Otherwise it loads the main
    /// mecha, or the fixed id 10006 when the user's id has no table row, with the reform level of
    /// its active mecha info.
    /// </summary>
    private SimpleCharacter GenPlayer(PKPKMainLogicSceneShowParam showParam, Vector3 position, Vector3 forward)
    {
        if (showParam.roleArray == null || showParam.roleArray.tuser4ZoneserverGameroleinfoItems == null)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("no role array");
            }
            return null;
        }

        var mechaId = UserInfoManager.Instance.GetMainMechaId();
        if (TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId) == null)
        {
            mechaId = 10006;
        }

        MechaInfo mechaInfo = HeroGrowManager.Instance.GetActiveMecha(mechaId);
        var role = SimpleCharacter.GetCharacterFromRoleTable(mechaId, SimpleCharacter.Identity.Player, true, mechaInfo.reformLevel);

        if (role)
        {
            role.SetPositionWithGrounded(position);
            role.cachedTransform.forward = forward;
            TmodelActionreqinfo4Proto modelActionReq = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == role.cachedTransform.name);
            var isClose = modelActionReq != null ? modelActionReq.isCulloff : 0;
            PCNut.ReplaceShaderNoL(role, isClose);
            return role;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns true only if every hit has a JoystickController in its parents. An empty list also
    /// gives true.
    /// </summary>
    private bool IsJoystickController(List<RaycastResult> raycastResults)
    {
        for (int i = 0; i < raycastResults.Count; i++)
        {
            var joystick = raycastResults[i].gameObject.GetComponentInParent<JoystickController>();
            if(joystick == null)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Hits are checked in this order. A single hit on "RotatePanel" gives false, and hits that all
    /// belong to the joystick give false. No hits at all also give false, through
    /// IsJoystickController. For example, joystick and button hits give true.
    /// </summary>
    private bool IsPointerOverUI(Vector2 position)
    {
        if(pointerEventData == null)
        {
            pointerEventData = new PointerEventData(EventSystem.current);
        }
        pointerEventData.position = position;
        tempRaycastResults.Clear();
        EventSystem.current.RaycastAll(pointerEventData, tempRaycastResults);

        if (IsRotatePanel(tempRaycastResults))
        {
            return false;
        }

        if(IsJoystickController(tempRaycastResults))
        {
            return false;
        }

        return tempRaycastResults.Count > 0;
    }

    /// <summary>
    /// Matches only when the raycast hits exactly one object and its name is "RotatePanel".
    /// </summary>
    private bool IsRotatePanel(List<RaycastResult> raycastResults)
    {
        return raycastResults.Count == 1 && raycastResults[0].gameObject.name == "RotatePanel";
    }

    /// <summary>
    /// Rebuilds the mecha at the current player's position and facing.
    /// </summary>
    private void OnPlayerApperanceChanged()
    {
        GenMainMecha();
    }
}
