/*
 * Reaches native code through JSON strings: each helper builds a JSON argument object, passes it
 * to u3dNativeCallStaticMethod with a class and method name, parses the JSON reply with SimpleJson
 * and returns one key as a string. u3dNativeCallStaticMethod calls native code only on Android,
 * through a Java class found by name; on other platforms it returns an errCode object, which the
 * helpers treat like any reply that lacks their key. Most helpers catch exceptions and return
 * their own fallback strings, so callers must tell real values from those fallbacks. GetIPV6Addr
 * and getIPType parse server addresses without native calls.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using SimpleJson;

namespace net.telderix.common
{
    /// <summary>
    /// Ex Ex
    /// </summary>
    public class UnityNativeProxy
    {
        /// <summary>
        /// 调用终端原声
        /// </summary>
        /// <param name="className">Class name.</param>
        /// <param name="methodName">Method name.</param>
        /// <param name="argsJson">Arguments json.</param>
        public static string u3dNativeCallStaticMethod(string className, string methodName, string argsJson)
        {
            // Logs every call with its class, method and arguments before the platform check, so
            // calls on any platform show up in the Unity log.
            Debug.Log("UnityNativeProxy.u3dNativeCallStaticMethod|" + className + "." + methodName + "|"+argsJson);

            try
            {
                // Only Android calls native code; iPhone and every other platform skip to the
                // errCode reply at the end of the method.
                if (Application.platform == RuntimePlatform.Android)
                { 
                    // The Java class name comes from className: "CaltariaLocalUtil" becomes
                    // "net.telderix.u3dnative.CaltariaLocalUtil4Android". A new proxy object is
                    // created on every call.
                    using (AndroidJavaObject androidJavaObj = new AndroidJavaObject("net.telderix.u3dnative." + className + "4Android"))
                    {
                        // CallStatic passes argsJson as the Java method's single String argument
                        // and expects a String back; the method name must match the Java side
                        // exactly, case included. Creating the AndroidJavaObject runs the class's
                        // no-argument constructor, so the Java class needs one even though only a
                        // static method is called.
                        return androidJavaObj.CallStatic<string>(methodName, argsJson);
                    }
                } 
                  
            }
            catch (Exception ex)
            {
                // Any exception from creating the Java object or calling it, such as a missing
                // class or method, ends here and becomes an errCode reply instead of reaching the
                // caller.
                Debug.LogException(ex);
                return "{\"errCode\":-249918936}"; // 调用失败
            }
            return "{\"errCode\":-249918935}"; // 不支持平台

        }

        /// <summary>
        /// 获取设备型号
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceModel()
        { 
            // iPhone passes this check, but u3dNativeCallStaticMethod has no iPhone path, so there
            // the reply holds only errCode and the result comes from the missing-key branch.
            if (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android
            )
            {
                try
                {
                    // The argument object is empty; ToString serializes it as the JSON text {} for
                    // the native side.
                    JsonObject jsonDic = new JsonObject ();

					string argsJson = jsonDic.ToString();
					
                    string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetDeviceModel", argsJson);
                    object json;
                    // If the text does not parse, json stays null, the cast gives null and
                    // TryGetValue throws, so such replies end in the catch and return "NULL".
                    SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                    object deviceModel;
                    if (((JsonObject)json).TryGetValue("Model", out deviceModel))
                    {
                        return "" + deviceModel;
                    }
                    // TryGetValue leaves deviceModel null when the key is missing, and null
                    // concatenates as empty text, so this returns just "NONE-"; an errCode reply
                    // lands here.
                    return "NONE-" + deviceModel;

                }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                }

                return "NULL";
            }

            // Other platforms return the RuntimePlatform name, such as "WindowsEditor" in the
            // editor.
            return Application.platform +"";
        }

        /// <summary>
        /// 获取设备的IMEI（国际移动设备识别码，相当于移动设备的身份证号，不能重复噢）
        /// 如果获取不到，那么就使用设备的唯一ID。
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceIMEI()
        { 
            // Unlike GetDeviceModel, every outcome without a native IMEI falls back to
            // SystemInfo.deviceUniqueIdentifier: unchanged on other platforms and after
            // exceptions, with a "NONE-" prefix when the reply lacks IMEI.
            if (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android
            )
            { 
                try
                { 
                    JsonObject jsonDic = new JsonObject();

                    string argsJson = jsonDic.ToString();

                    string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetDeviceIMEI", argsJson);
                    object json;
                    SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                    object imei;
                    if (((JsonObject)json).TryGetValue("IMEI", out imei))
                    {
                        return "" + imei;
                    }
                    // The prefix marks a reply that parsed but had no IMEI key, so callers can
                    // tell this case from the plain identifier returned after an exception.
                    return "NONE-" + SystemInfo.deviceUniqueIdentifier;
                   
                }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                }
                return SystemInfo.deviceUniqueIdentifier;
            }
            
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// 获取设备的WifiMac（）
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceWifiMac()
        { 
            // Same shape as GetDeviceModel: "NONE-" when the key is absent because the missing
            // value is null, "NULL" after an exception, and the fixed "nowifimac" on other
            // platforms.
            if (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android
            )
            { 
                try
                { 
                    JsonObject jsonDic = new JsonObject();

                    string argsJson = jsonDic.ToString();

                    string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetDeviceWifiMac", argsJson);
                    object json;
                    SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                    object wifiMacTemp;
                    if (((JsonObject)json).TryGetValue("WifiMac", out wifiMacTemp))
                    {
                        string wifiMac = ""+wifiMacTemp;
                         
                        return wifiMac;
                    }
                    return "NONE-"+ wifiMacTemp;
                   
                }
                catch (Exception ex)
                {
                       Debug.LogException(ex);
                }
                return "NULL";
            }
            
            return "nowifimac";

        }
        /// <summary>
        /// IOS的 IDFA
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceIDFA()
        { 
            // Also asked on Android, not only iPhone; the fallbacks are "NONE-", "NULL" and
            // "noidfa", as in GetDeviceWifiMac.
            if (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android
            )
            { 
                try
                { 
                    JsonObject jsonDic = new JsonObject();

                    string argsJson = jsonDic.ToString();

                    string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetDeviceIDFA", argsJson);
                    object json;
                    SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                    object idfaTemp;
                    if (((JsonObject)json).TryGetValue("IDFA", out idfaTemp))
                    {
                        return ""+idfaTemp;
                    }
					return "NONE-"+ idfaTemp;
                   
                }
                catch (Exception ex)
                {
                       Debug.LogException(ex);
                }
                return "NULL";
            }
            
            return "noidfa";

        }


        /// <summary>
        /// IOS的 IDFV
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceIDFV()
        { 
            // Mirrors GetDeviceIDFA with key IDFV and the value "noidfv" on other platforms.
            if (Application.platform == RuntimePlatform.IPhonePlayer
                || Application.platform == RuntimePlatform.Android
            )
            { 
                try
                { 
                    JsonObject jsonDic = new JsonObject();

                    string argsJson = jsonDic.ToString();

                    string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetDeviceIDFV", argsJson);
                    object json;
                    SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                    object idfvTemp;
                    if (((JsonObject)json).TryGetValue("IDFV", out idfvTemp))
                    {
                        return ""+ idfvTemp;
                    }
					return "NONE-"+ idfvTemp;
                   
                }
                catch (Exception ex)
                {
                       Debug.LogException(ex);
                }
                return "NULL";
            }
            
            return "noidfv";

		}


		/// <summary>
		/// GetDeviceLocalUUID
		/// </summary>
		/// <returns></returns>
		public static string GetDeviceLocalUUID()
		{ 
			// Falls back to SystemInfo.deviceUniqueIdentifier the same way GetDeviceIMEI does,
			// including the "NONE-" prefix when the LocalUUID key is missing.
			if (Application.platform == RuntimePlatform.IPhonePlayer
				|| Application.platform == RuntimePlatform.Android
			)
			{
				try
				{
					JsonObject jsonDic = new JsonObject();

					string argsJson = jsonDic.ToString();

					string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetDeviceLocalUUID", argsJson);
					object json;
					SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                    object localUUIDTemp;
                    if (((JsonObject)json).TryGetValue("LocalUUID", out localUUIDTemp))
					{
						return ""+ localUUIDTemp;
					}
					return "NONE-"+ SystemInfo.deviceUniqueIdentifier;
				   
				}
				catch (Exception ex)
				{
					   Debug.LogException(ex);
				}
				return SystemInfo.deviceUniqueIdentifier;


			}
			return SystemInfo.deviceUniqueIdentifier;
		}


		/// <summary>
		/// 获取码表的地区标识（国家语言码，2字符）
		/// </summary>
		/// <returns>The locale country code.</returns>
		public static string GetLocaleLanguageCode(){
			
			// There is no platform check here: on platforms other than Android the errCode reply
			// lacks "code" and the method returns an empty string; "cc" is returned only after an
			// exception, such as an unparsable reply.
			try
			{
				JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetLocaleLanguageCode", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object codeTemp;
                if (((JsonObject)json).TryGetValue("code", out codeTemp))
                {
                    return ""+codeTemp;
                }
                return "";
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "cc";
        }

		/// <summary>
		///  获取码表的地区标识（地区码，2字符）
		/// </summary>
		/// <returns>The locale country code.</returns>
		public static string GetLocaleCountryCode(){
			
			// Same flow as GetLocaleLanguageCode: an empty string when "code" is missing, "aa"
			// only after an exception.
			try
			{
				JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetLocaleCountryCode", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object codeTemp;
                if (((JsonObject)json).TryGetValue("code", out codeTemp))
                {
                    return ""+codeTemp;
                }
                return "";
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "aa";
        }

		/// <summary>
		/// 获取码表的地区标识（货币编码，如CNY）
		/// </summary>
		/// <returns>The locale country code.</returns>
		public static string GetLocaleCurrencyCode(){
			
			// Same flow again, with "bb" as the value after an exception.
			try
			{
				JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetLocaleCurrencyCode", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object codeTemp;
                if (((JsonObject)json).TryGetValue("code", out codeTemp))
                {
                    return ""+codeTemp;
                }
                return "";
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "bb";
        }



		/// <summary>
		/// 获取App版本号
		/// </summary>
		/// <returns>The app version name.</returns>
		public static string GetAppVersionName(){
			
			// Both branches return Application.version, so the result is the same on every
			// platform and needs no native call.
			if (Application.platform == RuntimePlatform.Android)
			{
				return Application.version;

			}
			return Application.version;
			
		}

		/// <summary>
		///  获取安卓签名字符串
		/// </summary>
		/// <returns>The app version num.</returns>
		public static string GetAppSginStr(){
			
			// Reads the "code" key like the locale helpers; "noneSign" means the reply parsed but
			// had no code, "nosign" means an exception, such as an unparsable reply.
			try
			{
				JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetAppSginStr", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object codeTemp;
                if (((JsonObject)json).TryGetValue("code", out codeTemp))
                {
                    return ""+codeTemp;
                }
                return "noneSign";
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "nosign";
        }
        
        
        
        
        
        
        public static string GetIPV6Addr(string ipStr)
		{
			try
			{
				return ipStr+"&&ipv4";

            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
           return ipStr+"&&ipv4";
        }
        
        
        
        
        public static void getIPType(string serverIp, out string newServerIp, out AddressFamily mIPType)
		{
			// The out parameters are set before the try so they hold usable values even if parsing
			// throws.
			mIPType = AddressFamily.InterNetwork;
			newServerIp = serverIp; 
			
			try
			{
				string strData = UnityNativeProxy.GetIPV6Addr(serverIp);
				if (!string.IsNullOrEmpty(strData))
				{
					// & has no special meaning in a regex, so this splits on the literal "&&";
					// fields after the second are ignored.
					string[] splitData = System.Text.RegularExpressions.Regex.Split(strData, "&&");
					if (splitData != null && splitData.Length >= 2)
					{
						string ipType = splitData[1];

						//  如果是 ipv4 走原来的逻辑
						if (ipType == "ipv6")
						{
							newServerIp = splitData[0];
                                
							mIPType = AddressFamily.InterNetworkV6;
						}
					}
				}

			}
			catch (Exception ex)
			{
				Debug.LogError("getIPType error:"+ "serverIp="+ serverIp+ "|newServerIp="+ newServerIp+ "|mIPType="+ mIPType+ex);  

			}
			
		}
		
		
		/// <summary>
		/// Returns the reply's "code" value as the clipboard text; the result is an empty string
		/// both when the key is missing and after an exception, so an empty clipboard and a failure
		/// look the same.
		/// </summary>
		public static string GetTextFromClipboard(){
			
			try
			{
				JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetTextFromClipboard", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object codeTemp;
                if (((JsonObject)json).TryGetValue("code", out codeTemp))
                {
                    return ""+codeTemp;
                }
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "";
        }
        
        
        
        /// <summary>
        /// Sends the text under the "text" key; the reply is parsed and its "code" read, but
        /// nothing is returned, so the outcome is not reported to the caller.
        /// </summary>
        public static void SetTextToClipboard(string text){

            try
            {
                JsonObject jsonDic = new JsonObject();
                jsonDic["text"] = text;
                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "SetTextToClipboard", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object codeTemp;
                if (((JsonObject)json).TryGetValue("code", out codeTemp))
                {
                    string code = ""+codeTemp;
                }
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

        }

        /// <summary>
        /// 获取是否看完了
        /// </summary>
        /// <returns>The locale country code.</returns>
        public static string GetCgFinishFlag()
        { 
            // Returns the "cgFlag" value as text; a JSON true becomes "True" through string
            // concatenation. The result is empty when the key is missing or after an exception.
            try
            {
                JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetCgFinishFlag", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object isFinish;
                if (((JsonObject)json).TryGetValue("cgFlag", out isFinish))
                {
                    return "" + isFinish;
                }
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "";
        }

        /// <summary>
        /// 获取是否 播放Apk中的视频
        /// </summary>
        /// <returns>The locale country code.</returns>
        public static string PlayCgLoop()
        {
            // Reads the same "cgFlag" key as GetCgFinishFlag, from the native PlayCgLoop method,
            // with the same empty-string fallbacks.
            try
            {
                JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "PlayCgLoop", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object isFinish;
                if (((JsonObject)json).TryGetValue("cgFlag", out isFinish))
                {
                    return "" + isFinish;
                }
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "";
        }

        
        
        
        
        
        
        /// <summary>
        /// 解压zip资源到本地文件
        /// </summary>
        /// <returns>The locale country code.</returns>
        public static string UnZipCaltariaRes(string resFileName, string unZipedPath)
        {
            // Returns the raw reply text unparsed, so callers see errCode JSON after a failure or
            // on platforms other than Android. The native method name starts lowercase, unlike
            // this C# method, and must match the Java side exactly.
            try
            {
                JsonObject jsonDic = new JsonObject();
                jsonDic["resFileName"] = resFileName;
                jsonDic["unZipedPath"] = unZipedPath;

                string argsJson = jsonDic.ToString();

                return UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "unZipCaltariaRes", argsJson);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "";
        }
        
        
        
        
        /// <summary>
        /// 获取解压进度
        /// </summary>
        /// <returns>The locale country code.</returns>
        public static string GetUnZipCaltariaResFlag()
        {
            // Returns the unZipCaltariaResFlag value as text; the result is empty when the key is
            // missing and "none" after an exception.
            try
            {
                JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetUnZipCaltariaResFlag", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                object isFinish;
                if (((JsonObject)json).TryGetValue("unZipCaltariaResFlag", out isFinish))
                {
                    return "" + isFinish;
                }
                return "";
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            return "none";
        }
        
        
        
        
        /// <summary>
        /// 获取解压缩的进度信息
        /// </summary>
        /// <returns>The locale country code.</returns>
        public static JsonObject GetUnZipCaltariaResProgressInfo()
        {
            // Calls the same native method as GetUnZipCaltariaResFlag but returns the whole reply
            // object.
            try
            {
                JsonObject jsonDic = new JsonObject();

                string argsJson = jsonDic.ToString();

                string resultJsonStr = UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil", "GetUnZipCaltariaResFlag", argsJson);
                object json;
                SimpleJson.SimpleJson.TryDeserializeObject(resultJsonStr, out json);
                
                // If the reply does not parse, json is null and this returns null rather than the
                // empty object below. That object is returned only after an exception, such as a
                // reply that parses to something other than an object and fails the cast.
                return (JsonObject)json;
            
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
            return new JsonObject();

        }
        
        
        

        

        /// <summary>
        /// Runs only on iPhone and WebGL and targets the U3DNative class. The reply is ignored, and
        /// because u3dNativeCallStaticMethod logs every call before its Android check, the text
        /// still reaches the Unity log.
        /// </summary>
        public static void printLog(string logstr){
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WebGLPlayer)
            {
                JsonObject jsonDic = new JsonObject();
                jsonDic["logstr"] = logstr;

                string argsJson = jsonDic.ToString();

                UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative", "printLog", argsJson);
            }

        }





    }

}
