/*
 * Receives JSON callbacks from the native SDK layer and acts on them: HandleUsdkCallback reads the
 * act field and passes the parsed object to one handler per action type. Five handlers first pass
 * the re field through IsUsdkInvocationSucceed; pay reads re as an integer outcome code instead,
 * and the Facebook request does not read the payload at all. A successful login queues a login RPC
 * to the game server and stores the cp and app ids on GecaoshoulieGameManager. Pay outcomes are
 * reported through IAPManager and channel trackers, and the product list is handed to the IAP data
 * center.
 */
using UnityEngine;
using System;
using SimpleJson;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.login;
using Telderix.DataCenter;
using Telderix.UI;
using Telderix.Common;


namespace Telderix.ElnolinUsdk {
	/// <summary>
	/// 泰奇iOSSDK 回调管理，独立出来，方便整合
	/// </summary>
	public static class TaiqiiOSUsdkCallbackManager {

		#region nortefen iOS 接口回调
		/// <summary>
		/// 处理泰奇USDK的回调
		/// </summary>
		/// <param name="json">Json.</param>
		public static void HandleUsdkCallback(string json) {
			// Every handler call runs inside this try, so an exception while handling (malformed
			// JSON, a missing key, a failed cast) is logged and not rethrown. The Facebook login
			// result lambdas run later and are outside it.
			try {
				JsonObject jsonObject = SimpleJson.SimpleJson.DeserializeObject (json) as JsonObject;
				// act is turned into an integer before the enum cast. A value with no matching
				// case reaches the default branch and is only logged.
				IOSActionType actionType = (IOSActionType)StringUtil.ToInteger (jsonObject ["act"].ToString ());

				switch (actionType) {
				case IOSActionType.Init:
					HandleInitCallback (jsonObject, json);
					break;

				case IOSActionType.Login:
					HandleLoginCallback (jsonObject, json);
					break;

				case IOSActionType.Register:
					HandleRegisterCallback (jsonObject, json);
					break;
				case IOSActionType.Logout:
					HandleLogoutCallback (jsonObject, json);
					break;

				case IOSActionType.Pay:
					HandlePayCallback (jsonObject, json);
					break;
				
				case IOSActionType.RetrieveAppleSku:
					HandleRetrieveAppleSkuCallback (jsonObject, json);
					break;
				
				case IOSActionType.DoFaceBookLogin:
					HandleDoFaceBookLoginCallback (jsonObject, json);
					break;

				default:
					Debug.LogError ("HandleUsdkCallback|不支持的处理类型|actionType=" + actionType + "|json=" + json);
					break;
				}
			} catch (System.Exception e) {
				Debug.LogError (e);
			}
		}

		/// <summary>
		/// 泰奇USDK初始化回调
		/// </summary>
		/// <param name="jsonObject">Json object.</param>
		static void HandleInitCallback (JsonObject jsonObject, string json) {
			Debug.LogError ("HandleInitCallback|do|jsonObject=" + json);


			// Init only logs the outcome; nothing else here depends on it.
			bool executeResult = IsUsdkInvocationSucceed (jsonObject);
			if (executeResult) {
				Debug.LogError ("HandleInitCallback|Usdk执行成功|jsonObject=" + json);
			} else {
				Debug.LogError ("HandleInitCallback|Usdk执行失败|jsonObject=" + json);

			}
		}

		/// <summary>
		/// Handles the login callback.
		/// </summary>
		/// <param name="jsonObject">Json object.</param>
		static void HandleLoginCallback (JsonObject jsonObject, string json) {
			Debug.LogError ("HandleLoginCallback|do|jsonObject=" + json);

			bool isExeucteSucceed = IsUsdkInvocationSucceed (jsonObject);

			if (isExeucteSucceed) {
				// ext holds a JSON object serialized as a string, so it is parsed a second time.
				// utk, cid, cat and cei must all be present, or the lookup throws and no login
				// request is sent.
				JsonObject userData = SimpleJson.SimpleJson.DeserializeObject (jsonObject ["ext"].ToString ()) as JsonObject;
				string uTk = userData ["utk"].ToString ();
				string channelId = userData ["cid"].ToString ();
				string channelAction = userData ["cat"].ToString ();
				string extInfo = userData ["cei"].ToString ();
				// Region joins the country, language and currency codes with dashes; for example,
				// US, en and USD give US-en-USD.
				string region = UnityNativeProxy.GetLocaleCountryCode () + "-" + UnityNativeProxy.GetLocaleLanguageCode () + "-" + UnityNativeProxy.GetLocaleCurrencyCode ();
				// The user id comes from the outer ext1 field, not from the nested ext data.
				string userId = jsonObject ["ext1"].ToString ();

				JsonObject requestJsonObject = new JsonObject ();
				requestJsonObject.Add ("token", uTk);
				requestJsonObject.Add ("region", region);
				requestJsonObject.Add ("channelId", channelId);
				requestJsonObject.Add ("userId", userId);
				requestJsonObject.Add ("channelAction", channelAction);
				requestJsonObject.Add ("extInfo", extInfo);
				requestJsonObject.Add ("cpId", "" + "YOUR_CP_ID");
				requestJsonObject.Add ("appId", "" + "YOUR_APP_ID");

				Debug.LogError ("HandleLoginCallback|requestJsonObject|" + requestJsonObject);

				// The server reply goes to ElnolinUsdkManager.HandleCallBack4LoginbyElnolinUsdk,
				// with HandlLoginTimeout passed as the timeout handler. The device, bundle and
				// build fields travel alongside the SDK JSON.
				ProtoBufRPCUtil.addReqTask (new LoginbyElnolinUsdkProtoBufRequest () {
					elnolinUsdkJson = requestJsonObject.ToString (),

					app_build_date = UnityClientBuildInfo.buildDate,
					app_build_platform = string.Empty + Application.platform,
					app_bundle_id = Application.bundleIdentifier,
					app_bundle_version = UnityNativeProxy.GetAppVersionName (),
					app_u3d_duid = SystemInfo.deviceUniqueIdentifier,
					app_local_uuid = UnityNativeProxy.GetDeviceLocalUUID (),
					app_device_model = SystemInfo.deviceModel,
					app_sign_info = UnityNativeProxy.GetAppSginStr ()
                }
                , ElnolinUsdkManager.Instance.HandleCallBack4LoginbyElnolinUsdk
                , true
                , false
				, 20000
				, HandlLoginTimeout
				, false
                );

                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("DoUsdkOnLoginSuccess|" + json);
                }

                // 2017.4.6 泰奇iOS SDK与USDK无法对接，因此不执行泰奇iOS SDK USDK登陆接口调用
                // 2017.4.8 使用泰奇USDK参数传输
                GecaoshoulieGameManager.Instance.elnolinUsdkCpId = "" + "YOUR_CP_ID";
                // Keep these two values equal to the cpId and appId sent in the request above and
                // in InitElnolinIOSUsdk.
                GecaoshoulieGameManager.Instance.elnolinUsdkAppId = "" + "YOUR_APP_ID";
                // 2017.4.6 泰奇iOS SDK与USDK无法对接，因此不执行泰奇iOS SDK USDK登陆接口调用
                Debug.LogError ("HandleLoginCallback|Usdk执行成功|jsonObject=" + json);
			} else {
				Debug.LogError ("HandleLoginCallback|Usdk执行失败|jsonObject=" + json);
			}
		}

		/// <summary>
		/// Handles the login timeout.
		/// </summary>
		/// <param name="task">Task.</param>
		static void HandlLoginTimeout (ProtoBufRPCUtil.ProtoBufTask task) {
            // The retry action is TaiqiiOSUsdkManager.Login, so a retry restarts the SDK login
            // rather than resending the same RPC.
            ElnolinUsdkUtil.ShowLoignFailRetryConnectionDialog(Localization.GetTextByKey("login_timeout_message"), TaiqiiOSUsdkManager.Instance.Login);
		}

		/// <summary>
		/// processs elnolin sdk logout operation.
		/// </summary>
		/// <param name="jsonObject">Json object.</param>
		static void HandleLogoutCallback (JsonObject jsonObject, string json) {
			Debug.LogError ("HandleLogoutCallback|do|jsonObject=" + json);

			bool isExeucteSucceed = IsUsdkInvocationSucceed (jsonObject);


			if (isExeucteSucceed) {
				Debug.LogError ("HandleLogoutCallback|Usdk执行成功|jsonObject=" + jsonObject);

				// Only a successful logout returns the game to the login scene; a failed one
				// leaves the current scene in place.
				GecaoshoulieGameManager.Instance.showLoginLogicScene ();

			} else {
				Debug.LogError ("HandleLogoutCallback|Usdk执行失败|jsonObject=" + jsonObject);
			}
		}

		/// <summary>
		/// Handles the register callback.
		/// </summary>
		/// <param name="jsonObject">Json object.</param>
		static void HandleRegisterCallback (JsonObject jsonObject, string json) {
			Debug.LogError ("HandleRegisterCallback|do|jsonObject=" + json);
			
			
			// A successful register is only logged; no state changes here.
			bool isExeucteSucceed = IsUsdkInvocationSucceed (jsonObject);
			
			
			
			if (isExeucteSucceed) {
				Debug.LogError ("HandleRegisterCallback|Usdk执行成功|jsonObject=" + json);
				
			} else {
				Debug.LogError ("HandleLogoutCallback|Usdk执行失败|jsonObject=" + jsonObject);
			}
		}

		/// <summary>
		/// Handles the pay.
		/// </summary>
		/// <param name="jsonObject">Json object.</param>
		static void HandlePayCallback (JsonObject jsonObject, string json){
			Debug.LogError ("HandlePayCallback|do|jsonObject=" + json);

			// re is parsed as an integer rather than through IsUsdkInvocationSucceed because pay
			// has four outcomes: 1 is success, 2 is cancel, 0 or 3 is failure, and anything else
			// is only logged. A non-numeric re such as true makes int.Parse throw into the
			// dispatcher's catch before any report is sent.
			int reInt = int.Parse (jsonObject ["re"].ToString ());
			
			
			// The product is taken from the last purchase started in ElnolinUsdkManager, not from
			// the callback. The callback is therefore attributed to the most recent purchase.
			int lastBuyItemId = ElnolinUsdkManager.Instance.GetLastBuyAppleIAPItemId ();
			// When itemProto4 is null, every branch below reports the order under the name
			// NullTpayIosiapitem_ plus the id, for example NullTpayIosiapitem_7 for id 7.
			TpayIosiapitem4Proto itemProto4 = TpayIosiapitem4ProtoArrayCsvHelper.GetById (lastBuyItemId);
			
			
			
			string outTradeNo;
			// A missing ext or ext1 falls back to the same fixed text, so reports still carry a
			// non-empty trade number and commodity id.
			if (jsonObject.ContainsKey ("ext")) {
				outTradeNo = jsonObject ["ext"].ToString ();
			} else {
				outTradeNo = "No Transaction Id";
			}
			
			string presaleCommodityId;
			if (jsonObject.ContainsKey ("ext1")) {
				presaleCommodityId = jsonObject ["ext1"].ToString ();
			} else {
				presaleCommodityId = "No Transaction Id";
			}
			
			TaiqIOSProductEntity tt = IAPManager.Instance.GetElnolinIOSIAPProductEntity (lastBuyItemId);
			
			if (reInt == 1) {
				
				// winPrice takes the configured amount first and is then overwritten by the store
				// entity price, so the entity wins: an item amount of 6 with entity Price 5.99
				// gives 5.99. If float.Parse fails, the configured amount set just before survives
				// and the exception is only logged.
				float winPrice = 0.00f;
				
				
				try {
					if (itemProto4 != null) {
						winPrice = itemProto4.elnolinUsdkPayAmount;
					}
					if (tt != null) {
						winPrice = float.Parse (tt.Price);
					}
				}
				catch (Exception e) {
					Debug.Log (e);
				}
				
				
				Debug.LogError ("HandlePayCallback|Usdk执行成功|jsonObject=" + json);
				
				// The success dialog is shown before reporting, so the player sees it even if a
				// report below throws.
				CaltariaWinManager.Show<PanelDialog> (new PanelDialog.Data () {
					Text = Localization.GetTextByKey ("zhi_fu_cheng_gong"),
						Mode = PanelDialog.Mode.Ok
				});
				
				
				
				// One try covers all three reports, so an exception in the order report skips the
				// funnel and ad events that follow.
				try {
					if (itemProto4 != null) {
						//	改为通过Telderix.UI.IAPManager
						IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid (itemProto4.productId, (int)NotificationPayType.Succeed, outTradeNo);
					} else {
						string str = "NullTpayIosiapitem_" + lastBuyItemId;
						IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid (str, (int)NotificationPayType.Succeed, outTradeNo);
					}
					
					//泰奇每次支付成功上报漏斗
					ElnolinChannelDataManager.Instance.SubmitPaySucceedEventForReyun (outTradeNo, "applestore", presaleCommodityId, winPrice);
					
					// UQSDK上报计费点，上报给UC，604首充礼包特戒充值成功打点
					if (itemProto4 != null && tt != null) {
						double uqPayAmount = double.Parse (tt.Price);
						// The ad event gets the price twice: as a double parsed from the entity,
						// and as winPrice truncated to int, so 5.99 becomes 5. It is sent only
						// when both the item row and the store entity exist.
						TaiqiiOSUQAdUtil.UqAdTrackPayEvent (itemProto4.productId, uqPayAmount, (int)winPrice, tt.ProductName, presaleCommodityId);
					}
					
				}
				catch (Exception e) {
					Debug.LogError ("DoUsdkOnPaySuccess|" + e);
				}
			} else if (reInt == 2) {
				// Cancel shows a toast rather than a dialog and reports only the order, with no
				// funnel or ad events.
				Toast.ShowTip (Localization.GetTextByKey ("zhi_fu_qu_xiao"));
				
				
				try {
					if (itemProto4 != null) {
						IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid (itemProto4.productId, (int)NotificationPayType.Cancel, outTradeNo);
					} else {
						string str = "NullTpayIosiapitem_" + lastBuyItemId;
						IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid (str, (int)NotificationPayType.Cancel, outTradeNo);
					}
				}
				catch (Exception e) {
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError ("DoUsdkOnPayCancel|" + e);
					}
				}
			} else if (reInt == 0 || reInt == 3) {
				// The failure dialog is shown only when the item is known, but the failed order is
				// reported in both cases.
				if (itemProto4 != null) {
					CaltariaWinManager.Show<PanelDialog> (new PanelDialog.Data () {
						Text = Localization.GetTextByKey ("zhi_fu_shi_bai"),
							Mode = PanelDialog.Mode.Ok
					});
				}
				
				
				try {
					if (itemProto4 != null) {
						IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid (itemProto4.productId, (int)NotificationPayType.Failed, outTradeNo);
					} else {
						string str = "NullTpayIosiapitem_" + lastBuyItemId;
						IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid (str, (int)NotificationPayType.Failed, outTradeNo);
					}
				} catch (System.Exception e) {
					
					Debug.LogError ("DoUsdkOnPayFailed|" + e);
				}
				
				Debug.LogError ("HandlePayCallback|Usdk执行失败|失败|jsonObject=" + jsonObject);
			} else {
				Debug.LogError ("HandlePayCallback|Usdk执行失败|未知|jsonObject=" + jsonObject);
			}
		}

		/// <summary>
		/// 当收到泰奇通知执行Facebook登录
		/// </summary>
		/// <param name="jsonObject">Json object.</param>
		static void HandleDoFaceBookLoginCallback (JsonObject jsonObject, string json) {
			Debug.LogError ("收到泰奇通知执行Facebook登录" + json);
			
			// The incoming payload is not read; the request alone starts a login through the
			// global FacebookSDKManager singleton. Either callback below forwards its result JSON
			// to TaiqiiOSUsdkManager.DoUQSDKFBLoginCallback.
			GecaoMonoBehaviourSingleton4UnityGolbal<FacebookSDKManager>.Instance.FBLogin (
				 (Facebook.Unity.AccessToken token) => {
					JsonObject jsonObject1 = new JsonObject ();
					jsonObject1 ["userId"] = token.UserId;
					// userName is filled with the user id as well; errorCode 0 with success marks
					// a good login.
					jsonObject1 ["userName"] = token.UserId;
					jsonObject1 ["authToken"] = token.TokenString;
					jsonObject1 ["errorCode"] = 0;
					jsonObject1 ["errorMsg"] = "success";
					
					string tokenStirng = "FB登录成功|token" + token + jsonObject1.ToString ();
					Debug.LogError (tokenStirng);
					
					TaiqiiOSUsdkManager.Instance.DoUQSDKFBLoginCallback (jsonObject1.ToString ());
				},
				(bool isCancel, string error) => {
					JsonObject jsonObject1 = new JsonObject ();
					jsonObject1 ["userId"] = string.Empty;
					jsonObject1 ["userName"] = string.Empty;
					jsonObject1 ["authToken"] = string.Empty;
					jsonObject1 ["errorCode"] = 0;
					
					// The 0 set above is always overwritten: -5 for a cancel, or -6 with the error
					// text for any other failure.
					if (isCancel) {
						jsonObject1 ["errorCode"] = -5;
						jsonObject1 ["errorMsg"] = "fail";
					} else {
						jsonObject1 ["errorCode"] = -6;
						jsonObject1 ["errorMsg"] = error;
					}
					string tokenStirng = "FB登录失败|isCancel" + isCancel + "|error=" + error + jsonObject1.ToString ();
					Debug.LogError (tokenStirng);
					
					TaiqiiOSUsdkManager.Instance.DoUQSDKFBLoginCallback (jsonObject1.ToString ());
				});
		}

        /// <summary>
        /// 获取苹果渠道沙盒支付商品列表回调
        /// </summary>
        /// <param name="jsonObject">Json object.</param>
        static void HandleRetrieveAppleSkuCallback(JsonObject jsonObject, string json) {
            bool isExeucteSucceed = IsUsdkInvocationSucceed(jsonObject);

            // On success, ext is a JSON array serialized as a string, and each element is
            // serialized again and reparsed as an object. All five keys must exist in every
            // element, or the whole list is lost, since the data center is updated only after the
            // loop.
            if (isExeucteSucceed) {
                // "ext" 子json对象是JSON 数组
                // 针对回调中的扩展字段，进行解析并存储
                JsonArray extsJsonObject = SimpleJson.SimpleJson.DeserializeObject(jsonObject["ext"].ToString()) as JsonArray;
                List<TaiqIOSProductEntity> iapProducts = new List<TaiqIOSProductEntity>();

                for (int j = 0; j < extsJsonObject.Count; j++) {
                    JsonObject extItemJsonObject = SimpleJson.SimpleJson.DeserializeObject(extsJsonObject[j].ToString()) as JsonObject;

                    TaiqIOSProductEntity iapProduct = new TaiqIOSProductEntity();
                    iapProduct.ProductId = extItemJsonObject["ProductId"].ToString();
                    iapProduct.ProductName = extItemJsonObject["ProductName"].ToString();
                    iapProduct.Price = extItemJsonObject["Price"].ToString();
                    iapProduct.LocalizedPrice = extItemJsonObject["LocalizedPrice"].ToString();
                    iapProduct.Description = extItemJsonObject["Description"].ToString();


                    iapProducts.Add(iapProduct);
                }

                IAPDataCenter iapDataCenter = DataCenterManager.Instance.GetIAPDataCenter();
                // An empty array still reaches this line and hands an empty list to the data
                // center.
                iapDataCenter.SetElnolinIosIapProducts(iapProducts);




                Debug.LogError("HandleRetrieveAppleSkuCallback|Usdk执行成功|jsonObject=" + json);
            }
            else {
                Debug.LogError("HandleRetrieveAppleSkuCallback|Usdk执行失败|jsonObject=" + jsonObject);
            }

        }
		#endregion

        static bool IsUsdkInvocationSucceed(JsonObject jsonObject) {
            // re is lowercased, so 1, true and True count as success, and 0 or false as failure.
            // Any other value, such as 2 or yes, is logged and treated as failure.
            string re = jsonObject["re"].ToString().ToLower();
            if ("1" == re || "true" == re) {
				return true;
			}
			
            if ("0" == re || "false" == re) {
				return false;
			}
            Debug.LogErrorFormat("HandleRetrieveAppleSkuCallback|Re的数值不是0或者1，甚至是true或者false|re={0}", re);
			return false;
        }
	}
}
