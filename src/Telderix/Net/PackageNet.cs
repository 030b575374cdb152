/*
 * Sends backpack requests for decompose, compose, sell, buy, convert and use, and routes their
 * replies. Most replies go to PackageManager, the 4CallBack variants hand the reply to a
 * caller-supplied callback instead, and sell and use register no reply handler. The constructor
 * also subscribes to the dropped-pack notification so that rewards are shown through
 * PackageManager. Release must be called to undo that subscription, using the same name and
 * handler.
 */
using System;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.resourcetips;
using ProtoBuf;
using UnityEngine;
using Telderix.UI;

namespace Telderix.Net
{

	/// <summary>
	/// 背包相关网络请求
	/// </summary>
	/// 
	public class PackageNet
	{
		public PackageNet() {
			// While subscribed, each DataNotifyDroppedPackChanged event under this name shows its
			// dropped pack as rewards, until Release removes the handler.
			CaltariaUnityEventManager.AddListener<DataNotifyDroppedPackChanged>("OnDataNotifyDroppedPackChanged", OnDataNotifyDroppedPackChanged);
		}

        public void Release() {
			CaltariaUnityEventManager.RemoveListener<DataNotifyDroppedPackChanged>("OnDataNotifyDroppedPackChanged", OnDataNotifyDroppedPackChanged);
        }

		void OnDataNotifyDroppedPackChanged(DataNotifyDroppedPackChanged data) {
			GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.ShowNotifyRewards(data.droppedPack);
		}

		public void RequestBackPackDecompose(int itemId, int itemCount, long itemSeq)
		{
            ProtoBufRPCUtil.addReqTask(new BackPackDecomposeProtoBufRequest() { itemId = itemId, itemCount = itemCount, itemSeq = itemSeq },
				new Action<IExtensible>(HandleBackPackDecomposeProtoBufResponse), true);
		}

		void HandleBackPackDecomposeProtoBufResponse(IExtensible obj)
		{
            BackPackDecomposeProtoBufResponse response = obj as BackPackDecomposeProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.HandleBackPackDecompose(response);
		}
        
        /// <summary>
        /// Sends the same request as RequestBackPackDecompose, but the reply goes only to callBack,
        /// so PackageManager.HandleBackPackDecompose does not run for it.
        /// </summary>
        public void RequestBackPackDecompose4CallBack(Int32 itemId, Int32 itemCount, Int64 itemSeq, Action<IExtensible> callBack) {
            ProtoBufRPCUtil.addReqTask(new BackPackDecomposeProtoBufRequest() { itemId = itemId, itemCount = itemCount, itemSeq = itemSeq },
				callBack, true);
        }

		public void RequestBackPackCompose(int itemId, int itemCount)
		{
			ProtoBufRPCUtil.addReqTask(new BackPackComposeProtoBufRequest() { itemId = itemId, itemCount = itemCount },
				new Action<IExtensible>(HandleBackPackComposeProtoBufResponse), true);
		}

		void HandleBackPackComposeProtoBufResponse(IExtensible obj)
		{
			BackPackComposeProtoBufResponse response = obj as BackPackComposeProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.HandleBackPackCompose(response);
		}

        public void RequestBackPackCompose4CallBack(Int32 itemId, Int32 itemCount, Action<IExtensible> callBack) {
            ProtoBufRPCUtil.addReqTask(new BackPackComposeProtoBufRequest() { itemId = itemId, itemCount = itemCount },
				callBack, true);
        }

		//↓目前未处理返回的消息
		public void RequestSell(int id, long serverId,int count)
		{
			ProtoBufRPCUtil.addReqTask(new BackPackSaleItemProtoBufRequest() { itemId = id, itemCount = count, itemSeq = serverId },
				null, true);
		}

		//购买
		public void RequestBuyAny(int id, int count) {
			ProtoBufRPCUtil.addReqTask(new BackPackBuyItemProtoBufRequest(){ itemId = id, itemCount = count}, ResponseBuyAny, true);
		}

		/// <summary>
		/// Ignores the reply's contents and only raises the event named OnConversionSuccess, so a
		/// purchase triggers the same listeners as anything else that sends that name.
		/// </summary>
		void ResponseBuyAny(System.Object message) {
			CaltariaUnityEventManager.Send("OnConversionSuccess");
		}

		//转换 碎片
		public void RequestConversion(int pieceId, int targetId, long targetServerId, int count)
		{
			ProtoBufRPCUtil.addReqTask(new BackPackConvertItemProtoBufRequest
			{
                itemId = pieceId,
                objItemId = targetId,
                itemSeq = targetServerId, 
                itemCount = count
            }, ResponseConversion, true);
		}

        public void ResponseConversion(System.Object message)
        {
			// This direct cast, unlike the as casts elsewhere, throws InvalidCastException if the
			// reply is of another type. The returned items are applied before ResponseConversion
			// runs, so that step sees the updated backpack.
			BackPackConvertItemProtoBufResponse response = (BackPackConvertItemProtoBufResponse)message;
			PackageManager.Instance.ResponseModifyProps(response.backPackItems);

			PackageManager.Instance.ResponseConversion();
        }
        
		//使用道具
		public void ReqUse(int id,long seq,int count) {
			// Like RequestSell, this passes null for the handler, so nothing in this class reacts
			// to the reply.
			ProtoBufRPCUtil.addReqTask(new BackPackUseItemProtoBufRequest {
				itemId = id,
                itemSeq = seq,
                itemCount = count
			}, null, true);
		}

	}
}
