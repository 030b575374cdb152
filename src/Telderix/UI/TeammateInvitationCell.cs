/*
 * Shows one candidate in the teammate invitation dialog, with avatar, name, level and one mecha
 * per Content/Node child, and sends a team invitation when its button is pressed. SetContent
 * accepts a friend, army group, robot or base player record. In each case it reads the same fields
 * from a TeamInfo4ClientV2 and stores the kind of record as the invitation source. The cell itself
 * tracks whether it has already invited, and greys its button after the first send.
 */
using Telderix.Common;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class TeammateInvitationCell : UICell
	{
		Image icon;
		Text nick;
		Text level;
		/// <summary>
		/// Fellow id of the candidate, sent with the invitation.
		/// </summary>
		int id;
		InvitationSource invitationSource;

		MechaInfo[] mechaInfos;
		Button inviteButton;
		Text inviteButtonText;

		/// <summary>
		/// True once an invitation has been sent for the current content; SetContent resets it.
		/// </summary>
		bool isInvited = false;

		protected override void Init ()
		{
			base.Init ();
			icon = transform.GetChildComponent<Image>("Content/Icon");
			nick = transform.GetChildComponent<Text>("Content/Name");
			level = transform.GetChildComponent<Text>("Content/Lv");

			UnityEngine.Transform mechaNode, starTrans;
			mechaNode = transform.FindChild("Content/Node");
			mechaInfos = new MechaInfo[mechaNode.childCount];
			for (int i = 0; i < mechaInfos.Length; i++)
			{
				UnityEngine.Transform trans = mechaNode.GetChild(i);
				starTrans = trans.FindChild("Stars");
				// The quality image sits on the slot node itself, so activating it later shows the
				// whole node again.
				mechaInfos[i] = new MechaInfo
				{
					icon = trans.GetChildComponent<Image>("Icon"),
					level = trans.GetChildComponent<Text>("Lv"),
					quality = trans.GetComponent<Image>(),
					stars = new Image[starTrans.childCount],
                    node = trans.gameObject
				};
				for (int j = 0; j < starTrans.childCount; j++)
				{
					mechaInfos[i].stars[j] = starTrans.GetChildComponent<Image>(j);
				}
			}
			inviteButton = transform.GetChildComponent<ButtonSimple>("Content/Invite");
			inviteButton.AppendClick(OnInviteButtonClicked);
			// Label of the invite button, switched between the invite and invited texts.
			inviteButtonText = transform.GetChildComponent<Text>("Content/Invite/0");
		}

		public override void SetContent (params object[] args)
		{
			object arg = args[0];
			BaseData data;

			data = new BaseData();
			// The type tests run in this order and the first match wins. The robot case is a bare
			// TeamInfo4ClientV2 rather than a wrapper.
			if (arg is TeammateInvitationDialog.FriendPlayer)
			{
				invitationSource = InvitationSource.Friend;
				net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 info = ((TeammateInvitationDialog.FriendPlayer)arg).info;
				data.id = info.fellowId;
				data.icon = info.fellowIcon;
				data.level = info.fellowLevel;
				data.nick = info.fellowNickName;
				System.Collections.Generic.List<MechaMiniInfo> list = new System.Collections.Generic.List<MechaMiniInfo>();
				for (int i = 0; i < info.mechas.Count; i++)
				{
					var mecha = info.mechas[i];
					// Mechas with id 0 are skipped so they take no slot. For ids 5, 0 and 7, the
					// cell shows two mechas, in slots 0 and 1.
					if (mecha.mechaId != 0)
					{
						list.Add(MechaMiniInfo.Cast(mecha));
					}
				}
				data.mechas = list.ToArray();
			}
			else if (arg is TeammateInvitationDialog.ArmyGroupPlayer)
			{
				invitationSource = InvitationSource.ArmyGroup;
				net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 info = ((TeammateInvitationDialog.ArmyGroupPlayer)arg).info;
				data.id = info.fellowId;
				data.icon = info.fellowIcon;
				data.level = info.fellowLevel;
				data.nick = info.fellowNickName;
				System.Collections.Generic.List<MechaMiniInfo> list = new System.Collections.Generic.List<MechaMiniInfo>();
				for (int i = 0; i < info.mechas.Count; i++)
				{
					var mecha = info.mechas[i];
					if (mecha.mechaId != 0)
					{
						list.Add(MechaMiniInfo.Cast(info.mechas[i]));
					}
				}
				data.mechas = list.ToArray();
			}
			else if (arg is net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2)
			{
				invitationSource = InvitationSource.Robot;
				net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 info = (net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2)arg;
				data.id = info.fellowId;
				data.icon = info.fellowIcon;
				data.level = info.fellowLevel;
				data.nick = info.fellowNickName;
				System.Collections.Generic.List<MechaMiniInfo> list = new System.Collections.Generic.List<MechaMiniInfo>();
				for (int i = 0; i < info.mechas.Count; i++)
				{
					var mecha = info.mechas[i];
					if (mecha.mechaId != 0)
					{
						list.Add(MechaMiniInfo.Cast(info.mechas[i]));
					}
				}
				data.mechas = list.ToArray();
			}
			else if (arg is TeammateInvitationDialog.BasePlayer)
			{
				invitationSource = InvitationSource.Base;
				net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 info = ((TeammateInvitationDialog.BasePlayer)arg).info;
				data.id = info.fellowId;
				data.icon = info.fellowIcon;
				data.level = info.fellowLevel;
				data.nick = info.fellowNickName;
				System.Collections.Generic.List<MechaMiniInfo> list = new System.Collections.Generic.List<MechaMiniInfo>();
				for (int i = 0; i < info.mechas.Count; i++)
				{
					var mecha = info.mechas[i];
					if (mecha.mechaId != 0)
					{
						list.Add(MechaMiniInfo.Cast(info.mechas[i]));
					}
				}
				data.mechas = list.ToArray();
			}
			id = data.id;
			// The avatar is loaded from the icon name through SpriteManager in the MechaHead
			// module, unlike the mecha icons below.
			icon.sprite = SpriteManager.GetSprite(data.icon, SpriteModule.MechaHead);
			nick.text = data.nick;
			level.text = data.level.ToString();
			// data.mechas must not have more entries than there are slots.
			for (int i = 0; i < data.mechas.Length; i++)
			{
				MechaMiniInfo mecha = data.mechas[i];
				MechaInfo mechaUI = mechaInfos[i];
				// Activates again a node that an earlier SetContent may have hidden.
				mechaUI.quality.gameObject.SetActive(true);
				mechaUI.icon.sprite = HeroGrowUtil.GetMechaHeadIcon(mecha.mechaId);
				mechaUI.quality.sprite = UIMappings.QualityToIconBg(mecha.starQuality);
				mechaUI.level.text = mecha.level.ToString();
				// Stars up to starCount show the quality's star sprite; the rest are hidden.
				for (int j = 0; j < mecha.starCount; j++)
				{
					mechaUI.stars[j].gameObject.SetActive(true);
					mechaUI.stars[j].sprite = UIMappings.QualityToStar(mecha.starQuality);
				}
				for (int j = mecha.starCount; j < mechaUI.stars.Length; j++)
				{
					mechaUI.stars[j].gameObject.SetActive(false);
				}
			}
			// Slots past the last mecha are hidden.
			for (int i = data.mechas.Length; i < mechaInfos.Length; i++)
			{
				mechaInfos[i].node.SetActive(false);
			}
			// The invite state and button look are reset so they do not carry over from a previous
			// candidate.
			isInvited = false;
			inviteButton.image.material = null;
			inviteButtonText.text = Localization.GetTextByKey("TeammateInvitationCell.cs.inviteButtonText");
		}

		void OnInviteButtonClicked()
		{
			// A repeat click only shows a toast, so the invitation is sent once per SetContent.
			if (isInvited)
			{
				Toast.ShowTip(Localization.GetTextByKey("TeammateInvitationCell.cs.toastTip"));
			}
			else
			{
				// The source enum is sent as an int, together with an empty string.
				TeamRaidManager.Instance.TeamRaidInviteTeam(id, string.Empty, (int)invitationSource);
				isInvited = true;
				inviteButton.image.material = UIMappings.GreyMaterial;
				inviteButtonText.text = Localization.GetTextByKey("TeammateInvitationCell.cs.inviteButtonText1");
			}
		}

		/// <summary>
		/// Common fields read from whichever accepted record type was passed.
		/// </summary>
		struct BaseData
		{
			public int id;
			public string icon;
			public string nick;
			public int level;
			public MechaMiniInfo[] mechas;
		}

		/// <summary>
		/// Cached widget references for one mecha slot.
		/// </summary>
		struct MechaInfo
		{
			public Image icon;
			public Image quality;
			public Text level;
			public Image[] stars;
			public UnityEngine.GameObject node;
		}
	}
}
