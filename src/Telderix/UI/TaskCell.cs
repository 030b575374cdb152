/*
 * List cell for one task. SetContent converts the protocol task to a TaskEntity and formats the
 * description to the text's width. It then starts a coroutine that lays out the sorted rewards and
 * only after that sets the title, the lock text and the buttons. The go button jumps to the task's
 * link or shows a toast, and the receive button requests the reward.
 */
using Telderix.Common;
using Game.Weapon;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.task;
namespace Telderix.UI
{
    /// <summary>
    /// TaskItem脚本
    /// </summary>
    public class TaskCell : UICell
    {
        Text title;
        Text desc;
        RectTransform descRectTransform;
        Text lockTxt;
        UIListHorizontalByAutoLayout rewardList;
        TaskEntity taskEntity;
        Button goBtn;
        Button receiveBtn;
        Image rewardGetableBg;
        protected override void Awake()
        {
            base.Awake();
            Transform self = this.transform;
            title = self.GetChildComponent<Text>("Title");
            desc = self.GetChildComponent<Text>("Desc");
            descRectTransform = self.GetChildComponent<RectTransform>("Desc");
            rewardList = self.GetComponentInChildren<UIListHorizontalByAutoLayout>();
            goBtn = self.GetChildComponent<Button>("Finder");
            receiveBtn = self.GetChildComponent<Button>("Receive");
            lockTxt = self.GetChildComponent<Text>("LockTxt");
            rewardGetableBg = self.GetChildComponent<Image>("ReachFlag");            

            goBtn.AppendClick(OnFinder);
            receiveBtn.AppendClick(OnReceive);
        }

        public override void SetContent(params object[] args)
        {
            Task pbTask = (Task)args[0];
            // taskEntity is kept for the coroutine and the click handlers, which all read it after
            // SetContent returns.
            taskEntity = TaskManager.Instance.ConvertToTaskEntity(pbTask);
            desc.text = TaskManager.Instance.GetDescriptionFormat(pbTask, desc, descRectTransform.sizeDelta.x);

            List<RewardEntity> rewards = PackageManager.Instance.GetRewardInfos(taskEntity.exp, taskEntity.gold, taskEntity.itemReward).SortRewards();          
            // Stopping earlier coroutines keeps a pending fill for a previous task from finishing
            // after this one is set.
            StopAllCoroutines();
            StartCoroutine(SetList(rewards.ToArray()));
        }

        IEnumerator SetList(RewardEntity[] rewards)
        {
            yield return rewardList.YieldLaunch(rewards, 1);
            rewardList.SetPosition(0);
            if (!taskEntity.completed)
            {
                // The enabled state follows canJump only for incomplete tasks; for completed tasks
                // the button keeps its previous enabled state.
                goBtn.SetEnable(taskEntity.canJump);
            }

            title.text = taskEntity.title;
            //根据LOCK状态显示lockTxt
            bool isLock;
            int unLockLv;
            TaskManager.Instance.CheckMainTask(taskEntity.id, out isLock, out unLockLv);
            if (isLock)
            {
                lockTxt.SetLocalizationFormatEx("ji_hou_jie_suo", unLockLv);
            }
            lockTxt.enabled = isLock;
            //hackFix，任务领取按钮，要从任务完成状态和任务类型MAIN来判断
            bool canGetReward = !isLock && taskEntity.completed;
            // Locked tasks show neither button. Unlocked, completed tasks show the receive button
            // and the reach flag. Unlocked, incomplete tasks show the go button.
            receiveBtn.gameObject.SetActive(canGetReward);
            rewardGetableBg.gameObject.SetActive(canGetReward);
            goBtn.gameObject.SetActive(!taskEntity.completed && !isLock);           
        }

        void OnFinder()
        {
            // Tasks that cannot jump show their noJumpTips text as a toast instead.
            if (taskEntity.canJump)
            {
                GecaoshoulieGameManager.JumpTo(taskEntity.link);
            }
            else
            {
                CaltariaWinManager.Show<Toast>(taskEntity.noJumpTips);
            }
        }

        void OnReceive()
        {
            //如有可领奖励，且任务已经开启状态，那么点击之后，请求领取操作。
            TaskManager.Instance.ReqGetReward(taskEntity.id, 1);
        }
    }
}
