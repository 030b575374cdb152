using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using net.telderix.common.util;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TmodelActionreqinfo4ProtoArrayCsvHelper
	{
		private static TmodelActionreqinfo4ProtoArray localArray = null;
		private static Dictionary<string,TmodelActionreqinfo4Proto> localDic=null;
		private static HashSet<string> notExistIdList = new HashSet<string>();
		
		///<summary>
		///在android和ios设备上 从StreamingAssets中读取导出的配置数据
		///</summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(delegate(TmodelActionreqinfo4ProtoArray obj){
				localArray = obj;//加载完成就缓存
			},
			delegate(string msg){
				BLDebug.LogError("TmodelActionreqinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		///<summary>
		///将从服务器上开始配置下载到的对象缓存到本地
		///</summary>
		public static void syncServerConfig(TmodelActionreqinfo4ProtoArray arr){
			if(arr!=null){
				localArray=arr;
				if(localDic == null){
					localDic = new Dictionary<string, TmodelActionreqinfo4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tmodelActionreqinfoItems.Count;i++){
					TmodelActionreqinfo4Proto item=arr.tmodelActionreqinfoItems[i];
					localDic[item.modelName]=item;
				}
			}
		}
		
		public static List<TmodelActionreqinfo4Proto> GetList()
		{
			return loadTmodelActionreqinfo4ProtoArrayFromCsvFile().tmodelActionreqinfoItems;
		}
		
		public static TmodelActionreqinfo4Proto GetById(System.String modelNameTmp)
		{
			if(localArray != null && localDic != null && localDic.Count > 0 ){
				TmodelActionreqinfo4Proto p = null;
				if(localDic.TryGetValue(modelNameTmp,out p)){
					return p;
				}
			}
			return getTmodelActionreqinfo4ProtobyId(loadTmodelActionreqinfo4ProtoArrayFromCsvFile(), modelNameTmp);
		}
		
		public static TmodelActionreqinfo4Proto GetBy(Func<TmodelActionreqinfo4Proto,bool> compareFunc)
		{
			return getTmodelActionreqinfo4Proto(loadTmodelActionreqinfo4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById(System.String modelNameTmp)
		{
			return ExistsTmodelActionreqinfo4ProtoById(loadTmodelActionreqinfo4ProtoArrayFromCsvFile(), modelNameTmp);
		}
		
		public static bool ExistsBy(Func<TmodelActionreqinfo4Proto,bool> compareFunc)
		{
			return getTmodelActionreqinfo4Proto(loadTmodelActionreqinfo4ProtoArrayFromCsvFile(), compareFunc)!=null;
		}
		
		#region 公共函数****************
		public static TmodelActionreqinfo4ProtoArray loadTmodelActionreqinfo4ProtoArrayFromCsvFile()
		{
			if( localArray != null ){
				return localArray;
			}
			
			string csvFilePath="/csvfiles/Public/Common/TModel(模型动作配置)_Actionreqinfo(动作需求信息).csv";
			
			return loadTmodelActionreqinfo4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TmodelActionreqinfo4ProtoArray loadTmodelActionreqinfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null){
				return localArray;
			}
			
			string csvFilePath="/csvfiles/Public/Common/TModel(模型动作配置)_Actionreqinfo(动作需求信息).csv";
			localArray=loadTmodelActionreqinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TmodelActionreqinfo4ProtoArray loadTmodelActionreqinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TmodelActionreqinfo4ProtoArray tcpa=new TmodelActionreqinfo4ProtoArray();
			
			return tcpa;
		}
		public static TmodelActionreqinfo4Proto getTmodelActionreqinfo4ProtobyId(TmodelActionreqinfo4ProtoArray tcpa,System.String modelNameTmp)
		{
			TmodelActionreqinfo4Proto tmodelActionreqinfo=getTmodelActionreqinfo4Proto(tcpa,delegate(TmodelActionreqinfo4Proto tcp) {
				return tcp!=null && tcp.modelName==modelNameTmp;
			});
			if(tmodelActionreqinfo==null)
			{
				tmodelActionreqinfo=getTmodelActionreqinfo4Proto(tcpa,delegate(TmodelActionreqinfo4Proto tcp) {
					return tcp!=null && tcp.modelName=="null";
				});
			}
			return tmodelActionreqinfo;
		}
		public static bool ExistsTmodelActionreqinfo4ProtoById(TmodelActionreqinfo4ProtoArray tcpa,System.String modelNameTmp)
		{
			TmodelActionreqinfo4Proto tmodelActionreqinfo=getTmodelActionreqinfo4Proto(tcpa,delegate(TmodelActionreqinfo4Proto tcp) {
				return tcp!=null && tcp.modelName==modelNameTmp;
			});
			if(tmodelActionreqinfo==null)
			{
				tmodelActionreqinfo=getTmodelActionreqinfo4Proto(tcpa,delegate(TmodelActionreqinfo4Proto tcp) {
					return tcp!=null && tcp.modelName=="null";
				});
			}
			return tmodelActionreqinfo!=null;
		}
		public static TmodelActionreqinfo4Proto getTmodelActionreqinfo4Proto(TmodelActionreqinfo4ProtoArray tcpa,Func<TmodelActionreqinfo4Proto,bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmodelActionreqinfoItems == null || compareFunc==null){
				return null;
			}
			
			for(int i=0;i<tcpa.tmodelActionreqinfoItems.Count;i++)
			{
				TmodelActionreqinfo4Proto item=tcpa.tmodelActionreqinfoItems[i];
				if( compareFunc(item) )
				{
					return item;
				}
			}
			return null;
		}
		
		public static List<TmodelActionreqinfo4Proto> getTmodelActionreqinfo4ProtoList(TmodelActionreqinfo4ProtoArray tcpa,Func<TmodelActionreqinfo4Proto,bool> compareFunc)
		{
			if(tcpa==null || tcpa.tmodelActionreqinfoItems == null || compareFunc==null){
				return null;
			}
			 List<TmodelActionreqinfo4Proto> result=new List<TmodelActionreqinfo4Proto>();
			for(int i=0;i<tcpa.tmodelActionreqinfoItems.Count;i++)
			{
				TmodelActionreqinfo4Proto item=tcpa.tmodelActionreqinfoItems[i];
				if( compareFunc(item) )
				{
					result.Add(item);
				}
			}
			return result;
		}
		#endregion
		
		
		
		public static TmodelActionreqinfo4Proto CloneTmodelActionreqinfo4Proto(TmodelActionreqinfo4Proto src)
		{
			if(src==null){
				return null;
			}
			TmodelActionreqinfo4Proto p=new TmodelActionreqinfo4Proto();
			p.added_time_long=src.added_time_long;
			p.modelName=src.modelName;
			p.modelTitle=src.modelTitle;
			p.modelJiankuan=src.modelJiankuan;
			p.modelHeight=src.modelHeight;
			p.shanghaiheLength=src.shanghaiheLength;
			p.shanghaiheWidth=src.shanghaiheWidth;
			p.shanghaizhongxinx=src.shanghaizhongxinx;
			p.shanghaizhongxinz=src.shanghaizhongxinz;
			p.yidongheLength=src.yidongheLength;
			p.yidongheWidth=src.yidongheWidth;
			p.yidongzhongxinx=src.yidongzhongxinx;
			p.yidongzhongxinz=src.yidongzhongxinz;
			p.shanghaihefangdaxishu=src.shanghaihefangdaxishu;
			p.aniType=src.aniType;
			p.aniRootnode=src.aniRootnode;
			p.modelDesc=src.modelDesc;
			p.modelCmt=src.modelCmt;
			p.walk=src.walk;
			p.run=src.run;
			p.attack01=src.attack01;
			p.attack01Music=src.attack01Music;
			p.attack02=src.attack02;
			p.attack02Music=src.attack02Music;
			p.attack03=src.attack03;
			p.attack03Music=src.attack03Music;
			p.attack04=src.attack04;
			p.attack04Music=src.attack04Music;
			p.attack05=src.attack05;
			p.attack05Music=src.attack05Music;
			p.attack06=src.attack06;
			p.dengchangzhanshi=src.dengchangzhanshi;
			p.idle=src.idle;
			p.skill01=src.skill01;
			p.skill01Music=src.skill01Music;
			p.skill02=src.skill02;
			p.skill02Music=src.skill02Music;
			p.skill03=src.skill03;
			p.skill03Music=src.skill03Music;
			p.skill04=src.skill04;
			p.skill04Music=src.skill04Music;
			p.skill05=src.skill05;
			p.skill05Music=src.skill05Music;
			p.fangun=src.fangun;
			p.qingshouji=src.qingshouji;
			p.qingshoujiMusic=src.qingshoujiMusic;
			p.zhongshouji=src.zhongshouji;
			p.zhongshoujiMusic=src.zhongshoujiMusic;
			p.beijifei=src.beijifei;
			p.beijitui=src.beijitui;
			p.xuanyun=src.xuanyun;
			p.xuruo=src.xuruo;
			p.dead=src.dead;
			p.shengliqingzhu=src.shengliqingzhu;
			p.beijidao=src.beijidao;
			p.fukongyingzhi=src.fukongyingzhi;
			p.fukong=src.fukong;
			p.skill0101=src.skill0101;
			p.skill0102=src.skill0102;
			p.skill0201=src.skill0201;
			p.skill0202=src.skill0202;
			p.skill0203=src.skill0203;
			p.initialSoundVolume=src.initialSoundVolume;
			p.supportGpuskin=src.supportGpuskin;
			p.preloadGpuskin=src.preloadGpuskin;
			p.supportOptimizego=src.supportOptimizego;
			p.modelSize=src.modelSize;
			p.xPianyi=src.xPianyi;
			p.yPianyi=src.yPianyi;
			p.zPianyi=src.zPianyi;
			p.modelGaodu=src.modelGaodu;
			p.modelrotateXForshow=src.modelrotateXForshow;
			p.modelrotateYForshow=src.modelrotateYForshow;
			p.modelrotateZForshow=src.modelrotateZForshow;
			p.modelheightForshow=src.modelheightForshow;
			p.camerasizeForshow=src.camerasizeForshow;
			p.modelrotatexFight=src.modelrotatexFight;
			p.modelrotateyFight=src.modelrotateyFight;
			p.modelrotatezFight=src.modelrotatezFight;
			p.modelGhostEnable=src.modelGhostEnable;
			p.modelShowAngleForUi=src.modelShowAngleForUi;
			p.isAlphaEnable=src.isAlphaEnable;
			p.isCulloff=src.isCulloff;
			
			return p;
		}
		
		/// <summary>
		/// 仅仅使用于研发阶段 将对象保存为StreamingAssets中的bytes文件
		/// </summary>
		public static void saveProtobufBytes(TmodelActionreqinfo4ProtoArray tcpa)
		{
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer ){
				return;
			}
			tcpa.lastUpdateTime=0L;
			
			string bytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TmodelActionreqinfo4ProtoArray.bytes";
			FileInfo fileinfo=new FileInfo(bytesFilePath);
			string abspath=fileinfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileinfo.Name+"|元素个数："+tcpa.tmodelActionreqinfoItems.Count + bytesFilePath +"|"+ abspath);
			
			byte[] toBytes = ProtoBufUtil.ProtoBufToBytes<TmodelActionreqinfo4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(bytesFilePath,toBytes);
		}
		/*最新研发的streamAsset加载方法*/
		public static void loadProtobufBytes(Action<TmodelActionreqinfo4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			#if !UNITY_EDITOR
			if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer ){
				string url=Application.streamingAssetsPath + "/ProtoBufBytes/TmodelActionreqinfo4ProtoArray.bytes";
				if( !url.Contains("://") ){
					url="file://"+url;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelActionreqinfo4ProtoArray>(url,loadSuccCallBack,failCallBack);
			}else
			#endif
			{
				TmodelActionreqinfo4ProtoArray obj=loadTmodelActionreqinfo4ProtoArrayFromCsvFile();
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
