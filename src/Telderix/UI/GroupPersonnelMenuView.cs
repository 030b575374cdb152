/*
 * Popup action menu for one group member. Toggle stores the member, relabels the Baby and
 * vice-chief buttons from the member's duty, and shows or hides the menu together with a
 * full-screen background button. It also moves the menu onto a dock point, pushing it up if it
 * would leave the bottom of the screen. Each action button opens a yes/no PanelDialog; on yes it
 * sends a promote, relieve or kick request for memberData, using the group id from
 * ArmyGroupManager.GroupDataCache, then hides the menu. Add friend is checked locally against
 * FriendManager first and only sends an application for someone not yet a friend.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.mail;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class GroupPersonnelMenuView : MonoBehaviour
	{    
		private Transform tran;

		/// <summary>
		/// Set by SetContent on every Toggle call. The click handlers and their confirm callbacks
		/// read it, so it must be set before any button is clicked.
		/// </summary>
		private ArmyGroupMemberItemModel memberData; // 当前显示数据;
		
		// 成员按钮
		private Button addFriendButton; // 加为好友; 
		private Button becomeBabyButton; // 晋升为Baby; 
		private Button becomeChiefButton; // 晋升为将领;
		private Button becomeViceChiefButton; // 晋升为副将;
		private Button sackMemberButton; // 踢出军团;
		private Text becomeBabyButtonText; // 按钮文字(晋升Baby/ 罢免Baby);
		private Text becomeViceChiefButtonText; // 按钮文字(晋升副将/罢免副将);
		
		/// <summary>
		/// Assigned outside this class. Awake hooks it to Hide and hides it, so it must be set
		/// before Awake runs.
		/// </summary>
		public ButtonSimple bgAnyClickButton;
		private Transform triangleTrans;

		private void Awake()
		{
		    tran = this.transform;
		    addFriendButton =  tran.GetChildComponent<Button>("List/AddFriend");
		    becomeBabyButton = tran.GetChildComponent<Button>("List/BecomeBaby");
		    becomeChiefButton = tran.GetChildComponent<Button>("List/BecomeChief");
		    becomeViceChiefButton = tran.GetChildComponent<Button>("List/BecomeViceChief");
		    sackMemberButton = tran.GetChildComponent<Button>("List/SackMember");
		    becomeBabyButtonText = tran.GetChildComponent<Text>("List/BecomeBaby/Text");
		    becomeViceChiefButtonText = tran.GetChildComponent<Text>("List/BecomeViceChief/Text");
		    triangleTrans = tran.GetChildComponent<Transform>("Triangle");

		    bgAnyClickButton.AppendClick(Hide);
			// Each button is optional: a missing child skips its wiring here, and SetContent and
			// SetLocalization also tolerate missing texts.
			if (addFriendButton != null)
			{
			    addFriendButton.AppendClick(() =>
			    {
                    //如果已经是自己的好友，直接提示 不经过服务器;
                    if (GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.IsFriend(memberData.member.playerId))
			        {
			            Toast.ShowTip(Localization.GetTextByKey("armyGroup_alreadyFriendTip"));
			        }
			        else
			        {
			            List<int> applyIds = new List<int>() { memberData.member.playerId };
			            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialStartApplyForFriendship(applyIds);
			        }
			    });
			}

			if (sackMemberButton != null)
			{
			    sackMemberButton.AppendClick(OnClickedSackMemberButton);
			}

		    if (becomeChiefButton != null)
		    {
		        becomeChiefButton.AppendClick(OnClickedBecomeChiefButton);
		    }
			if (becomeViceChiefButton != null)
			{
				becomeViceChiefButton.AppendClick(OnClickedBecomeViceChiefButton);
			}
			if (becomeBabyButton != null)
            {
                becomeBabyButton.AppendClick(OnClickedBecomeBabyButton);
            }
		    // The background starts hidden and is then shown and hidden only together with the
		    // menu, in Toggle and Hide.
		    this.bgAnyClickButton.gameObject.SetActive(false);
		    SetLocalization();
		}
		
		private void SetLocalization()
		{
		    tran.GetChildComponent<Text>("List/AddFriend/Text").IfExist((addFriend) =>
		    {
		        addFriend.SetLocalizationEx(key:"armyGroup_addFriend");
		    });
		    tran.GetChildComponent<Text>("List/BecomeBaby/Text").IfExist((becomeBaby) =>
		    {
		        becomeBaby.SetLocalizationEx(key:"armyGroup_becomeBaby");
		    });
		    tran.GetChildComponent<Text>("List/BecomeChief/Text").IfExist((becomeChief) =>
		    {
		        becomeChief.SetLocalizationEx(key:"armyGroup_becomeChief");
		    });
		    tran.GetChildComponent<Text>("List/BecomeViceChief/Text").IfExist((becomeViceChief) =>
		    {
		        becomeViceChief.SetLocalizationEx(key:"armyGroup_becomeViceChief");
		    });
		    tran.GetChildComponent<Text>("List/SackMember/Text").IfExist((sackMemeber) =>
		    {
		        sackMemeber.SetLocalizationEx(key:"armyGroup_sackMember");
		    });
		}
		
		/// <summary>
		/// A member whose duty is 3 gets a relieve confirmation and ArmyGroupRelieveDuty. Any other
		/// duty gets a confirmation for promotion to eArmyGroupDuty.BABY.
		/// </summary>
		private void OnClickedBecomeBabyButton()
		{
			string content = memberData.duty == 3
				? Localization.GetTextFormatEx("armyGroup_confirmRelieveBaby", memberData.member.playerName)
				: Localization.GetTextFormatEx("armyGroup_confirmBecomeBaby", memberData.member.playerName);
			PanelDialog.Data panelData = new PanelDialog.Data() { Text = content, Mode = PanelDialog.Mode.YesOrNo };
		    // The callback reads memberData and GroupDataCache when yes is pressed, not when the
		    // dialog opened. A Toggle for another member before answering therefore changes who is
		    // affected.
		    panelData.OnYes = () =>
		    {
		        if (memberData.duty == 3)
		        {
		            int groupId = ArmyGroupManager.Instance.GroupDataCache.groupdId;
		            ArmyGroupManager.Instance.ArmyGroupRelieveDuty(groupId, memberData.member.playerId);
		        }
		        else
		        {
		            int groupId = ArmyGroupManager.Instance.GroupDataCache.groupdId;
					ArmyGroupManager.Instance.ArmyGroupPromotionArmyGroupMember(groupId, memberData.member.playerId, eArmyGroupDuty.BABY);
		        }
		        Hide();		        
		    };
		    CaltariaWinManager.Show<PanelDialog>(panelData);
		}
		
		/// <summary>
		/// Same flow as the Baby button: duty 2 selects relieve, and any other duty selects
		/// promotion to VICE_CHIEF.
		/// </summary>
		private void OnClickedBecomeViceChiefButton()
		{
			string content = memberData.duty == 2
				? Localization.GetTextFormatEx("armyGroup_confirmRelieveViceChief", memberData.member.playerName)
				: Localization.GetTextFormatEx("armyGroup_confirmBecomeViceChief", memberData.member.playerName);
			PanelDialog.Data panelData = new PanelDialog.Data() { Text = content, Mode = PanelDialog.Mode.YesOrNo };
		    panelData.OnYes = () =>
		    {
		        if (memberData.duty == 2)
		        {
		            int groupId = ArmyGroupManager.Instance.GroupDataCache.groupdId;
		            ArmyGroupManager.Instance.ArmyGroupRelieveDuty(groupId, memberData.member.playerId);

		        }
		        else
		        {
		           int groupId = ArmyGroupManager.Instance.GroupDataCache.groupdId;
					ArmyGroupManager.Instance.ArmyGroupPromotionArmyGroupMember(groupId, memberData.member.playerId, eArmyGroupDuty.VICE_CHIEF);
		        }
		        Hide();
		    };
		    CaltariaWinManager.Show<PanelDialog>(panelData);
		}
		
		/// <summary>
		/// There is no relieve branch here; confirming always requests promotion to CHIEF.
		/// </summary>
		private void OnClickedBecomeChiefButton()
		{
			string content = Localization.GetTextFormatEx("armyGroup_confirmBecomeChief",memberData.member.playerName);
			PanelDialog.Data panelData = new PanelDialog.Data() { Text = content, Mode = PanelDialog.Mode.YesOrNo };
		    panelData.OnYes = () =>
		    {
		        int groupId = ArmyGroupManager.Instance.GroupDataCache.groupdId;
				ArmyGroupManager.Instance.ArmyGroupPromotionArmyGroupMember(groupId, memberData.member.playerId, eArmyGroupDuty.CHIEF);
		        Hide();
		    };
		    CaltariaWinManager.Show<PanelDialog>(panelData);
		}
		
		/// <summary>
		/// Kicks the member after confirmation. The menu hides only on yes; answering no leaves it
		/// open.
		/// </summary>
		private void OnClickedSackMemberButton()
		{
			string content = Localization.GetTextFormatEx("armyGroup_confirmSackMember",memberData.member.playerName);
			PanelDialog.Data panelData = new PanelDialog.Data() { Text = content, Mode = PanelDialog.Mode.YesOrNo };
		    panelData.OnYes = () =>
			{
                int groupId = ArmyGroupManager.Instance.GroupDataCache.groupdId;
                 ArmyGroupManager.Instance.ArmyGroupKickOutArmyGroupMember(groupId, memberData.member.playerId);
		        Hide();
			};
		    CaltariaWinManager.Show<PanelDialog>(panelData);
		}
		/// <summary>
		/// SetContent runs even when this call hides the menu, so memberData always ends as the
		/// last member passed. The visible state flips each call, so calling twice for the same
		/// member opens the menu and then closes it.
		/// </summary>
		public void Toggle(Transform meunDock, Transform triangleDock , ArmyGroupMemberItemModel memberData)
		{
			SetContent(memberData);
			var isShow = !gameObject.activeSelf;
			gameObject.SetActive(isShow);
		    this.bgAnyClickButton.gameObject.SetActive(isShow);
			tran.position = meunDock.position;
		    // 边界处理
		    Camera camera = gameObject.GetComponentInParent<Canvas>().worldCamera;
		    Vector3 viewPortLB = camera.ViewportToWorldPoint(new Vector3(0, 0, 0));
            Vector3[] corners = new Vector3[4];
		    GetComponent<RectTransform>().GetWorldCorners(corners);
		    float crossHeight = corners[0].y - viewPortLB.y; // 超出屏幕的高度
            if(crossHeight < 0) tran.position = new Vector3(tran.position.x , tran.position.y - crossHeight , 0);
			// Set after the menu is moved, so the triangle ends exactly at triangleDock even when
			// the menu was pushed up.
			triangleTrans.position = triangleDock.position;
		}
		public void Hide()
	    {
	        this.gameObject.SetActive(false);
            this.bgAnyClickButton.gameObject.SetActive(false);
	    }
		
		/// <summary>
		/// Button labels switch to the relieve texts for duty 3 (Baby) and duty 2 (vice chief),
		/// matching the branches in the click handlers.
		/// </summary>
		private void SetContent(ArmyGroupMemberItemModel member)
		{
			memberData = member;
			if (becomeBabyButtonText != null)
		    {
		        becomeBabyButtonText.text = member.duty == 3
		            ? Localization.GetTextByKey("armyGroup_relieveBaby") 
		            : Localization.GetTextByKey("armyGroup_becomeBaby");
		    }
			if (becomeViceChiefButtonText != null)
		    {
				becomeViceChiefButtonText.text = member.duty == 2
		            ? Localization.GetTextByKey("armyGroup_relieveViceChief") 
		            : Localization.GetTextByKey("armyGroup_becomeViceChief");
		    }
		}
	}
}
