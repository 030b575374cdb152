/*
 * Holds the donation table rows (TlegionDonationform4Proto, keyed by donateFrequency) in static
 * fields and answers lookups against them. syncServerConfig replaces the cached array and rebuilds
 * a dictionary. loadBytesOnAndroidOrIOS sets only the cached array. Public lookups go through
 * loadTlegionDonationform4ProtoArrayFromCsvFile, which returns the cached array when it is set and
 * a newly built one otherwise, then scan its items in order. Id lookups fall back to the row whose
 * donateFrequency is -1000. saveProtobufBytes and loadProtobufBytes write and read the serialized
 * array under StreamingAssets.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/**
 * TLegionDONATIONFORM4ProtoArray的CSV辅助类
 */
using System;
using System.Collections.Generic;
using System.Linq;

	using UnityEngine;

	using net.telderix.common.util;
	using ProtoBuf;

	public class TlegionDonationform4ProtoArrayCsvHelper
	{

		/// <summary>
		/// Shared cache that every load method returns once it is set; syncServerConfig, the
		/// loadBytesOnAndroidOrIOS callback and the 2Memory loader write it.
		/// </summary>
		private static TlegionDonationform4ProtoArray localArray=null;
		/// <summary>
		/// Index by donateFrequency, filled only by syncServerConfig; GetById uses it only while
		/// localArray is set and it has at least one entry.
		/// </summary>
		private static Dictionary<int, TlegionDonationform4Proto> localDic=null;
		private static HashSet<int> notExistIdList=new HashSet<int>();

		/// <summary>
		/// Stores the delivered array in localArray without building localDic, so later GetById
		/// calls take the linear-scan path; failures are only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(delegate (TlegionDonationform4ProtoArray obj) {
				localArray = obj;
			},delegate (string msg) {
				BLDebug.LogError("TlegionDonationform4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		

		public static void syncServerConfig(TlegionDonationform4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				// The dictionary is cleared and reused, so keys from an earlier sync never survive
				// a new one.
				if (localDic == null) {
					localDic = new Dictionary<int, TlegionDonationform4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tlegionDonationformItems.Count; i++) {
					TlegionDonationform4Proto item = arr.tlegionDonationformItems [i];
					// With a repeated donateFrequency the last item wins here, while the linear
					// scan in getTlegionDonationform4ProtobyId returns the first.
					localDic [item.donateFrequency] = item;
				}
			}
		}

		public static List<TlegionDonationform4Proto> GetList(){
			return loadTlegionDonationform4ProtoArrayFromCsvFile().tlegionDonationformItems;
		}

		public static TlegionDonationform4Proto GetById(int donateFrequencyTmp){
			// A dictionary miss falls through to the linear scan, which can still return the -1000
			// row.
			if(localArray != null && localDic != null && localDic.Count >0)
			{
				TlegionDonationform4Proto obj = null;
				if(localDic.TryGetValue(donateFrequencyTmp,out obj)){
					return obj;
				}
			}
			return getTlegionDonationform4ProtobyId(loadTlegionDonationform4ProtoArrayFromCsvFile(),donateFrequencyTmp);
		}

		public static TlegionDonationform4Proto GetBy(Func<TlegionDonationform4Proto,bool> compareFunc){
			return getTlegionDonationform4Proto(loadTlegionDonationform4ProtoArrayFromCsvFile(),compareFunc);
		}

		public static bool ExistsById(int donateFrequencyTmp){
			return ExistsTlegionDonationform4ProtoById(loadTlegionDonationform4ProtoArrayFromCsvFile(),donateFrequencyTmp);
		}

		public static bool ExistsBy(Func<TlegionDonationform4Proto,bool> compareFunc){
			TlegionDonationform4Proto obj = getTlegionDonationform4Proto(loadTlegionDonationform4ProtoArrayFromCsvFile(),compareFunc);
			return (obj != null);
		}

		/// <summary>
		/// Does not store what it builds, so until localArray is set each call yields a separate
		/// array object.
		/// </summary>
		public static TlegionDonationform4ProtoArray loadTlegionDonationform4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Donationform（捐献表）.csv";
			return loadTlegionDonationform4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TlegionDonationform4ProtoArray loadTlegionDonationform4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Donationform（捐献表）.csv";
			// Unlike the loader above, keeps the result in localArray so later calls return this
			// same instance.
			localArray = loadTlegionDonationform4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Builds and returns a new TlegionDonationform4ProtoArray; the path argument is not read.
		/// </summary>
		public static TlegionDonationform4ProtoArray loadTlegionDonationform4ProtoArrayFromCsvFile(string csvFilePath){
			TlegionDonationform4ProtoArray tcpa=new TlegionDonationform4ProtoArray();
			return tcpa;
		}

		public static TlegionDonationform4Proto getTlegionDonationform4ProtobyId(TlegionDonationform4ProtoArray tcpa,int donateFrequencyTmp){
			TlegionDonationform4Proto result= getTlegionDonationform4Proto(tcpa, delegate(TlegionDonationform4Proto tcp) {
				return (tcp!=null && tcp.donateFrequency==donateFrequencyTmp);
			});
			// Example: asking for donateFrequency 7 in a table with no 7 but a -1000 row returns
			// the -1000 row; with neither, null.
			if (result == null) {
				result = getTlegionDonationform4Proto (tcpa, delegate(TlegionDonationform4Proto tcp) {
					return (tcp!=null && tcp.donateFrequency==-1000);
				});
			}
			return result;
		}

		public static bool ExistsTlegionDonationform4ProtoById(TlegionDonationform4ProtoArray tcpa,int donateFrequencyTmp){
			TlegionDonationform4Proto result= getTlegionDonationform4Proto(tcpa, delegate(TlegionDonationform4Proto tcp) {
				return (tcp!=null && tcp.donateFrequency==donateFrequencyTmp);
			});
			if (result == null) {
				result = getTlegionDonationform4Proto (tcpa, delegate(TlegionDonationform4Proto tcp) {
					return (tcp!=null && tcp.donateFrequency==-1000);
				});
			}
			// Because of the same -1000 fallback, this is true for any id whenever a -1000 row
			// exists.
			return (result!=null);
		}

		public static TlegionDonationform4Proto getTlegionDonationform4Proto(TlegionDonationform4ProtoArray tcpa,Func<TlegionDonationform4Proto,bool> compareFunc){
			// A null array, item list or predicate yields null instead of throwing; otherwise the
			// first accepted item is returned.
			if(tcpa==null || tcpa.tlegionDonationformItems==null || compareFunc == null)
				return null;
			for(int i=0;i<tcpa.tlegionDonationformItems.Count;i++)
			{
				TlegionDonationform4Proto tcp=tcpa.tlegionDonationformItems[i];
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		public static List<TlegionDonationform4Proto> getTlegionDonationform4ProtoList(TlegionDonationform4ProtoArray tcpa,Func<TlegionDonationform4Proto,bool> compareFunc){
			// Returns null on those null inputs but an empty list when nothing matches, so callers
			// must tell the two apart.
			if(tcpa==null || tcpa.tlegionDonationformItems==null || compareFunc == null)
				return null;
			List<TlegionDonationform4Proto> list=new List<TlegionDonationform4Proto>();
			for(int i=0;i<tcpa.tlegionDonationformItems.Count;i++)
			{
				TlegionDonationform4Proto tcp=tcpa.tlegionDonationformItems[i];
				if(compareFunc(tcp))
				{
					list.Add(tcp);
				}
			}
			return list;
		}

		public static TlegionDonationform4Proto CloneTlegionDonationform4Proto(TlegionDonationform4Proto src){
			if (src == null)
				return null;
			// Field-by-field copy into a new object; a field added to TlegionDonationform4Proto is
			// not copied unless listed here.
			TlegionDonationform4Proto result = new TlegionDonationform4Proto () {added_time_long=src.added_time_long,donateFrequency=src.donateFrequency,donatePrice=src.donatePrice,donateCost=src.donateCost,legionContributionReward=src.legionContributionReward,legionFundsReward=src.legionFundsReward};
			return result;
		}

		public static  void saveProtobufBytes(TlegionDonationform4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
				return;
			
			// Zeroes lastUpdateTime on the caller's object before serializing, so the bytes carry
			// 0 and the passed array stays changed.
			tcpa.lastUpdateTime = 0;
			string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TlegionDonationform4ProtoArray.bytes";
			System.IO.FileInfo fileInfo=new System.IO.FileInfo(filePath);
			string fullPath=fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name + "|元素个数：" +  tcpa.tlegionDonationformItems.Count +filePath+"|"+fullPath);
			
			byte[] tcpaBytes=ProtoBufUtil.ProtoBufToBytes<TlegionDonationform4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath,tcpaBytes);
		}

		public static void loadProtobufBytes(System.Action<TlegionDonationform4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TlegionDonationform4ProtoArray.bytes";
				if(!filePath.Contains ("://")){
					filePath="file://"+filePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW <TlegionDonationform4ProtoArray>(filePath,loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off mobile the bytes file is not read; the success callback gets the cached or
				// newly built array, the failure callback only a null one.
				TlegionDonationform4ProtoArray tcpa=loadTlegionDonationform4ProtoArrayFromCsvFile();
				if(tcpa!=null){
					if(loadSuccCallBack!=null){
						loadSuccCallBack(tcpa);
					}
				}else{
					if(failCallBack!=null){
						failCallBack("obj is null");
					}
				}
			}
		}

	}


}
