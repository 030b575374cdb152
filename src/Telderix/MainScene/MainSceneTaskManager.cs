/*
 * A scene singleton turns the task id and progress cached in TaskManager into a MainSceneTask,
 * which holds a config entity, a type-specific progress entity and a behavior tree, and ticks that
 * tree every frame. Network updates arrive as an event that only sets a flag. DoUpdate applies
 * that flag on its next run: it either refreshes the progress of the same task or marks the task
 * Rewarded so it is dropped and rebuilt from the new id. Tree steps call
 * SetLocalMainSceneTaskUpdated, and DoUpdate relays that as one local-update event. The class also
 * drives player auto-navigation, showing a way-finding panel and attaching cancel listeners while
 * it runs.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using System.Globalization;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

using Telderix.Common;
using Telderix.Common.BehaviorTree;
using Telderix.UI;

using UserInfoManager = Telderix.UI.UserInfoManager;
using net.telderix.gecaoshoulie.mgameproto.task;

namespace Telderix.MainScene {

/// <summary>
/// 基地任务
/// </summary>
public class MainSceneTaskManager : GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager> {

	/// <summary>
	/// 当前基地任务 
	/// </summary>
	public MainSceneTask CurrentMainSceneTask { get; private set; }

	/// <summary>
	/// 主场景任务顺序位置 0-3
	/// </summary>
	private int mainSceneTaskOrder = 0;
	
	/// <summary>
	/// 是否接收到来自网络的基地任务更新 
	/// </summary>
	private bool isMainSceneTaskUpdatedFromNet = false;

	/// <summary>
	/// 是否接收到来自本地的基地任务更新 
	/// </summary>
	private bool isMainSceneTaskUpdatedFromLocal = false;

	// 设置是否自动做任务
	public bool AutoTask { get; set; } = false;

	/// <summary>
	/// 是否自动寻路
	/// </summary>
	private bool isAutoNavigation = false;

	/// <summary>
	/// 自动寻路UI
	/// </summary>
	private WayFindingPanel wayFindingPanel;

	protected override void Init() {
		base.Init();

		// 注册事件
		this.RegisterEvents();
		
		// 离线情况下，不会直接进入主场景，需要主动拉取一次任务信息
		TaskManager.Instance.RequestTaskInfo();
	}
	
	/// <summary>
	/// This removes the same handler Init added, so a released instance stops receiving network
	/// update events.
	/// </summary>
	protected override void OnRelease() {
		base.OnRelease();

		// 注销事件
		this.UnregisterEvents();
	}
	
	private void RegisterEvents() {
		// 网络更新的任务数据
		CaltariaUnityEventManager.AddListener(MainSceneTaskEvents.MainSceneTaskUpdatedFromNet, this.OnMainSceneTaskUpdatedFromNet);
	}

	private void UnregisterEvents() {
		CaltariaUnityEventManager.RemoveListener(MainSceneTaskEvents.MainSceneTaskUpdatedFromNet, this.OnMainSceneTaskUpdatedFromNet);
	}

	void Update() {
		this.DoUpdate();
	}

	/// <summary>
	/// While navigating, this check after Update ends navigation when the player is gone or no
	/// longer AI-moving, so the panel and listeners are cleared even when movement stopped without
	/// the arrival callback.
	/// </summary>
	void LateUpdate() {
		// 监控寻路状态，用于兼容寻路完成后isAIMoving才为false
		if (!this.isAutoNavigation)
		{
			return;
		}

		// 如果没有玩家
		var player = CaltariaMainSceneManager.Instance.player;
		if (player == null)
		{
			Debug.LogError($"MainSceneTaskManager|LateUpdate|isAutoNavigation:{this.isAutoNavigation}|player is null");
			// CancelNav also copes with a missing player: it skips the stop-move and only clears
			// navigation state.
			this.CancelNav();
			return;
		}

		if (!player.IsAIMoving)
		{
			Debug.LogError($"MainSceneTaskManager|LateUpdate|isAutoNavigation:{this.isAutoNavigation}|player.IsAIMoving:{player.IsAIMoving}");
			this.CancelNav();
			return;
		}
	}

	/// <summary>
	/// 需要公开，测试用例需要手动执行
	/// </summary>
	public void DoUpdate() {
		// 游戏客户端关闭后基地人物仍然巡逻
		if (TaskManager.InstanceWithNotCreate == null) {
			// Without TaskManager nothing is created or ticked, and any current task is kept as
			// is.
			return;
		}

		// A task is built only when none is held and TaskManager reports a positive id. The order
		// is copied at the same moment and later indexes the reward amounts in GetRewardList.
		if (this.CurrentMainSceneTask == null && TaskManager.InstanceWithNotCreate.currentMainSceneTaskId > 0) {
			this.CurrentMainSceneTask = this.CreateMainSceneTask(TaskManager.InstanceWithNotCreate.currentMainSceneTaskId,
							TaskManager.InstanceWithNotCreate.currentMainSceneTaskInProgress, TaskManager.InstanceWithNotCreate.currentRandomPointData);
			this.mainSceneTaskOrder = TaskManager.InstanceWithNotCreate.mainSceneTaskOrder;
		}
		
		// With no task, a pending network flag stays set until a task exists to apply it to.
		if (this.CurrentMainSceneTask == null) {
			return;
		}
		
		if (this.isMainSceneTaskUpdatedFromNet) {
			// For the same id, progress is re-parsed into the existing entity. The behavior tree
			// is not rebuilt, so its sections stay as they were first built.
			if (this.CurrentMainSceneTask.taskEntity.taskId == TaskManager.InstanceWithNotCreate.currentMainSceneTaskId) {
				// 同一个基地任务，取CurrentMainSceneTask更新数据，便于对话详情框等数据保持
				this.UpdateMainSceneTaskProgress(
						this.CurrentMainSceneTask.taskEntity,
						TaskManager.InstanceWithNotCreate.currentMainSceneTaskInProgress,
						TaskManager.InstanceWithNotCreate.currentRandomPointData);
			} else {
				// 奖励可领取不清空当前基地任务，用于接取下一个任务通知
				this.CurrentMainSceneTask.taskEntity.taskState = MainSceneTaskState.Rewarded;
			}
			// The flag is cleared only here, after the update has been applied to an existing
			// task.
			this.isMainSceneTaskUpdatedFromNet = false;
		}

		// 开始基地任务行为树
		this.CurrentMainSceneTask.taskBehaviorTree.DoUpdate();

		// 奖励可领取，清空当前基地任务
		if (this.CurrentMainSceneTask.taskEntity.taskState == MainSceneTaskState.Rewarded) {
			// Rewarded drops the task, whether it was set above for a changed id or by the tree,
			// which has still been ticked once. The next DoUpdate rebuilds the task from
			// TaskManager's current id.
			this.CurrentMainSceneTask = null;
		}
		
		// 通知界面的本地数据更新
		if (this.isMainSceneTaskUpdatedFromLocal) {
			// This is sent once per DoUpdate, however many steps set the flag during it.
			CaltariaUnityEventManager.Send(MainSceneTaskEvents.MainSceneTaskUpdatedFromLocal);
			this.isMainSceneTaskUpdatedFromLocal = false;
		}
	}

	/// <summary>
	/// The SetLocalMainSceneTaskUpdated behavior calls this. The event goes out at the end of the
	/// DoUpdate that ticks the tree.
	/// </summary>
	public void SetLocalMainSceneTaskUpdated() {
		this.isMainSceneTaskUpdatedFromLocal = true;
	}

	/// <summary>
	/// 基地玩家移动到Npc
	/// </summary>
	/// <param name="npc"></param>
	public void NavigatePlayertoNpc(MainSceneNpc npc, System.Action complete = null) {
		var gamePlayer = CaltariaMainSceneManager.Instance.player;
		var npcCharacter = npc.npcSceneInfo.character;
		// The stop range adds both body radii plus 1; e.g. radii 0.5 and 0.4 give range 1.9,
		// leaving about one unit between the bodies.
		this.NavigatePlayerToPosition(
				npcCharacter.cachedTransform.position,
				npcCharacter.BodyFacadeRadius + 1 + gamePlayer.BodyFacadeRadius,
				complete);
	}

	/// <summary>
	/// 基地玩家掉落到地面并移动到该位置
	/// </summary>
	/// <param name="position"></param>
	/// <param name="complete"></param>
	public void NavigatePlayerToGroundPosition(Vector3 position, float range, System.Action complete = null) {
		// The target is snapped onto Default-layer ground before navigating.
		position = this.GetGroundPosition(position);
		this.NavigatePlayerToPosition(position, range, complete);
	}

	/// <summary>
	/// 基地玩家移动到指定位置
	/// </summary>
	/// <param name="position"></param>
	private void NavigatePlayerToPosition(Vector3 position, float range, System.Action complete)
	{
		var gamePlayer = CaltariaMainSceneManager.Instance.player;
		// 寻路开始
		if (!this.isAutoNavigation)
		{
			// Listeners and the panel are set up only when navigation starts. A further call while
			// already navigating just retargets the move, so only one set of listeners is
			// attached.
			JoystickController.current.OnMoveSpeed.AddListener(this.CancelNav);
			CaltariaUnityEventManager.AddListener(UserInfoEvents.PlayerApperanceChanged, this.CancelNav);

			var mainWindow = CaltariaWinManager.GetWindow<MainWindow>();
			this.wayFindingPanel = MainWindow.AddPanel<WayFindingPanel>(mainWindow.transform);
		}
		// 寻路中
		this.isAutoNavigation = true;

		// On arrival, navigation state is cleared before complete runs.
		gamePlayer.AIMoveTo(
			position,
			range,
			() => {
				// 寻路到达目标
				this.ClearNav();

#pragma warning disable CS0252, CS0253
				// complete is skipped, not deferred, when another window covers the main window.
				if (complete != null && CaltariaMainSceneManager.InstanceWithNotCreate.IsMainWindowTop())
#pragma warning restore CS0253, CS0252
				{
					complete();
				}
			});
	}

	/// <summary>
	/// 取消寻路
	/// </summary>
	public void CancelNav()
	{
		// Parameterless form for callers that are not the joystick event.
		this.CancelNav(Vector2.zero);
	}
	
	/// <summary>
	/// The speed argument is not used, so any joystick move event cancels navigation.
	/// </summary>
	private void CancelNav(Vector2 speed)
	{
		var player = CaltariaMainSceneManager.InstanceWithNotCreate.player;
		// 场景切换后，不需要寻路了
		if (player != null && player.cachedTransform != null)
		{
			// Retargeting the AI move to the player's own position with a 0.1 range stops the
			// current route.
			player.AIMoveTo(player.cachedTransform.position, 0.1f, null);	
		}
		
		this.ClearNav();
	}

	private void ClearNav()
	{
		// Teardown runs only when navigation was active, so a second call just resets the flag.
		if (this.isAutoNavigation)
		{
			if (this.wayFindingPanel != null)
			{
				Destroy(this.wayFindingPanel.gameObject);
			}

			JoystickController.current.OnMoveSpeed.RemoveListener(this.CancelNav);
			CaltariaUnityEventManager.RemoveListener(UserInfoEvents.PlayerApperanceChanged, this.CancelNav);
		}
		
		// 寻路结束
		this.isAutoNavigation = false;
	}

	/// <summary>
	/// 通过三维空间位置，获取地面射线相交位置
	/// </summary>
	/// <returns></returns>
	private Vector3 GetGroundPosition(Vector3 position) {
		var heightPosition = position;
		// The ray starts at height 1000 and reaches 10000 down, so Default-layer ground between y
		// 1000 and y -9000 is found. On a miss the input position is returned unchanged.
		heightPosition.y = 1000;
		if(Physics.Raycast(heightPosition, Vector3.down, out RaycastHit hit, 10000,
						1 << LayerMask.NameToLayer("Default"))){
			return hit.point;
		}
		
		return position;
	}

	/// <summary>
	/// 获取基地任务奖励
	/// </summary>
	/// <returns></returns>
	public List<RewardEntity> GetRewardList() {
		List<RewardEntity> result;
		int diamondAmount = 0;
		int playerLevel = UI.UserInfoManager.Instance.GetPlayLevel();
		List<TbasetaskBasetaskreward4Proto> configData = TbasetaskBasetaskreward4ProtoArrayCsvHelper.GetList();
		// Every reward row is scanned. If several level ranges contain the player level, the last
		// match wins; if none does, the amount stays 0.
		for (int i = 0; i < configData.Count; i++) {
			TbasetaskBasetaskreward4Proto taskreward = configData[i];
			if (playerLevel >= taskreward.levelLowerLimit && playerLevel <= taskreward.levelUpperLimit) {
				// taskReward holds one amount per task order; e.g. amounts [10,20,30,40] with
				// order 2 give 30.
				diamondAmount = StringUtil.ToInt32Array(taskreward.taskReward)[this.mainSceneTaskOrder];
			}
		}
		// 调用背包接口，根据物品ID获取图片等数据
		result = PackageManager.Instance.GetRewardInfos(diamondAmount);
		return result;
	}

	private MainSceneTask CreateMainSceneTask(int mainSceneTaskId, net.telderix.gecaoshoulie.mgameproto.task.Task taskInProgress, string randomPointData) {
		MainSceneTask mainSceneTask = new MainSceneTask();
		
		TbasetaskBasetask4Proto mainSceneTask4Proto = TbasetaskBasetask4ProtoArrayCsvHelper.GetById(mainSceneTaskId);
		
		// Only the part before the first ';' is used here, converted to the MainSceneTaskType
		// number (1-5).
		string[] requireParameters = mainSceneTask4Proto.completeCondition.Split(';');
		
		mainSceneTask.taskEntity = new MainSceneTaskEntity() {
			taskId = mainSceneTask4Proto.baseTaskId,
			taskName = mainSceneTask4Proto.baseTaskName,
			taskType = (MainSceneTaskType)StringUtil.ToInteger(requireParameters[0]),
			receiveNpcId = mainSceneTask4Proto.receiveNpc,
			receiveTaskDialog = mainSceneTask4Proto.baseTaskDescribe,
			submitNpcId = mainSceneTask4Proto.submitNpc,
			submitTaskDialog = mainSceneTask4Proto.submitNpcDescribe,
			receiveTaskDescription = mainSceneTask4Proto.receiveTaskTargetDescribe,
			taskProgressDescription = mainSceneTask4Proto.taskTargetDescribe,
			submitTaskDescription = mainSceneTask4Proto.completeTaskTargetDescribe,
			requireCondition = mainSceneTask4Proto.completeCondition,
			rawConfig = mainSceneTask4Proto,
		};

		
		// With no server progress the task is CanReceive and has no progress entity, so the tree
		// built below starts with the receive section.
		if (taskInProgress == null) {
			// 已接取但未更新
			mainSceneTask.taskEntity.taskState = MainSceneTaskState.CanReceive;
			mainSceneTask.taskEntity.taskProgressEntity = null;
		} else {
			// State is set before the tree is built because the tree's sections depend on it.
			this.UpdateMainSceneTaskProgress(mainSceneTask.taskEntity, taskInProgress, randomPointData);
		}

		BehaviorTree mainSceneTaskBehaviorTree = this.CreateMainSceneTaskBehaviorTree(mainSceneTask.taskEntity);
		mainSceneTask.taskBehaviorTree = mainSceneTaskBehaviorTree;

		return mainSceneTask;
	}

	/// <summary>
	/// Both the configured and the server conditions are split on ';' and ',' into flat arrays:
	/// index 0 is the type, and later indexes are type-specific. A type outside the five cases
	/// leaves state and progress unchanged.
	/// </summary>
	private void UpdateMainSceneTaskProgress(MainSceneTaskEntity taskEntity, net.telderix.gecaoshoulie.mgameproto.task.Task taskInProgress, string randomPointData) {
		if (taskInProgress == null) {
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError($"基地任务|UpdateMainSceneTaskProgress|任务进行中或已完成|taskId={taskEntity.taskId}, taskInProgress=null");
			}
			// A null progress leaves the entity untouched.
			return;
		}

		string[] requireParameters = taskEntity.requireCondition.Split(';', ',');
		string completeCondition = taskInProgress.taskCompleteCondition;
		string[] completeParameters = completeCondition.Split(';', ',');

		switch (taskEntity.taskType) {
			case MainSceneTaskType.Dialog:
				this.BuildMainSceneDialogTaskProgress(taskEntity, requireParameters, completeParameters);
				break;
			case MainSceneTaskType.Collection:
				this.BuildMainSceneCollectionTaskProgress(taskEntity, requireParameters, completeParameters, randomPointData);
				break;
			case MainSceneTaskType.Aerocraft:
				this.BuildMainSceneAerocraftTaskProgress(taskEntity, requireParameters, completeParameters);
				break;
			case MainSceneTaskType.Dance:
				this.BuildMainSceneDanceTaskProgress(taskEntity, requireParameters, completeParameters);
				break;
			case MainSceneTaskType.Escort:
				this.BuildMainSceneEscortTaskProgress(taskEntity, requireParameters, completeParameters);
				break;
		}
	}

	/// <summary>
	/// Layout is [type, npcId, count], and a missing count defaults to 1 on each side. E.g. require
	/// "1;2001;1" with complete "1;2001;0" gives InProgress, while a complete count of 1 gives
	/// Completed.
	/// </summary>
	private void BuildMainSceneDialogTaskProgress(MainSceneTaskEntity taskEntity, string[] requireParameters, string[] completeParameters) {
		// A type mismatch is only logged; the counts below still decide the state.
		if (requireParameters[0] != completeParameters[0]) {
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError($"基地任务|BuildMainSceneDialogTaskProgress|completeParameters不对，直接把该任务置为完成状态|taskId={taskEntity.taskId}, requireParameters={requireParameters.toXML()}, requireParametersLength={requireParameters.Length}, completeParameters={completeParameters.toXML()}, completeParametersLength={completeParameters.Length}");
			}
		}
		int requireValue = requireParameters.Length > 2 ? StringUtil.ToInteger(requireParameters[2]) : 1;
		int completeValue = completeParameters.Length > 2 ? StringUtil.ToInteger(completeParameters[2]) : 1;
		if (completeValue < requireValue) {
			taskEntity.taskState = MainSceneTaskState.InProgress;
		} else {
			taskEntity.taskState = MainSceneTaskState.Completed;
		}

		// Each update replaces the progress entity with a new one.
		taskEntity.taskProgressEntity = new MainSceneDialogTaskProgressEntity() {
			dialogNpcId = StringUtil.ToInteger(requireParameters[1]),
			dialogData = taskEntity.rawConfig.taskDialogue
		};
		
	}
	
	/// <summary>
	/// Layout is [type, npcId, seconds, count], and the count at index 3 defaults to 1.
	/// </summary>
	private void BuildMainSceneCollectionTaskProgress(MainSceneTaskEntity taskEntity, string[] requireParameters, string[] completeParameters, string randomPointData) {
		if (requireParameters[0] != completeParameters[0]) {
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError($"基地任务|BuildMainSceneCollectionTaskProgress|completeParameters不对，直接把该任务置为完成状态|taskId={taskEntity.taskId}, requireParameters={requireParameters.toXML()}, requireParametersLength={requireParameters.Length}, completeParameters={completeParameters.toXML()}, completeParametersLength={completeParameters.Length}");
			}
		}
		int requireValue = requireParameters.Length > 3 ? StringUtil.ToInteger(requireParameters[3]) : 1;
		int completeValue = completeParameters.Length > 3 ? StringUtil.ToInteger(completeParameters[3]) : 1;
		if (completeValue < requireValue) {
			taskEntity.taskState = MainSceneTaskState.InProgress;
		} else {
			taskEntity.taskState = MainSceneTaskState.Completed;
		}

		// 基地任务采集点位置朝向数据是一个随机值，由服务器下发，此时采集任务的随机位置
		var randomPointSource = randomPointData.Split(',', ';');
		// randomPointData "x,z,yaw" gives position (x,0,z) and rotation (0,yaw,0); e.g.
		// "12.5,-3,90" gives (12.5,0,-3) with yaw 90. Fewer than two values give a zero position,
		// and fewer than three a zero rotation.
		taskEntity.taskProgressEntity = new MainSceneCollectionTaskProgressEntity() {
			collectionNpcId = StringUtil.ToInteger(requireParameters[1]),
			progressTime = float.Parse(requireParameters[2], CultureInfo.InvariantCulture),
			progressContent = taskEntity.rawConfig.scheduleDescription,
			dialogData = taskEntity.rawConfig.taskDialogue,
			position = randomPointSource.Length > 1 ? new Vector3(float.Parse(randomPointSource[0], CultureInfo.InvariantCulture), 0f, float.Parse(randomPointSource[1], CultureInfo.InvariantCulture)) : Vector3.zero,
			euler = randomPointSource.Length > 2 ? new Vector3(0f, float.Parse(randomPointSource[2], CultureInfo.InvariantCulture), 0f) : Vector3.zero
		};
	}

	/// <summary>
	/// Layout is [type, npcId, count], read the same way as the dialog task.
	/// </summary>
	private void BuildMainSceneAerocraftTaskProgress(MainSceneTaskEntity taskEntity, string[] requireParameters, string[] completeParameters) {
		if (requireParameters[0] != completeParameters[0]) {
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError($"基地任务|BuildMainSceneAerocraftTaskProgress|completeParameters不对，直接把该任务置为完成状态|taskId={taskEntity.taskId}, requireParameters={requireParameters.toXML()}, requireParametersLength={requireParameters.Length}, completeParameters={completeParameters.toXML()}, completeParametersLength={completeParameters.Length}");
			}
		}
		int requireValue = requireParameters.Length > 2 ? StringUtil.ToInteger(requireParameters[2]) : 1;
		int completeValue = completeParameters.Length > 2 ? StringUtil.ToInteger(completeParameters[2]) : 1;
		if (completeValue < requireValue) {
			taskEntity.taskState = MainSceneTaskState.InProgress;
		} else {
			taskEntity.taskState = MainSceneTaskState.Completed;
		}

		taskEntity.taskProgressEntity = new MainSceneAerocraftTaskProgressEntity() {
			aerocraftNpcId = StringUtil.ToInteger(requireParameters[1]),
		};
	}

	/// <summary>
	/// Layout is [type, flag, count]; a flag above zero sets showForOther.
	/// </summary>
	private void BuildMainSceneDanceTaskProgress(MainSceneTaskEntity taskEntity, string[] requireParameters, string[] completeParameters) {
		if (requireParameters[0] != completeParameters[0]) {
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError($"基地任务|BuildMainSceneDanceTaskProgress|completeParameters不对，直接把该任务置为完成状态|taskId={taskEntity.taskId}, requireParameters={requireParameters.toXML()}, requireParametersLength={requireParameters.Length}, completeParameters={completeParameters.toXML()}, completeParametersLength={completeParameters.Length}");
			}
		}
		int requireValue = requireParameters.Length > 2 ? StringUtil.ToInteger(requireParameters[2]) : 1;
		int completeValue = completeParameters.Length > 2 ? StringUtil.ToInteger(completeParameters[2]) : 1;
		if (completeValue < requireValue) {
			taskEntity.taskState = MainSceneTaskState.InProgress;
		} else {
			taskEntity.taskState = MainSceneTaskState.Completed;
		}

		taskEntity.taskProgressEntity = new MainSceneDanceTaskProgressEntity() {
			showForOther = StringUtil.ToInteger(requireParameters[1]) > 0,
		};
	}

	/// <summary>
	/// Layout is [type, destinationNpcId, escortedNpcId, flag, count], with the count at index 4.
	/// </summary>
	private void BuildMainSceneEscortTaskProgress(MainSceneTaskEntity taskEntity, string[] requireParameters, string[] completeParameters) {
		if (requireParameters[0] != completeParameters[0]) {
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError($"基地任务|BuildMainSceneEscortTaskProgress|completeParameters不对，直接把该任务置为完成状态|taskId={taskEntity.taskId}, requireParameters={requireParameters.toXML()}, requireParametersLength={requireParameters.Length}, completeParameters={completeParameters.toXML()}, completeParametersLength={completeParameters.Length}");
			}
		}
		int requireValue = requireParameters.Length > 4 ? StringUtil.ToInteger(requireParameters[4]) : 1;
		int completeValue = completeParameters.Length > 4 ? StringUtil.ToInteger(completeParameters[4]) : 1;
		if (completeValue < requireValue) {
			taskEntity.taskState = MainSceneTaskState.InProgress;
		} else {
			taskEntity.taskState = MainSceneTaskState.Completed;
		}

		taskEntity.taskProgressEntity = new MainSceneEscortTaskProgressEntity() {
			escortDestinationNpcId = StringUtil.ToInteger(requireParameters[1]),
			escortedNpcId = StringUtil.ToInteger(requireParameters[2]),
			dialogData = taskEntity.rawConfig.taskDialogue,
			showForOther = StringUtil.ToInteger(requireParameters[3]) > 0,
		};
	}

	/// <summary>
	/// One Sequence gets sections chosen by the starting state, relying on the enum order
	/// NotRecevie &lt; CanReceive &lt; InProgress &lt; Completed &lt; Rewarded. CanReceive or lower
	/// gets the receive, in-progress and complete sections; InProgress gets the last two; Completed
	/// gets only the complete section; Rewarded gets an empty sequence.
	/// </summary>
	private BehaviorTree CreateMainSceneTaskBehaviorTree(MainSceneTaskEntity taskEntity) {
		BlackBoard blackBoard = new BlackBoard();

		Sequence sequence = new Sequence();

		if (taskEntity.taskState <= MainSceneTaskState.CanReceive) {
			sequence.AddChild(new SetLocalMainSceneTaskUpdated());
			
			// 展示任务
			sequence.AddChild(new ReceiveMainSceneTask());

			//使任务自动做
			sequence.AddChild(new SetAutoTask());
		}
		
		if (taskEntity.taskState <= MainSceneTaskState.InProgress) {
			Behavior behavior = this.CreateInProgressBehavior(taskEntity);
			// A type with no step gets no in-progress section, so the sequence goes straight to
			// completion.
			if (behavior != null) {
				sequence.AddChild(new SetLocalMainSceneTaskUpdated());
				sequence.AddChild(behavior);
				sequence.AddChild(new ShowTaskDoneWindow());
				sequence.AddChild(new SetAutoTask());
			}
		}

		if (taskEntity.taskState <= MainSceneTaskState.Completed) {
			sequence.AddChild(new SetLocalMainSceneTaskUpdated());
			// 任务完成
			sequence.AddChild(new CompleteMainSceneTask());

			// 延时使领取及时（接取下一个任务）
			sequence.AddChild(new SetLocalMainSceneTaskUpdated());
		}

		var mainSceneTaskBehaviorTree = new BehaviorTree(sequence, blackBoard) {
			Name = "基地任务",
		};

		return mainSceneTaskBehaviorTree;
	}

	/// <summary>
	/// Each of the five task types maps to its step; any other value returns null.
	/// </summary>
	private Behavior CreateInProgressBehavior(MainSceneTaskEntity taskEntity) {
		switch (taskEntity.taskType) {
			case MainSceneTaskType.Dialog:
				// Npc对话
				return new TalkWithNpc();
			case MainSceneTaskType.Collection:
				// 采集真实地图NPC
				return new CollectNpc();
			case MainSceneTaskType.Aerocraft:
				// 控制飞行器
				return new AerocraftFlightTest();
			case MainSceneTaskType.Dance:
				// 舞台角色做出指定表情
				return new Dance();
			case MainSceneTaskType.Escort:
				// 护送炸弹NPC走到指定地点
				return new EscortNpc();
		}

		return null;
	}
	
	#region EventHandler
	#region MainSceneTaskEvents

	/// <summary>
	/// This only sets a flag, so several events before the next DoUpdate are applied once.
	/// </summary>
	private void OnMainSceneTaskUpdatedFromNet() {
		this.isMainSceneTaskUpdatedFromNet = true;
	}
	#endregion
	#endregion

}

}
