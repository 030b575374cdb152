/*
 * Static helpers for analytics events covering registration, login, payment start, payment and
 * custom events. The public payment and event overloads pack their arguments into a SimpleJson
 * JsonObject, serialize it, and pass the string to a private overload of the same name. They
 * return whatever that overload returns, which as shown is always string.Empty. The account
 * methods ignore their argument and also return string.Empty.
 */
using UnityEngine;
using Telderix.Fight;
using Telderix.Logic;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.UI;
using System.Collections.Generic;
using Telderix.Utils;
using net.telderix.gecaoshoulie.mgameproto.user;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.hxsj;
using SimpleJson;

namespace Telderix.ElnolinUsdk
{
	public class ReyunSDKUtil 
	{
		/// <summary>
		/// Returns string.Empty for any account, including null.
		/// </summary>
		public static string ReyunSetRegisterWithAccountID (string account)
		{
			return string.Empty;
		}

		public static string ReyunSetLoginWithAccountID (string account)
		{
			return string.Empty;
		}

		/// <summary>
		/// Receives the serialized JSON from the public overload below and returns string.Empty.
		/// </summary>
		private static string ReyunSetPaymentStart (string jsonStr)
		{
			return string.Empty;
		}

		public static string ReyunSetPaymentStart (string transactionId, string paymentType, string currencyType, float currencyAmount)
        {
            // The keys are fixed strings. currencyAmount is stored as a float, not as text.
            JsonObject retTable = new JsonObject();
            retTable["transactionId"] = transactionId;
            retTable["paymentType"] = paymentType;
            retTable["currencyType"] = currencyType;
            retTable["currencyAmount"] = currencyAmount;
            string jsonStr = retTable.ToString();
			return ReyunSetPaymentStart(jsonStr);
		}
		
		/**
		 * 充值成功事件
		 * @param transactionID 订单号
		 * @param paymentType   所购买的货币类型
		 * @param currencyType  所使用的货币类型
		 * @param currencyAmount 购买金额
		 */
		private static string ReyunSetPayment (string jsonStr)
		{
			// Receives the JSON built by the public ReyunSetPayment and returns string.Empty.
			return string.Empty;
		}

		public static string ReyunSetPayment (string transactionId, string paymentType, string currencyType, float currencyAmount) 
		{
            // Uses the same four keys as ReyunSetPaymentStart, so both events serialize with the
            // same shape.
            JsonObject retTable = new JsonObject();
            retTable["transactionId"] = transactionId;
            retTable["paymentType"] = paymentType;
            retTable["currencyType"] = currencyType;
            retTable["currencyAmount"] = currencyAmount;
            string jsonStr = retTable.ToString();
			return ReyunSetPayment(jsonStr);
		}
		
		/**
		 * 自定义事件的key、value对的Dictionary集合,这里的自定义事件包含新手引导中每步和每一关完成数据的统计
		 */
		private static string ReyunSetEvent(string jsonStr){
			// Receives the JSON from the public ReyunSetEvent and returns string.Empty.
			return string.Empty;
		}
		
		public static string ReyunSetEvent(string eventName, Dictionary<string, string> dic){
			JsonObject retTable = new JsonObject();
			// A null dic throws at this foreach.
			foreach(KeyValuePair<string, string> kvp in dic){
				retTable[kvp.Key] = kvp.Value;
			}
			// eventName is written after the dictionary entries, so a dic key named "eventName" is
			// overwritten by this argument.
			retTable["eventName"] = eventName;
			
			string jsonData = retTable.ToString();
			return ReyunSetEvent(jsonData);
		}
    }
}
