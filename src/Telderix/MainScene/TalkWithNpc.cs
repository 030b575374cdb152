/*
 * Dialog-task step. On entry it finds the npc named in the current task's dialog progress and
 * hooks that npc's click callback. Clicking, or auto-navigation reaching the npc, reports the
 * touch and opens a scripted dialogue. The step counts as done only after that dialogue finishes
 * and the task state has moved past InProgress. OnExit removes the click callback.
 */
using UnityEngine;
using System.Collections.Generic;

using Telderix.Common.BehaviorTree;
using net.telderix.utils;
using Telderix.UI;

namespace Telderix.MainScene {

/// <summary>
/// 与NPC对话
/// </summary>
public class TalkWithNpc : MainSceneTaskStepAction {

	/// <summary>
	/// 当前场景任务
	/// </summary>
	private MainSceneTask currentMainSceneTask;

	/// <summary>
	/// 对话任务进见实体 
	/// </summary>
	private MainSceneDialogTaskProgressEntity dialogTaskProgressEntity;

	/// <summary>
	/// 对话的Npc 
	/// </summary>
	private MainSceneNpc dialogNpc;

	private bool isDialogCompleted;

	protected override void OnEnter(BehaviorData data) {
		this.currentMainSceneTask = MainSceneTaskManager.InstanceWithNotCreate.CurrentMainSceneTask;
		// The cast assumes a dialog progress entity; the manager creates this step only for Dialog
		// tasks.
		this.dialogTaskProgressEntity = (MainSceneDialogTaskProgressEntity)this.currentMainSceneTask.taskEntity.taskProgressEntity;
		
		// 查找npc
		this.dialogNpc = MainSceneNpcManager.InstanceWithNotCreate.FindNpc(this.dialogTaskProgressEntity.dialogNpcId);
		
		// This replaces any earlier click handler on the npc.
		this.dialogNpc.npcSceneInfo.clicked = OnDialogNpcClicked;

		this.isDialogCompleted = false;
	}

	protected override bool IsTaskStepDone(BehaviorData data)
	{
		// Both conditions are needed: the dialogue flag is set locally, while the task state
		// changes through the manager.
		return this.isDialogCompleted && this.currentMainSceneTask.taskEntity.taskState > MainSceneTaskState.InProgress;
	}

	protected override void OnAutoTaskStep(BehaviorData data)
	{
		// Walks the player to the npc and, on arrival, runs the same handler as a click.
		MainSceneTaskManager.InstanceWithNotCreate.NavigatePlayertoNpc(this.dialogNpc, OnDialogNpcClicked);
	}

	protected override void OnExit(BehaviorData data) {
		this.dialogNpc.npcSceneInfo.clicked = null;
	}

	private void OnDialogNpcClicked() {
		TaskManager.InstanceWithNotCreate.TouchNpc(this.dialogNpc.npcId);

		// 剧情对话
		List<BaseTaskDialogueEntity> dialogList = new List<BaseTaskDialogueEntity>();
		// dialogData is read as flat npc and content id pairs; e.g. ids [3,10,5,11] give npc 3
		// with content 10, then npc 5 with content 11.
		int[] dialogIds = StringUtil.ToInt32Array(this.dialogTaskProgressEntity.dialogData);
		for (int i = 0; i < dialogIds.Length; i += 2) {
			int npcId = dialogIds[i];
			int contentId = dialogIds[i + 1];
			dialogList.Add(new BaseTaskDialogueEntity() {
				npcId = npcId,
				contentId = contentId,
			});
		}
		CaltariaWinManager.Show<TaskWindow>(null).RunAsDialogue(dialogList, this.OnDialogCompleted);
	}

	private void OnDialogCompleted() {
		this.isDialogCompleted = true;
	}
}
		
}
