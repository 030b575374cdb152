/*
 * Shows the mailbox: a recycled list of mails and a detail view of the open one, with buttons to
 * take attachments or delete, singly or all at once. Data comes from the global MailManager, and
 * the buttons only send requests to it. The panel redraws when OnMailListChanged, OnReadMail,
 * OnFetchMail or OnDeleteMail is raised, but only between Open and Close. Each redraw goes through
 * SetContent(int), which picks the open mail, fills the detail view and rebuilds the list, whose
 * MailCell rows read the open id back through GetReadingMailId.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MailPanel : MonoBehaviour
	{
		UIRecycleList mailUIList;
		UIListHorizontal propList;
		Text desc;
		Text count;
		GameObject emptyTip;
		Layout propLayout;
		GameObject getBtn;
		GameObject removeBtn;
		TsocialMail4ProtoV2 selectedMail;
		/// <summary>
		/// Nodes shown only when at least one mail exists: the content view and the take-all and
		/// delete-all buttons, all added in Awake.
		/// </summary>
		List<GameObject> views = new List<GameObject>();

		public int GetReadingMailId()
		{
			if (selectedMail == null) {
				return -1;
			}
			return selectedMail.emailId;
		}

		public bool IsOpen
		{
			get { return gameObject.activeSelf; }
		}

		void Awake()
		{
			mailUIList = transform.GetChildComponent<UIRecycleList>("MailList");

			Transform contentNode = transform.FindChild("Content");
			views.Add(contentNode.gameObject);

			count = transform.GetChildComponent<Text>("Head/NumberHead/Count");
			desc = contentNode.GetChildComponent<Text>("Text");
			propList = contentNode.GetChildComponent<UIListHorizontal>("PropList");
			propLayout = propList.GetComponentInChildren<Layout>();
			
			Button button = contentNode.GetChildComponent<Button>("Get");
			button.AppendClick(OnClickedGetButton);
			getBtn = button.gameObject;

			button = contentNode.GetChildComponent<Button>("Remove");
			button.AppendClick(OnClickedRemoveButton);
			removeBtn = button.gameObject;

			button = transform.GetChildComponent<Button>("Gets");
			button.AppendClick(OnClickGetAllButton);
			views.Add(button.gameObject);

			button = transform.GetChildComponent<Button>("Removes");
			button.AppendClick(OnClickedRemoveAllButton);
			views.Add(button.gameObject);

			emptyTip = transform.FindChild("Empty").gameObject;
			// The panel starts hidden and becomes visible only through Open.
			gameObject.SetActive(false);
		}

		public void Open()
		{
			gameObject.SetActive(true);
			SetContent();
			// Listeners are added after the first fill and removed in Close under the same four
			// names, so a closed panel ignores mail events.
			CaltariaUnityEventManager.AddListener("OnMailListChanged", OnMailListChanged);
			CaltariaUnityEventManager.AddListener("OnReadMail", OnReadMail);
			CaltariaUnityEventManager.AddListener("OnFetchMail", OnFetchMail);
			CaltariaUnityEventManager.AddListener("OnDeleteMail", OnDeleteMail);
		}

		public void Close()
		{
			gameObject.SetActive(false);
			CaltariaUnityEventManager.RemoveListener("OnMailListChanged", OnMailListChanged);
			CaltariaUnityEventManager.RemoveListener("OnReadMail", OnReadMail);
			CaltariaUnityEventManager.RemoveListener("OnFetchMail", OnFetchMail);
			CaltariaUnityEventManager.RemoveListener("OnDeleteMail", OnDeleteMail);
		}

		void SetContent() 
		{
			SetContent(0);
		}

		void SetContent(int openedMailId)
		{
			List<TsocialMail4ProtoV2> list = GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.GetAllMailList();
			// With 7 mails this gives the number 7 wrapped in a color tag, followed by /100.
			count.text = string.Format(
				"<color={2}>{0}</color>/{1}", 
				list.Count, 
				100,
				ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN));

			bool hasMail = list.Count > 0;
			emptyTip.SetActive(!hasMail);
			views.ForEach(delegate(GameObject go) { go.SetActive(hasMail); });

			// An id of 0 or less falls back to the first mail in the list, so while the list is
			// non-empty some mail is always open.
			if (hasMail) {
				TsocialMail4ProtoV2 mail = GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance
					.GetMail(openedMailId > 0 ? openedMailId : list[0].emailId);
				SetOpenMailView(mail);
			}

			// The detail view is filled first, so selectedMail is already updated when the rebuilt
			// cells ask for the open id.
			mailUIList.Clear();
			mailUIList.SetContent(list);
		}

		public void OpenMail(int mailId)
		{
			SetContent(mailId);
		}

		void SetOpenMailView(TsocialMail4ProtoV2 mail)
		{
			selectedMail = mail;

			desc.text = mail.emailText;
			List<RewardEntity> propInfos = GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.GetMailRewardInfo(mail);
			propList.Clear();
			if (mail.attachmentSource != 0) {
				propList.AddRange(propInfos.ToArray());
			}
			// Exactly one of the two buttons is visible: take when the mail has an attachment,
			// delete otherwise.
			getBtn.SetActive(mail.attachmentSource != 0);
			removeBtn.SetActive(mail.attachmentSource == 0);
			propLayout.Sort();

			// The local status is set before ReadMail is requested, so the redraw that OnReadMail
			// triggers sees a read mail and does not request it again.
			if (mail.emailReadStatus == 0) {
				mail.emailReadStatus = 1;
				GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.ReadMail(mail.emailId);
			}
		}

		void OnClickGetAllButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.FetchAllMail();
		}

		void OnClickedRemoveAllButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.DeleteAllMail();
		}

		void OnClickedGetButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.FetchMail(selectedMail.emailId);
		}

		void OnClickedRemoveButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.DeleteMail(selectedMail.emailId);
		}

		void OnMailListChanged()
		{
			SetContent();
		}

		void OnReadMail()
		{
			SetContent(selectedMail.emailId);
		}

		void OnFetchMail()
		{
			SetContent();
			List<RewardEntity> rewardList = GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.GetLastFetchRewardList();
			// The list is redrawn before the reward window opens with the rewards MailManager kept
			// from the last fetch.
			CaltariaWinManager.Show<RewardWindow>(rewardList);
		}

		void OnDeleteMail()
		{
			SetContent();
		}
	}
}
