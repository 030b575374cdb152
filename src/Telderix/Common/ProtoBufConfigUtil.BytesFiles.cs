/*
 * Loads a protobuf-serialized DbbeansConfig4Proto bundle and passes it to syncAllDbbeansConfig, or
 * writes one back to disk. On Android and iOS the load runs through a WWW request with success and
 * failure callbacks, preferring a previously saved copy. Other platforms call loadAllProtobufFiles
 * directly. The localConfigLoadDone flag tells callers when loading has finished.
 */
using System;
using DbbeansConfig4Proto = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.DbbeansConfig4Proto;
using UnityEngine;
using net.telderix.common.util;
using System.IO;

namespace Telderix.Common
{
    /// <summary>
    /// ProtoBuf配置文件工具
    /// </summary>
    public partial class ProtoBufConfigUtil {
        /// <summary>
        /// Reset to false when a full load starts and set true only after a successful sync, so it
        /// stays false if the mobile load fails.
        /// </summary>
        public static bool localConfigLoadDone = false;

        /// <summary>
        /// 加载本地DbbeansConfig配置文件到内存中。
        /// </summary>
        /// <returns></returns>
		public static bool loadDbbeansConfigLocal(int zoneId){
			try{
				
				// Returns false when the language-specific file is missing or any read, parse or
				// sync step throws; the exception is logged, not rethrown.
				string bytesPath =CaltariaLangUtil.GetBytesLocalPathByLang (zoneId);
				FileInfo fi = new FileInfo (bytesPath);
				if (FileUtil.Exists (bytesPath)) {
					byte[] bytes = FileUtil.ReadAllBytes (bytesPath);
					DbbeansConfig4Proto dcb=ProtoBufUtil.ProtoBufFromBytes<DbbeansConfig4Proto> (bytes);
					syncAllDbbeansConfig (dcb);
					return true;
				}
			}catch(Exception e){
				UnityEngine.Debug.LogException (e);
			}
			return false;
		}

        /// <summary>
        /// 保存DbbeansConfig4Proto数据到本地
        /// </summary>
        /// <param name="dcp"></param>
        public static void saveDbbeansConfig4ProtoProtobufBytes(DbbeansConfig4Proto dcp){
			// Saving is skipped on mobile players.
			if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

			string bytesPath =UnityEngine.Application.streamingAssetsPath+ "/ProtoBufBytes/DbbeansConfig4Proto.bytes";
			FileInfo fi = new FileInfo (bytesPath);
			string fp=fi.FullName;
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes(dcp);
			BLDebug.Log ("saveDbbeansConfig4ProtoProtobufBytes.len="+bytes.Length+"|"+bytesPath+"|"+fp);
			FileUtil.WriteAllBytes (bytesPath, bytes);
		}

		/// <summary>
		/// 加载所有的proto
		/// </summary>
		public static void loadAllProtobufFilesByDbbeansConfig4Proto(){
			localConfigLoadDone = false;
			if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer) {
				// The success callback runs later, after the request completes, so the flag is not
				// yet true when this method returns.
				loadDbbeansConfig4ProtoProtobufBytes ((DbbeansConfig4Proto obj) => {
					syncAllDbbeansConfig(obj);
					localConfigLoadDone=true;
				}, (string msg) => {
					BLDebug.LogError("ProtoBufConfigUtil.loadAllProtobufFilesByDbbeansConfig4Proto error:"+msg);
				});
			} else {
				loadAllProtobufFiles();
				localConfigLoadDone=true;
			}


		}
        /// <summary>
        /// 加载DbbeansConfig4ProtoProtobuf字节数组文件
        /// </summary>
        /// <param name="loadSuccCallBack">加载成功的回调方法</param>
        /// <param name="failCallBack">加载失败的回调方法</param>
        public static void loadDbbeansConfig4ProtoProtobufBytes(Action<DbbeansConfig4Proto> loadSuccCallBack, Action<string> failCallBack) {
			// On any other platform this method does nothing and neither callback is invoked.
			if (UnityEngine.Application.platform == RuntimePlatform.Android ||  UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == RuntimePlatform.WindowsEditor) {
				string path = CaltariaLangUtil.GetBytesPathByLang();

				string langFilePath=CaltariaLangUtil.GetBytes0LocalPathByLang();
				string localLangFilePath= BLDebug.unityPersistentDataPath+ "/DbbeansConfig4Proto_0.bytes";

				UnityEngine.Debug.LogError("看看有没有保存了的默认配置文件，优先加载" + langFilePath);
				UnityEngine.Debug.LogError("看看有没有保存了的默认配置文件，依次加载" +  localLangFilePath);
				// Source precedence is the saved language file, then the persistent-data copy,
				// then the default language path.
				if (FileUtil.Exists(langFilePath)) {
					UnityEngine.Debug.LogError("已经有保存了的默认配置文件，优先加载" + langFilePath);
					path = langFilePath;
				}
				else if(FileUtil.Exists(localLangFilePath))
				{
					UnityEngine.Debug.LogError("已经有保存了的默认配置文件，依次加载" + localLangFilePath);
					path = localLangFilePath;
				}
				if (!path.Contains("://")) {
					if (UnityEngine.Application.platform == RuntimePlatform.WindowsEditor)
					{
						path="file:///"+path;
					}
					else{
						path="file://"+path;
					}
				}
				UnityEngine.Debug.LogError("需要加载的配置文件|" + path);
                WWWResLoadUtil.loadProtoBufObjectByWWW<DbbeansConfig4Proto>(path, loadSuccCallBack, failCallBack);
            } 
		}
    }
}
