/*
 * Shows the header of one team member's slot: name, captain flag, ready and offline markers, and
 * buttons to add the member as a friend or, for the captain, to remove them. It also shows that
 * member's team chat text in a chat box, and listens for chat messages only while the cell is
 * enabled. SetContent stores the member's zone id and fellow id, which the button handlers and the
 * chat filter use to identify the member. SetEmpty clears the slot.
 */
using Telderix.Common;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class TeammateTopCell : UICell
    {
        Text pName;
        Image captainFlag;
        UnityEngine.GameObject offLine;
        UnityEngine.GameObject ready;
        UnityEngine.GameObject outNode;
        Button addFriendButton;
        TeamChatBox chatBox;

        /// <summary>
        /// The zone id and fellow id together identify the member shown.
        /// </summary>
        int zoneId;
        int fellowId;

        protected override void Init()
        {
            base.Init();
            pName = transform.GetChildComponent<Text>("TopBg/Name");
            captainFlag = transform.GetChildComponent<Image>("TopBg/CaptainFlag");
            addFriendButton = transform.GetChildComponent<Button>("TopBg/AddFriend");
            addFriendButton.AppendClick(OnAddFriendButtonClicked);

            offLine = transform.FindChild("OutLine").gameObject;
            ready = transform.FindChild("Ready").gameObject;
            chatBox = transform.GetChildComponent<TeamChatBox>("ChatBox");
            UnityEngine.Transform outNodeTrans = transform.FindChild("Out");
            outNode = outNodeTrans.gameObject;
            outNodeTrans.GetComponent<ButtonSimple>().AppendClick(OnDismissMateButtonClicked);
        }

        /// <summary>
        /// Listening only while enabled means hidden cells do not react to messages; OnDisable
        /// removes the same handler.
        /// </summary>
        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<ChatMessage>("OnReciveMessage", OnReceiveMessage);
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<ChatMessage>("OnReciveMessage", OnReceiveMessage);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] is the member's team record and args[1] is the raid topic used for the
            // status markers.
            net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 info =
                (net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2)args[0];
            net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicV2 raidTopicV2 =
                (net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicV2)args[1];

            zoneId = info.zoneId;
            fellowId = info.fellowId;
            pName.text = info.fellowNickName;
            // Ready shows for both READY and ACTIVATED; offline shows only for OFFLINE.
            ready.SetActive(raidTopicV2.raidTopicStatus == net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicStatusV2.READY ||
                            raidTopicV2.raidTopicStatus ==
                            net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicStatusV2.ACTIVATED);
            offLine.SetActive(raidTopicV2.raidTopicStatus ==
                              net.telderix.gecaoshoulie.mgameproto.teamraid.RaidTopicStatusV2.OFFLINE);
            captainFlag.enabled = TeamRaidManager.Instance.IsCaptain(fellowId, zoneId);
            // The remove button shows only when the viewer is captain and this slot belongs to
            // someone else.
            outNode.SetActive(!TeamRaidManager.Instance.IsMe(fellowId, zoneId) && TeamRaidManager.Instance.IsCaptain());
            // Hidden for the viewer's own slot and for players who are already friends or have
            // already been asked.
            addFriendButton.gameObject.SetActive(!FriendManager.Instance.IsFriendOrIsRequestedPlayer(fellowId) &&
                                                 !TeamRaidManager.Instance.IsMe(fellowId, zoneId));
            // Any chat bubble from earlier content is hidden.
            chatBox.gameObject.SetActiveEfficiently(false);
        }

        public void SetEmpty()
        {
            ready.SetActive(false);
            offLine.SetActive(false);
            pName.text = string.Empty;
            captainFlag.enabled = false;
            outNode.SetActive(false);
            addFriendButton.gameObject.SetActive(false);
            chatBox.gameObject.SetActiveEfficiently(false);
            zoneId = 0;
            fellowId = 0;
        }

        void OnDismissMateButtonClicked()
        {
            TeamRaidManager.Instance.DismissOne(new net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair
            {
                zoneId = zoneId,
                fellowId = fellowId
            });
        }

        void OnAddFriendButtonClicked()
        {
            // The button is hidden at once, so the same player cannot be asked twice from this
            // cell.
            addFriendButton.gameObject.SetActive(false);
            System.Collections.Generic.List<int> fellowIds = new System.Collections.Generic.List<int>
            {
                fellowId
            };
            FriendManager.Instance.SocialStartApplyForFriendship(fellowIds);
        }

        void OnReceiveMessage(ChatMessage receivedMessage)
        {
            if (receivedMessage.type == ChatMessageType.Team)
            {
                // Both ids must match, and only text-only team messages are shown.
                if (receivedMessage.playerId == fellowId && receivedMessage.zoneId == zoneId)
                {
                    if (receivedMessage.eventType == ChatMessageEventType.TextOnly)
                    {
                        chatBox.ShowContent(receivedMessage.content);
                    }
                }
            }
        }
    }
}
