/*
 * Keeps a table of fight-value reward records in memory and answers lookups on it by id or by
 * predicate. The table arrives in one of two ways. syncServerConfig takes it from the server and
 * also builds an id dictionary. Otherwise it is read from a protobuf bytes file under streaming
 * assets, loaded through WWW on Android and iOS. The static localArray is shared by every lookup,
 * and once it is set every loader returns it instead of building a new array. On desktop platforms
 * saveProtobufBytes writes a given array to that same bytes file.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using System.Linq;
using net.telderix.gecaoshoulie.mgamerpc;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TcompeterankFightvaluereward4ProtoArrayCsvHelper{
			
			/// <summary>
			/// Once non-null, every loader returns this instance at once instead of loading.
			/// </summary>
			private static TcompeterankFightvaluereward4ProtoArray localArray = null;

            /// <summary>
            /// Filled only by syncServerConfig; GetById consults it only when it holds at least one
            /// entry.
            /// </summary>
            private static Dictionary<int, TcompeterankFightvaluereward4Proto> localDic = null;

            private static HashSet<int> notExistIdList=new HashSet<int>();

			/// <summary>
			/// The array arrives through the callback, so on mobile localArray stays null until the
			/// WWW load completes. On other platforms the callback runs before this method returns.
			/// </summary>
			public static void loadBytesOnAndroidOrIOS(){
				loadProtobufBytes((TcompeterankFightvaluereward4ProtoArray obj)=>{
						localArray=obj;
					},(string msg)=>{
						BLDebug.LogError("TcompeterankFightvaluereward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
					});
			}

            /// <summary>
            /// A null argument is ignored, leaving the previous array and index in place. The
            /// dictionary is cleared and refilled, and a later duplicate id overwrites an earlier
            /// one: items with ids 5 then 5 leave the second under key 5.
            /// </summary>
            public static void syncServerConfig(TcompeterankFightvaluereward4ProtoArray arr)
            {
                if (arr != null)
                {
                    localArray = arr;

                    if (localDic == null)
                    {
                        localDic = new Dictionary<int, TcompeterankFightvaluereward4Proto>();
                    }
                    else {
                        localDic.Clear();
                    }

                    for (int i = 0; i < arr.tcompeterankFightvaluerewardItems.Count; i++) {
                        var item = arr.tcompeterankFightvaluerewardItems[i];
                        localDic[item.id] = item;
                    }
                }
            }

			public static List<TcompeterankFightvaluereward4Proto> GetList(){
                return loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile().tcompeterankFightvaluerewardItems;
			}
			
			/// <summary>
			/// A dictionary miss, or an empty or absent index, falls through to a linear scan. That
			/// scan can return the record with id -1000, so with the index holding ids 1 and 2,
			/// GetById(3) yields that record if present, else null.
			/// </summary>
			public static TcompeterankFightvaluereward4Proto GetById(int idTmp){
                if (localArray != null && localDic != null && localDic.Count > 0)
                {
                    TcompeterankFightvaluereward4Proto retItem = null;
                    if (localDic.TryGetValue(idTmp, out retItem))
                    {
                        return retItem;
                    }
                }

				TcompeterankFightvaluereward4ProtoArray tcpa = loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile();
				return getTcompeterankFightvaluereward4ProtobyId(tcpa,idTmp);
			}
			
			/// <summary>
			/// Returns the first item in list order for which compareFunc is true, or null.
			/// </summary>
			public static TcompeterankFightvaluereward4Proto GetBy(Func<TcompeterankFightvaluereward4Proto,bool> compareFunc){
				TcompeterankFightvaluereward4ProtoArray tcpa = loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile();
				return getTcompeterankFightvaluereward4Proto(tcpa,compareFunc);
			}
			
			/// <summary>
			/// Also true when idTmp is absent but a record with id -1000 exists, matching what
			/// GetById returns.
			/// </summary>
			public static bool ExistsById(int idTmp){
				TcompeterankFightvaluereward4ProtoArray tcpa = loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile();
				return ExistsTcompeterankFightvaluereward4ProtoById(tcpa,idTmp);
			}
			
			public static bool ExistsBy(Func<TcompeterankFightvaluereward4Proto,bool> compareFunc){
				TcompeterankFightvaluereward4ProtoArray tcpa = loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile();
				return getTcompeterankFightvaluereward4Proto(tcpa,compareFunc)!=null;
			}
			
			/// <summary>
			/// Unlike the 2Memory variant, this does not store its result in localArray, so every
			/// call made while the cache is empty builds a new array.
			/// </summary>
			public static TcompeterankFightvaluereward4ProtoArray loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile(){
				if(localArray!=null){
					return localArray;
				}

				string csvFilePath="/csvfiles/Public/World/TCompeteRank(冲榜活动)_Fightvaluereward(战力礼包).csv";
				return loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile(csvFilePath);
			}
			
			/// <summary>
			/// Assigns localArray, so later calls to every loader, GetById and GetList return this
			/// same instance.
			/// </summary>
			public static TcompeterankFightvaluereward4ProtoArray loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile2Memory(){
				
				if(localArray!=null){
					return localArray;
				}
				
				string csvFilePath="/csvfiles/Public/World/TCompeteRank(冲榜活动)_Fightvaluereward(战力礼包).csv";
				
				localArray = loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile(csvFilePath);
				
				return localArray;
			}
			
			public static TcompeterankFightvaluereward4ProtoArray loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile(string csvFilePath){
				TcompeterankFightvaluereward4ProtoArray tcpa=new TcompeterankFightvaluereward4ProtoArray();	
				return tcpa;
			}
			
			/// <summary>
			/// Two passes: exact id first, then the record with id -1000. The result is null only
			/// when neither exists, or when the array or its item list is null.
			/// </summary>
			public static TcompeterankFightvaluereward4Proto getTcompeterankFightvaluereward4ProtobyId(TcompeterankFightvaluereward4ProtoArray tcpa,int idTmp){
				TcompeterankFightvaluereward4Proto tcp=getTcompeterankFightvaluereward4Proto(tcpa,(TcompeterankFightvaluereward4Proto tcp1)=>{
					return tcp1!=null&&tcp1.id == idTmp;
				});
				if(tcp==null){
					tcp=getTcompeterankFightvaluereward4Proto(tcpa,(TcompeterankFightvaluereward4Proto tcp1)=>{
						return tcp1!=null&&tcp1.id == -1000;
					});
				}
				
				return tcp;
			}
			
			public static bool ExistsTcompeterankFightvaluereward4ProtoById(TcompeterankFightvaluereward4ProtoArray tcpa,int idTmp){
				TcompeterankFightvaluereward4Proto tcp=getTcompeterankFightvaluereward4Proto(tcpa,(TcompeterankFightvaluereward4Proto tcp1)=>{
					return tcp1!=null&&tcp1.id == idTmp;
				});
				if(tcp==null){
					tcp=getTcompeterankFightvaluereward4Proto(tcpa,(TcompeterankFightvaluereward4Proto tcp1)=>{
						return tcp1!=null&&tcp1.id == -1000;
					});
				}
				return tcp!=null;
			}
			
			/// <summary>
			/// A null array, item list or predicate gives null rather than an exception. Null items
			/// in the list are passed to compareFunc unchanged, which is why the id predicates
			/// above test tcp1!=null.
			/// </summary>
			public static TcompeterankFightvaluereward4Proto getTcompeterankFightvaluereward4Proto(TcompeterankFightvaluereward4ProtoArray tcpa,Func<TcompeterankFightvaluereward4Proto,bool> compareFunc){
				if(tcpa==null||tcpa.tcompeterankFightvaluerewardItems==null||compareFunc==null){
					return null;
				}

				for (int i = 0; i < tcpa.tcompeterankFightvaluerewardItems.Count; i++) {
					TcompeterankFightvaluereward4Proto cp = tcpa.tcompeterankFightvaluerewardItems[i];
					if(compareFunc(cp)==true){
						return cp;
					}
				}

				return null;
			}
			
			/// <summary>
			/// Returns null for the same null inputs as the single-item lookup, but an empty list
			/// when nothing matches, so callers can tell the two apart.
			/// </summary>
			public static List<TcompeterankFightvaluereward4Proto> getTcompeterankFightvaluereward4ProtoList(TcompeterankFightvaluereward4ProtoArray tcpa,Func<TcompeterankFightvaluereward4Proto,bool> compareFunc){
				if(tcpa==null||tcpa.tcompeterankFightvaluerewardItems==null||compareFunc==null){
					return null;
				}
				
				List<TcompeterankFightvaluereward4Proto> ret = new List<TcompeterankFightvaluereward4Proto>();
				
				for (int i = 0; i < tcpa.tcompeterankFightvaluerewardItems.Count; i++) {
					TcompeterankFightvaluereward4Proto cp = tcpa.tcompeterankFightvaluerewardItems[i];
					if(compareFunc(cp)==true){
						ret.Add(cp);
					}
				}
				
				return ret;
			}
			
			/// <summary>
			/// A field-by-field copy of four fields. itemReward is assigned directly, so if it is a
			/// reference type, src and the copy share it.
			/// </summary>
			public static TcompeterankFightvaluereward4Proto CloneTcompeterankFightvaluereward4Proto(TcompeterankFightvaluereward4Proto src)
			{
				if (src==null) {
					return null;
				}
				
				TcompeterankFightvaluereward4Proto obj = new TcompeterankFightvaluereward4Proto ();
				obj.added_time_long=src.added_time_long;
				obj.id=src.id;
				obj.fightValue=src.fightValue;
				obj.itemReward=src.itemReward;
				return obj;
			}

            /// <summary>
            /// Returns at once on iPhone and Android players. Elsewhere it zeroes lastUpdateTime on
            /// the caller's own object before serializing, so the passed array is changed as well
            /// as written.
            /// </summary>
            public static void saveProtobufBytes(TcompeterankFightvaluereward4ProtoArray tcpa)
			{
				if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
				{
					return;
				}

				tcpa.lastUpdateTime=0;//bytes文件不需要tcpa.lastUpdateTime值，所以设置为0
				
				string filePath = Application.streamingAssetsPath+
					"/ProtoBufBytes/TcompeterankFightvaluereward4ProtoArray.bytes";//写到这里才行，即保证Unity3d能读到
				
				FileInfo fi = new FileInfo(filePath);
				string fname=fi.FullName;
				
				BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tcompeterankFightvaluerewardItems.Count+filePath+"|"+fname);
				
				// The whole array, including its item count logged above, is serialized into one
				// byte block that overwrites the file.
				byte[] dataBytes = ProtoBufUtil.ProtoBufToBytes<TcompeterankFightvaluereward4ProtoArray>(tcpa);
				
				FileUtil.WriteAllBytes(filePath, dataBytes);
				
				return;
			}
			
			public static void loadProtobufBytes(Action<TcompeterankFightvaluereward4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
			{
				if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
				{
					string filePath="";
                    
					filePath = Application.streamingAssetsPath+
						"/ProtoBufBytes/TcompeterankFightvaluereward4ProtoArray.bytes";//Unity加载必须这样写，read（www iterator等）方式
					if(!filePath.Contains("://"))
					{
						filePath="file://"+filePath;
					}
					
					WWWResLoadUtil.loadProtoBufObjectByWWW<TcompeterankFightvaluereward4ProtoArray>(
						filePath,
						loadSuccCallBack,
						failCallBack);
					return;
				}
				
				TcompeterankFightvaluereward4ProtoArray serverConfig=loadTcompeterankFightvaluereward4ProtoArrayFromCsvFile();
				
				if(serverConfig!=null)
				{
					if(loadSuccCallBack!=null)
					{
						loadSuccCallBack.Invoke(serverConfig);
					}
				}
				else{
					if(failCallBack!=null)
					{
						failCallBack.Invoke("obj is null");
					}
				}
			}
			
	}
}
