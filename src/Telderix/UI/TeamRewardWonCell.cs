/*
 * Shows one player's entry in a team victory reward list: avatar, level, group name, player name
 * and a rebuilt list of rewards. Awake looks up the child widgets once and hooks up the add-friend
 * button. SetContent must run before that button is clicked, because the handler reads the stored
 * entity.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class TeamRewardWonCell : UICell
    {
        Image avatarImage;
        Text levelText;
        Text playerNameText;
        Text groupNameText;
        UIListBase rewardCells;
        Button addFriendBtnButton;
        TeamWonEntity entity;

        protected override void Awake()
        {
            base.Awake();
            Transform mytrans = base.transform;
            rewardCells = mytrans.GetChildComponent<UIListBase>("Rewards/List");
            addFriendBtnButton = mytrans.GetChildComponent<Button>("AddFriendBtn");
            avatarImage = mytrans.GetChildComponent<Image>("Avatar/Icon");
            levelText = mytrans.GetChildComponent<Text>("Avatar/Value");
            groupNameText = mytrans.GetChildComponent<Text>("GroupName");
            playerNameText = mytrans.GetChildComponent<Text>("PlayerName");
            // The handler reads the entity field at click time, so it always uses the player from
            // the latest SetContent.
            addFriendBtnButton.AppendClick(() => {
                FriendManager.Instance.SocialStartApplyForFriendship(new List<int>{entity.playerId});
            });
        }
       
        public override void SetContent(params object[] args)
        {
            entity = (TeamWonEntity)args[0];
            // Players who are already friends get no add-friend button.
            addFriendBtnButton.gameObject.SetActive(!entity.isFriend);
            avatarImage.sprite = entity.avatar;
            levelText.text = entity.playerLevel.ToString();
            groupNameText.text = entity.groupName;
            playerNameText.text = entity.playerName;
            // The list is cleared first so rewards from a previous entity are not kept.
            rewardCells.Clear();
            for (int i = 0; i < entity.rewards.Count; i++)
            {
                rewardCells.Add(entity.rewards[i]);
            }
        }
    }
}
