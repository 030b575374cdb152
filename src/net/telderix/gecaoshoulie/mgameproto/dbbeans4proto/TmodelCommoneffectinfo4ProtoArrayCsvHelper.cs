using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using net.telderix.common.util;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TmodelCommoneffectinfo4ProtoArrayCsvHelper
	{
		private static TmodelCommoneffectinfo4ProtoArray localArray = null;
		private static Dictionary<int,TmodelCommoneffectinfo4Proto> localDic=null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		///<summary>
		///在android和ios设备上 从StreamingAssets中读取导出的配置数据
		///</summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(delegate(TmodelCommoneffectinfo4ProtoArray obj){
				localArray = obj;//加载完成就缓存
			},
			delegate(string msg){
				BLDebug.LogError("TmodelCommoneffectinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		///<summary>
		///将从服务器上开始配置下载到的对象缓存到本地
		///</summary>
		public static void syncServerConfig(TmodelCommoneffectinfo4ProtoArray arr){
			if(arr!=null){
				localArray=arr;
				if(localDic == null){
					localDic = new Dictionary<int, TmodelCommoneffectinfo4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tmodelCommoneffectinfoItems.Count;i++){
					TmodelCommoneffectinfo4Proto item=arr.tmodelCommoneffectinfoItems[i];
					localDic[item.id]=item;
				}
			}
		}
		
		public static List<TmodelCommoneffectinfo4Proto> GetList()
		{
			return loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile().tmodelCommoneffectinfoItems;
		}
		
		public static TmodelCommoneffectinfo4Proto GetById(System.Int32 idTmp)
		{
			if(localArray != null && localDic != null && localDic.Count > 0 ){
				TmodelCommoneffectinfo4Proto p = null;
				if(localDic.TryGetValue(idTmp,out p)){
					return p;
				}
			}
			return getTmodelCommoneffectinfo4ProtobyId(loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TmodelCommoneffectinfo4Proto GetBy(Func<TmodelCommoneffectinfo4Proto,bool> compareFunc)
		{
			return getTmodelCommoneffectinfo4Proto(loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById(System.Int32 idTmp)
		{
			return ExistsTmodelCommoneffectinfo4ProtoById(loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy(Func<TmodelCommoneffectinfo4Proto,bool> compareFunc)
		{
			return getTmodelCommoneffectinfo4Proto(loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile(), compareFunc)!=null;
		}
		
		#region 公共函数****************
		public static TmodelCommoneffectinfo4ProtoArray loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile()
		{
			if( localArray != null ){
				return localArray;
			}
			
			string csvFilePath="/csvfiles/Public/Common/TModel(模型动作配置)_Commoneffectinfo(通用特效配置表).csv";
			
			return loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TmodelCommoneffectinfo4ProtoArray loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null){
				return localArray;
			}
			
			string csvFilePath="/csvfiles/Public/Common/TModel(模型动作配置)_Commoneffectinfo(通用特效配置表).csv";
			localArray=loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TmodelCommoneffectinfo4ProtoArray loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TmodelCommoneffectinfo4ProtoArray tcpa=new TmodelCommoneffectinfo4ProtoArray();
			
			return tcpa;
		}
		public static TmodelCommoneffectinfo4Proto getTmodelCommoneffectinfo4ProtobyId(TmodelCommoneffectinfo4ProtoArray tcpa,System.Int32 idTmp)
		{
			TmodelCommoneffectinfo4Proto tmodelCommoneffectinfo=getTmodelCommoneffectinfo4Proto(tcpa,delegate(TmodelCommoneffectinfo4Proto tcp) {
				return tcp!=null && tcp.id==idTmp;
			});
			if(tmodelCommoneffectinfo==null)
			{
				tmodelCommoneffectinfo=getTmodelCommoneffectinfo4Proto(tcpa,delegate(TmodelCommoneffectinfo4Proto tcp) {
					return tcp!=null && tcp.id==-1000;
				});
			}
			return tmodelCommoneffectinfo;
		}
		public static bool ExistsTmodelCommoneffectinfo4ProtoById(TmodelCommoneffectinfo4ProtoArray tcpa,System.Int32 idTmp)
		{
			TmodelCommoneffectinfo4Proto tmodelCommoneffectinfo=getTmodelCommoneffectinfo4Proto(tcpa,delegate(TmodelCommoneffectinfo4Proto tcp) {
				return tcp!=null && tcp.id==idTmp;
			});
			if(tmodelCommoneffectinfo==null)
			{
				tmodelCommoneffectinfo=getTmodelCommoneffectinfo4Proto(tcpa,delegate(TmodelCommoneffectinfo4Proto tcp) {
					return tcp!=null && tcp.id==-1000;
				});
			}
			return tmodelCommoneffectinfo!=null;
		}
		public static TmodelCommoneffectinfo4Proto getTmodelCommoneffectinfo4Proto(TmodelCommoneffectinfo4ProtoArray tcpa,Func<TmodelCommoneffectinfo4Proto,bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmodelCommoneffectinfoItems == null || compareFunc==null){
				return null;
			}
			
			for(int i=0;i<tcpa.tmodelCommoneffectinfoItems.Count;i++)
			{
				TmodelCommoneffectinfo4Proto item=tcpa.tmodelCommoneffectinfoItems[i];
				if( compareFunc(item) )
				{
					return item;
				}
			}
			return null;
		}
		
		public static List<TmodelCommoneffectinfo4Proto> getTmodelCommoneffectinfo4ProtoList(TmodelCommoneffectinfo4ProtoArray tcpa,Func<TmodelCommoneffectinfo4Proto,bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmodelCommoneffectinfoItems == null || compareFunc==null){
				return null;
			}
			 List<TmodelCommoneffectinfo4Proto> result=new List<TmodelCommoneffectinfo4Proto>();
			for(int i=0;i<tcpa.tmodelCommoneffectinfoItems.Count;i++)
			{
				TmodelCommoneffectinfo4Proto item=tcpa.tmodelCommoneffectinfoItems[i];
				if( compareFunc(item) )
				{
					result.Add(item);
				}
			}
			return result;
		}
		#endregion
		
		
		
		public static TmodelCommoneffectinfo4Proto CloneTmodelCommoneffectinfo4Proto(TmodelCommoneffectinfo4Proto src)
		{
			if(src==null){
				return null;
			}
			TmodelCommoneffectinfo4Proto p=new TmodelCommoneffectinfo4Proto();
			p.added_time_long=src.added_time_long;
			p.id=src.id;
			p.effectInfo=src.effectInfo;
			p.assetEffectNames=src.assetEffectNames;
			p.isPkUse=src.isPkUse;
			
			return p;
		}
		
		/// <summary>
		/// 仅仅使用于研发阶段 将对象保存为StreamingAssets中的bytes文件
		/// </summary>
		public static void saveProtobufBytes(TmodelCommoneffectinfo4ProtoArray tcpa)
		{
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer ){
				return;
			}
			tcpa.lastUpdateTime=0L;
			
			string bytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmodelCommoneffectinfo4ProtoArray.bytes";
			FileInfo fileinfo=new FileInfo(bytesFilePath);
			string abspath=fileinfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileinfo.Name+"|元素个数："+tcpa.tmodelCommoneffectinfoItems.Count + bytesFilePath +"|"+ abspath);
			
			byte[] toBytes = ProtoBufUtil.ProtoBufToBytes<TmodelCommoneffectinfo4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(bytesFilePath,toBytes);
		}
		/*最新研发的streamAsset加载方法*/
		public static void loadProtobufBytes(Action<TmodelCommoneffectinfo4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			#if !UNITY_EDITOR
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer ){
				string url=Application.streamingAssetsPath + "/ProtoBufBytes/TmodelCommoneffectinfo4ProtoArray.bytes";
				if( !url.Contains("://") ){
					url="file://"+url;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelCommoneffectinfo4ProtoArray>(url,loadSuccCallBack,failCallBack);
			}else
			#endif
			{
				TmodelCommoneffectinfo4ProtoArray obj=loadTmodelCommoneffectinfo4ProtoArrayFromCsvFile();
				if(obj!=null){
					if(loadSuccCallBack!=null)
						loadSuccCallBack(obj);
				}else{
					if(failCallBack!=null)
						failCallBack("obj is null");
				}
			}
		}
	}
}
