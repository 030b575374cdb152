/*
 * Shows a chat emotion icon above one player for a limited time. SetContent binds a zone id and a
 * player id. While the panel is enabled it listens for facial-expression notifications and shows
 * the matching emotion's sprite. A coroutine then hides the icon once its server-time expiry has
 * passed.
 */
using Telderix.Common;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
	public class ChatEmotionSubView : UIPanel
	{
		public class Data
		{
			public int zoneId;

			public int playerId;
		}

		private ChatEmotionSubView.Data entity;

		private Image iconImage;

		private long expriedTime;

		public override void InitUI()
		{
			this.iconImage = base.transform.GetChildComponent<Image>("Icon");
			this.iconImage.gameObject.SetActive(false);
		}

		public override void SetContent(object data)
		{
			if (data != null)
			{
				// Null data only logs an error and keeps the previous entity.
				this.entity = (ChatEmotionSubView.Data)data;
			}
			else if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogErrorFormat("聊天表情的用户信息数据是空的。", new object[0]);
			}
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		private void OnEnable()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyFightFacialExpressChanged>("OnDataNotifyFightFacialExpressChanged", new Action<DataNotifyFightFacialExpressChanged>(this.OnDataNotifyFightFacialExpressChanged));
		}

		private void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyFightFacialExpressChanged>("OnDataNotifyFightFacialExpressChanged", new Action<DataNotifyFightFacialExpressChanged>(this.OnDataNotifyFightFacialExpressChanged));
		}

		private void OnDataNotifyFightFacialExpressChanged(DataNotifyFightFacialExpressChanged obj)
		{
			// SetContent must have run first, since entity is read here without a null check.
			bool flag = obj.fellowZonePair.zoneId == this.entity.zoneId && obj.fellowZonePair.fellowId == this.entity.playerId;
			if (flag)
			{
				this.ShowEmotion(obj.expressId);
			}
		}

		private void ShowEmotion(int emotionId)
		{
			this.iconImage.gameObject.SetActive(true);
			string chatFromIconNameFromEmotionId = ChatManager.Instance.GetChatFromIconNameFromEmotionId(emotionId);
			this.iconImage.sprite = SpriteManager.GetSprite(chatFromIconNameFromEmotionId, SpriteModule.ChatEmotion);
			this.iconImage.SetNativeSize();
			// The coroutine runs on ChatManager, so disabling this panel does not stop it; it
			// checks for a destroyed icon before hiding it.
			ChatManager.Instance.StartCoroutine(this.DelayHide());
		}

		private IEnumerator DelayHide()
		{
			// The expiry is a shared field set 3000 units of TimeUtil.serverTime ahead, so a newer
			// emotion pushes it forward and every earlier coroutine keeps waiting until the newest
			// expiry.
			this.expriedTime = net.telderix.utils.TimeUtil.serverTime + 3000L;
			while (this.expriedTime > net.telderix.utils.TimeUtil.serverTime)
			{
				yield return null;
			}
			if (this.iconImage == null)
			{
				yield break;
			}
			this.iconImage.gameObject.SetActive(false);
			yield break;
		}
	}
}
