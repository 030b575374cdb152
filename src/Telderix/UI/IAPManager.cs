/*
 * Routes in-app purchase work between game code, the IAPNet request layer and the IAP data center.
 * Init creates the IAPNet instance that every request method forwards to. The lookup methods turn
 * game pay item ids into store product ids and search the product lists cached in the data center.
 * Each 4CallBack method wraps the caller's typed callback, so a response goes first through the
 * matching Handle method, then the Custom handler, and only then reaches the caller. Of the
 * handlers shown, only HandleIAPGetFirstChargeInfo changes state: it stores the fetched
 * first-charge keys that GetUsedFirtItemKeys and HasBoughtThisProductYet later read.
 */
using System.Collections.Generic;
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.iap;
using System.Text;
using System;
using Telderix.Common;

namespace Telderix.UI
{
	/// <summary>
	/// 应用内购买管理器
	/// </summary>
	public class IAPManager : GecaoMonoBehaviourSingleton4UnityGolbal<IAPManager>
	{
		/// <summary>
		/// IAP网络API
		/// </summary>
		private IAPNet net;

		public IAPManager()
		{
		}

		/// <summary>
		/// Runs the base singleton setup and then creates the network layer; net is assigned only
		/// here, so every request method below depends on Init having run first.
		/// </summary>
		protected override void Init()
		{
			base.Init();
			this.net = new IAPNet();
		}

		/// <summary>
		/// 获取所有继续使用第一帐单礼包的数据KEY
		/// </summary>
		/// <returns></returns>
		public List<string> GetUsedFirtItemKeys()
		{
			// Returns the keys the data center holds, which HandleIAPGetFirstChargeInfo sets from
			// the server's fetchedKeys.
			IAPDataCenter dataCenter = DataCenterManager.Instance.GetIAPDataCenter();
			return dataCenter.GetUsedFirstItemKeys();
		}

		/// <summary>
		/// 是否已经购买过这个商品了
		/// Returns the has bought this product yet.
		/// </summary>
		/// <returns>The has bought this product yet.</returns>
		/// <param name="itemId">道具的ID</param>
		public bool HasBoughtThisProductYet(int itemId)
		{
			IAPDataCenter dataCenter = DataCenterManager.Instance.GetIAPDataCenter();
			List<string> keys = dataCenter.GetUsedFirstItemKeys();
			// IAPUtil turns the item id into a key string, and List.Contains does an exact ordinal
			// string match, so an item counts as bought only when that exact key is present in the
			// stored keys.
			string myKey = IAPUtil.GetIapProductItemSendKey(itemId);
			return keys.Contains(myKey);
		}

		/// <summary>
		/// Collects Google Play product ids from the pay item table in table order; rows with a
		/// null or empty googlePlayProductId are skipped and repeated ids are kept, so rows with
		/// ids A, empty, A give the list [A, A].
		/// </summary>
		public List<string> GetGoogleSkuList()
		{
			List<TpayIosiapitem4Proto> iapItemModels = TpayIosiapitem4ProtoArrayCsvHelper.GetList();
			List<string> skuList = new List<string>();
			for (int i = 0; i < iapItemModels.Count; i++)
			{
				TpayIosiapitem4Proto model = iapItemModels[i];
				string googlePlayId = model.googlePlayProductId;
				if (!string.IsNullOrEmpty(googlePlayId))
				{
					skuList.Add(googlePlayId);
				}
			}

			return skuList;
		}



		/// <summary>
		/// 获取苹果商店内购列表
		/// </summary>
		/// <returns></returns>
		public List<string> GetAppleStoreIAPList()
		{
			List<TpayIosiapitem4Proto> iapItemModels = TpayIosiapitem4ProtoArrayCsvHelper.GetList();
			List<string> ids = new List<string>();
			for (int i = 0; i < iapItemModels.Count; i++)
			{
				TpayIosiapitem4Proto model = iapItemModels[i];
				string appleStoreProductId = model.appleStoreProductId;    //海外AppleStore商品Id
				string appleStoreCNProductId = model.appleStoreProductIdCn;    //大陆AppleStore商品Id
				// Each row adds at most one id: the overseas id when it is set and the Taiwan/Hong
				// Kong/Macao release check passes, otherwise the mainland id when it is set and
				// the mainland release check passes; a row adds nothing when neither condition
				// holds.
				if (!string.IsNullOrEmpty(appleStoreProductId) && WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
				{
					ids.Add(appleStoreProductId);
				}
				else if (!string.IsNullOrEmpty(appleStoreCNProductId) && WorldConfigUtil.IsReleaseForElnolinChinaMainland())
				{
					ids.Add(appleStoreCNProductId);
				}
			}

			return ids;
		}

		/// <summary>
		/// Maps a game pay item id to its Google Play product id and returns the first cached store
		/// product whose productId matches exactly, or null when none matches, so callers must
		/// handle a missing product.
		/// </summary>
		public ElnolinGoogleProductEntity GetElnolinGoogleProductEntity(int iapItemId)
		{
			string googlePlayProductId = IAPUtil.GetGooglePlayProductId(iapItemId);
			IAPDataCenter dataCenter = DataCenterManager.Instance.GetIAPDataCenter();
			List<ElnolinGoogleProductEntity> entityList = dataCenter.GetElnolinGoogleIapProducts();
			for (int i = 0; i < entityList.Count; i++)
			{
				ElnolinGoogleProductEntity entity = entityList[i];
				if (entity.productId == googlePlayProductId)
				{
					return entity;
				}
			}

			return null;
		}

		/// <summary>
		/// The same lookup for the App Store: the item id is mapped to its App Store product id and
		/// the cached iOS product list is scanned for the first exact ProductId match, with null
		/// when there is none.
		/// </summary>
		public TaiqIOSProductEntity GetElnolinIOSIAPProductEntity(int iapItemId)
		{
			string appleStoreProductId = IAPUtil.GetIOSAppleStoreProductId(iapItemId);
			IAPDataCenter dataCenter = DataCenterManager.Instance.GetIAPDataCenter();
			List<TaiqIOSProductEntity> entityList = dataCenter.GetTaiqIosIapProducts();
			for (int i = 0; i < entityList.Count; i++)
			{
				TaiqIOSProductEntity entity = entityList[i];
				if (entity.ProductId == appleStoreProductId)
				{
					return entity;
				}
			}

			return null;
		}

		/// <summary>
		/// Logs the cached Google product ids at error level as index.productId pairs; null entries
		/// are skipped but keep their index, so a list of skuA, null, skuB logs 0.skuA 2.skuB.
		/// </summary>
		private void PrintGoogleSkus()
		{
			IAPDataCenter dataCenter = DataCenterManager.Instance.GetIAPDataCenter();
			List<ElnolinGoogleProductEntity> entityList = dataCenter.GetElnolinGoogleIapProducts();
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < entityList.Count; i++)
			{
				if (entityList[i] != null)
				{
					sb.AppendFormat("{0}.{1} ", i, entityList[i].productId);
				}
			}
			UnityEngine.Debug.LogError("PrintGoogleSkus|List=" + sb);

		}

		/// <summary>
		/// IAP预下单接口
		/// </summary>
		/// <param name="transActionSeq"> 订单流水</param>
		public void IAPpreOrder(string transActionSeq)
		{
			this.net.RequestIAPpreOrder(transActionSeq);
		}

		/// <summary>
		/// 处理IAP预下单结果
		/// Handles the I a ppre order.
		/// </summary>
		/// <param name="resp">Resp.</param>
		public void HandleIAPpreOrder(IAPpreOrderProtoBufResponse resp)
		{
		}

		/// <summary>
		/// 向服务器发送SDK回调的小票串
		/// </summary>
		/// <param name="iapReceiptJson"> 小票信息json串 平台返回 透传给游戏服务器</param>
		/// <param name="iapReceiptJsonMd5"> 小票内容的MD5</param>
		public void IAPreportPiaoju(string iapReceiptJson, string iapReceiptJsonMd5)
		{
			this.net.RequestIAPreportPiaoju(iapReceiptJson, iapReceiptJsonMd5);
		}

		public void HandleIAPreportPiaoju(IAPreportPiaojuProtoBufResponse resp)
		{
		}

		/// <summary>
		/// 向服务器发起重新上报小票请求
		/// </summary>
		/// <param name="iapReceiptJson"> 小票信息json串 平台SDK回调返回</param>
		/// <param name="iapReceiptJsonMd5"> 小票内容的MD5</param>
		public void IAPretryReportPiaoju(string iapReceiptJson, string iapReceiptJsonMd5)
		{
			this.net.RequestIAPretryReportPiaoju(iapReceiptJson, iapReceiptJsonMd5);
		}

		public void HandleIAPretryReportPiaoju(IAPretryReportPiaojuProtoBufResponse resp)
		{
		}

		/// <summary>
		/// 获取又几个第一帐单礼包可以购买
		/// </summary>
		public void IAPGetFirstChargeInfo()
		{
			this.net.RequestIAPGetFirstChargeInfo();
		}

		public void HandleIAPGetFirstChargeInfo(IAPGetFirstChargeInfoProtoBufResponse resp)
		{
			// Hands the server's fetchedKeys to the data center, where GetUsedFirtItemKeys and
			// HasBoughtThisProductYet read them; this handler needs a non-null response, since
			// fetchedKeys is read from it directly.
			IAPDataCenter dataCenter = DataCenterManager.Instance.GetIAPDataCenter();
			dataCenter.SetUsedFirtItemKeys(resp.fetchedKeys);
		}

		/// <summary>
		/// 向服务器请求下单请求
		/// </summary>
		/// <param name="productId">苹果订单id</param>
		public void IAPElnolinUsdkPreOrderAndroid(string productId)
		{
			this.net.RequestIAPElnolinUsdkPreOrderAndroid(productId);
		}

		/// <summary>
		/// 处理下单请求
		/// </summary>
		/// <param name="resp"></param>
		public void HandleIAPElnolinUsdkPreOrderAndroid(IAPElnolinUsdkPreOrderAndroidProtoBufResponse resp)
		{
		}

		/// <summary>
		/// 向服务器请求返回返回支付状态
		/// </summary>
		/// <param name="productId">游戏订单id</param>
		/// <param name="payStatus">支付结果IAP_REPORTORDER_SUCCESS、IAP_REPORTORDER_FAILED、IAP_REPORTORDER_CANCEL</param>
		/// <param name="transId">交易流水</param>
		public void IAPElnolinUsdkReportOrderAndroid(string productId, int payStatus, string transId)
		{
			this.net.RequestIAPElnolinUsdkReportOrderAndroid(productId, payStatus, transId);
		}

		/// <summary>
		/// 处理服务返回
		/// </summary>
		/// <param name="resp"></param>
		public void HandleIAPElnolinUsdkReportOrderAndroid(IAPElnolinUsdkReportOrderAndroidProtoBufResponse resp)
		{
		}

		/// <summary>
		/// Quavelor苹果使用
		/// </summary>
		/// <param name="productId"></param>
		/// <param name="payStatus"></param>
		public void IAPQuaveLorSdkReportOrderIOS(string productId, int payStatus)
		{
			this.net.RequestIAPQuaveLorSdkReportOderIOS(productId, payStatus);
		}

		public void HandleIAPQuaveLorReportOrderIOS(IAPQuaveLorReportOrderProtoBufResponse resp)
		{
		}

		/// <summary>
		/// iap处理工具类响应
		/// </summary>
		/// <param name="transActionSeq">交易流水</param>
		/// <param name="callBack">结果回调</param>
		public void IAPpreOrder4CallBack(string transActionSeq, Action<IAPpreOrderProtoBufResponse> callBack)
		{
			// The network layer returns a general protobuf message; the as cast yields null if the
			// message is of another type, and that null is passed to both handlers and the
			// callback. Handle runs before CustomHandle and the caller's callback comes last, so
			// any state a handler sets is already in place when the caller sees the response.
			Action<ProtoBuf.IExtensible> wrapCallBack = delegate(ProtoBuf.IExtensible response)
			{
				IAPpreOrderProtoBufResponse resp = response as IAPpreOrderProtoBufResponse;
				HandleIAPpreOrder(resp);
				CustomHandleIAPpreOrder(resp);
				if (callBack != null)
				{
					callBack(resp);
				}
			};
			this.net.RequestIAPpreOrder4CallBack(transActionSeq, wrapCallBack);
		}

		/// <summary>
		/// Customs the handle IAP pre order.
		/// </summary>
		/// <param name="resp">Resp.</param>
		public void CustomHandleIAPpreOrder(IAPpreOrderProtoBufResponse resp)
		{
		}

		public void IAPreportPiaoju4CallBack(string iapReceiptJson, string iapReceiptJsonMd5, Action<IAPreportPiaojuProtoBufResponse> callBack)
		{
			// Same wrapping order as IAPpreOrder4CallBack: Handle, then CustomHandle, then the
			// caller's callback if one was given.
			Action<ProtoBuf.IExtensible> wrapCallBack = delegate(ProtoBuf.IExtensible response)
			{
				IAPreportPiaojuProtoBufResponse resp = response as IAPreportPiaojuProtoBufResponse;
				HandleIAPreportPiaoju(resp);
				CustomHandleIAPreportPiaoju(resp);
				if (callBack != null)
				{
					callBack(resp);
				}
			};
			this.net.RequestIAPreportPiaoju4CallBack(iapReceiptJson, iapReceiptJsonMd5, wrapCallBack);
		}

		public void CustomHandleIAPreportPiaoju(IAPreportPiaojuProtoBufResponse resp)
		{
		}

		public void IAPretryReportPiaoju4CallBack(string iapReceiptJson, string iapReceiptJsonMd5, Action<IAPretryReportPiaojuProtoBufResponse> callBack)
		{
			// Same wrapping order: Handle, then CustomHandle, then the optional caller callback.
			Action<ProtoBuf.IExtensible> wrapCallBack = delegate(ProtoBuf.IExtensible response)
			{
				IAPretryReportPiaojuProtoBufResponse resp = response as IAPretryReportPiaojuProtoBufResponse;
				HandleIAPretryReportPiaoju(resp);
				CustomHandleIAPretryReportPiaoju(resp);
				if (callBack != null)
				{
					callBack(resp);
				}
			};
			this.net.RequestIAPretryReportPiaoju4CallBack(iapReceiptJson, iapReceiptJsonMd5, wrapCallBack);
		}

		public void CustomHandleIAPretryReportPiaoju(IAPretryReportPiaojuProtoBufResponse resp)
		{
		}

		public void IAPGetFirstChargeInfo4CallBack(Action<IAPGetFirstChargeInfoProtoBufResponse> callBack)
		{
			// The order matters here: HandleIAPGetFirstChargeInfo stores the fetched keys before
			// the callback runs, so a callback that calls HasBoughtThisProductYet already sees the
			// new keys.
			Action<ProtoBuf.IExtensible> wrapCallBack = delegate(ProtoBuf.IExtensible response)
			{
				IAPGetFirstChargeInfoProtoBufResponse resp = response as IAPGetFirstChargeInfoProtoBufResponse;
				HandleIAPGetFirstChargeInfo(resp);
				CustomHandleIAPGetFirstChargeInfo(resp);
				if (callBack != null)
				{
					callBack(resp);
				}
			};
			this.net.RequestIAPGetFirstChargeInfo4CallBack(wrapCallBack);
		}

		private void CustomHandleIAPGetFirstChargeInfo(IAPGetFirstChargeInfoProtoBufResponse resp)
		{
		}

		/// <summary>
		/// IAPs the elnolin usdk pre order android4 call back.
		/// </summary>
		/// <param name="productId">Product identifier.</param>
		/// <param name="callBack">Call back.</param>
		public void IAPElnolinUsdkPreOrderAndroid4CallBack(string productId, Action<IAPElnolinUsdkPreOrderAndroidProtoBufResponse> callBack)
		{
			// Same wrapping order: Handle, then CustomHandle, then the optional caller callback.
			Action<ProtoBuf.IExtensible> wrapCallBack = delegate(ProtoBuf.IExtensible response)
			{
				IAPElnolinUsdkPreOrderAndroidProtoBufResponse resp = response as IAPElnolinUsdkPreOrderAndroidProtoBufResponse;
				HandleIAPElnolinUsdkPreOrderAndroid(resp);
				CustomHandleIAPElnolinUsdkPreOrderAndroid(resp);
				if (callBack != null)
				{
					callBack(resp);
				}
			};
			this.net.RequestIAPElnolinUsdkPreOrderAndroid4CallBack(productId, wrapCallBack);
		}

		/// <summary>
		/// Customs the handle IAP elnolin usdk pre order android.
		/// </summary>
		/// <param name="resp">Resp.</param>
		public void CustomHandleIAPElnolinUsdkPreOrderAndroid(IAPElnolinUsdkPreOrderAndroidProtoBufResponse resp)
		{
		}

		/// <summary>
		/// IAPs the elnolin usdk report order android4 call back.
		/// </summary>
		/// <param name="productId">Product identifier.</param>
		/// <param name="payStatus">Pay status.</param>
		/// <param name="transId">Trans identifier.</param>
		/// <param name="callBack">Call back.</param>
		public void IAPElnolinUsdkReportOrderAndroid4CallBack(string productId, int payStatus, string transId, Action<IAPElnolinUsdkReportOrderAndroidProtoBufResponse> callBack)
		{
			// Same wrapping order: Handle, then the private CustomHandle, then the optional caller
			// callback.
			Action<ProtoBuf.IExtensible> wrapCallBack = delegate(ProtoBuf.IExtensible response)
			{
				IAPElnolinUsdkReportOrderAndroidProtoBufResponse resp = response as IAPElnolinUsdkReportOrderAndroidProtoBufResponse;
				HandleIAPElnolinUsdkReportOrderAndroid(resp);
				CustomHandleIAPElnolinUsdkReportOrderAndroid(resp);
				if (callBack != null)
				{
					callBack(resp);
				}
			};
			this.net.RequestIAPElnolinUsdkReportOrderAndroid4CallBack(productId, payStatus, transId, wrapCallBack);
		}

		private void CustomHandleIAPElnolinUsdkReportOrderAndroid(IAPElnolinUsdkReportOrderAndroidProtoBufResponse resp)
		{
		}
	}
}
