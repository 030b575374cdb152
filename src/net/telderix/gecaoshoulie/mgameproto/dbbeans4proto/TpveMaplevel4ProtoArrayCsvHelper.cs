/*
 * Serves a table of PVE map level records, keyed by levelId, to game code through static lookups.
 * Records arrive either from the server through syncServerConfig, which replaces the cached array
 * and rebuilds an id dictionary, or from a protobuf bytes file on Android/iOS, which only sets the
 * cached array. All lookups go through loadTpveMaplevel4ProtoArrayFromCsvFile, which returns the
 * cached array whenever one is set. saveProtobufBytes writes that bytes file on other platforms,
 * and loadProtobufBytes reads it back on mobile. All state is static and shared by every caller.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using System;
using System.IO;
using net.telderix.common.util;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TpveMaplevel4ProtoArrayCsvHelper{

	private static Action<TpveMaplevel4ProtoArray> loadSuccOfLocalResCallBack;
	private static Action<string> loadErrOfLocalResCallBack;

	private static Func<TpveMaplevel4Proto,bool> syncFunc_containsByLevelIdFunc;
	private static Func<TpveMaplevel4Proto,bool> gainFunc_exists_getByLevelIdFunc;

	/// <summary>
	/// 缓存服务端下发的配置信息
	/// </summary>
	private static TpveMaplevel4ProtoArray localArray=null;

	/// <summary>
	/// 内存中的key-value数据
	/// key四levelId,value为TpveMaplevel4Proto对象
	/// </summary>
	private static Dictionary<int,TpveMaplevel4Proto> localDic=null;

	/// <summary>
	/// 已经查过不存在的一些id,下回根本不进行查询
	/// </summary>
	private static HashSet<int> notExistIdList=new HashSet<int>();


	/// <summary>
	/// 安卓和苹果平台加载配置
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		// On success only localArray is set and localDic stays untouched, so GetById finds records
		// by linear scan until syncServerConfig runs. A failure is only logged, and the cache
		// keeps its previous value.
		loadProtobufBytes(
		(TpveMaplevel4ProtoArray obj)=>{
			localArray=obj;
		},
		(string msg)=>{
			BLDebug.LogError("TpveMaplevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
		}
		);
	}



	/// <summary>
	/// 同步服务端下发的TpveMaplevel4ProtoArray数据
	/// </summary>
	/// <param name="arr">Arr.</param>
	public static void syncServerConfig(TpveMaplevel4ProtoArray arr){
		// A null array is ignored, so the previous cache and dictionary stay in use.
		if(arr!=null){
			localArray=arr;

			//根据新的数据源更新内存数据池
			if(localDic==null){
				localDic=new Dictionary<int,TpveMaplevel4Proto>();
			}else{
				// The dictionary is cleared rather than replaced, so ids missing from the new
				// array stop resolving through it.
				localDic.Clear();
			}

			for(int i = 0;i<arr.tpveMaplevelItems.Count;i++){
				TpveMaplevel4Proto tmp=arr.tpveMaplevelItems[i];
				// For duplicate levelIds the last item wins in the dictionary, while the linear
				// scans in the other lookups return the first one.
				localDic[tmp.levelId]=tmp;
			}

		}
	}





	/// <summary>
	/// 众人皆可取之
	/// </summary>
	public static List<TpveMaplevel4Proto> GetList(){
		// This returns the cached list itself, not a copy, so changes made by the caller show up
		// in later lookups.
		return loadTpveMaplevel4ProtoArrayFromCsvFile().tpveMaplevelItems;
	}
/// <summary>
	/// 众人皆可取之，取得满足levelIdTmp条件的TpveMaplevel4ProtoArray对象,返回值，支持为空哦
	/// </summary>
	/// <returns>The by.</returns>
	/// <param name="levelIdTmp">LevelIdTmp.</param>
	public static TpveMaplevel4Proto GetById(int levelIdTmp){
		// The dictionary is filled only by syncServerConfig. When it is empty or misses, the
		// linear scan below runs and may return the levelId -1000 default record instead of null.
		if(localArray!=null&&localDic!=null&&localDic.Count>0){
			TpveMaplevel4Proto tcp=null;
			if(localDic.TryGetValue(levelIdTmp,out tcp)){
				return tcp;
			}
		}
		// For example, if id 7 is absent and a -1000 record exists, the -1000 record is returned.
		return getTpveMaplevel4ProtobyId(TpveMaplevel4ProtoArrayCsvHelper.loadTpveMaplevel4ProtoArrayFromCsvFile(),levelIdTmp);
	}

	/// <summary>
	/// 众人皆可取之，取得符合compareFunc的TpveMaplevel4ProtoArray对象,comapreFunc内部不要修改TpveMaplevel4Proto中的任何属性,返回值，支持为null
	/// </summary>
	/// <returns>The by.</returns>
	/// <param name="compareFunc">Compare func.</param>
	public static TpveMaplevel4Proto GetBy(Func<TpveMaplevel4Proto,bool> compareFunc){
		// Items are tested in list order and the first match is returned, so the order of the
		// source array decides among several matches.
		return getTpveMaplevel4Proto(TpveMaplevel4ProtoArrayCsvHelper.loadTpveMaplevel4ProtoArrayFromCsvFile(),compareFunc);
	}


	/// <summary>
	/// 众人皆可取之， 判断levelId对应的数据是否存在
	/// </summary>
	public static bool ExistsById(int levelIdTmp){
		// Unlike GetById, this never consults localDic and always scans the array.
		return ExistsTpveMaplevel4ProtoById(TpveMaplevel4ProtoArrayCsvHelper.loadTpveMaplevel4ProtoArrayFromCsvFile(),levelIdTmp);		
	}
	public static bool ExistsBy(Func<TpveMaplevel4Proto,bool> compareFunc){
		return	getTpveMaplevel4Proto(TpveMaplevel4ProtoArrayCsvHelper.loadTpveMaplevel4ProtoArrayFromCsvFile(),compareFunc)!=null;
	}

						/// <summary>
/// 关卡信息表
/// </summary>
	public static TpveMaplevel4ProtoArray loadTpveMaplevel4ProtoArrayFromCsvFile(){
		if(localArray!=null){
			// A cached array from either the server or the bytes file takes priority over reading
			// the CSV path.
			return localArray;
		}
		string csvFilePath="/csvfiles/Public/Common/TPVE(PVE推图)_Maplevel(关卡信息表).csv";
		// This result is not stored in localArray, so each call while the cache is empty goes
		// through the path overload again.
		return  loadTpveMaplevel4ProtoArrayFromCsvFile(csvFilePath);
	}
	public static TpveMaplevel4ProtoArray loadTpveMaplevel4ProtoArrayFromCsvFile2Memory(){
		if(localArray!=null){
			return localArray;
		}
		string csvFilePath="/csvfiles/Public/Common/TPVE(PVE推图)_Maplevel(关卡信息表).csv";
		// This variant stores the loaded array in localArray, so later lookups return it directly.
		localArray=loadTpveMaplevel4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}
	public static TpveMaplevel4ProtoArray loadTpveMaplevel4ProtoArrayFromCsvFile(string csvFilePath){
		TpveMaplevel4ProtoArray tcpa=new TpveMaplevel4ProtoArray();
		return tcpa;
	}
	/// <summary>
	/// 从给定了数据的TpveMaplevel4ProtoArray对象中，取得特定levelIdTmp对象，没有则取levelId=-1000的缺省数据
	/// </summary>
	/// <returns>The TpveMaplevel4Proto.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="levelIdTmp">LevelIdTmp.</param>
	public static TpveMaplevel4Proto getTpveMaplevel4ProtobyId(TpveMaplevel4ProtoArray tcpa,int levelIdTmp){
		// Two passes run: an exact id match first, then the -1000 default. Null is returned only
		// when both miss.
		TpveMaplevel4Proto tPicrowInfoCsv=getTpveMaplevel4Proto(tcpa,(TpveMaplevel4Proto tcp)=>{return tcp!=null&&tcp.levelId==levelIdTmp;});
		if(tPicrowInfoCsv==null){
			tPicrowInfoCsv=getTpveMaplevel4Proto(tcpa,(TpveMaplevel4Proto tcp)=>{return tcp!=null&&tcp.levelId==-1000;});
		}
		return tPicrowInfoCsv;
	}

	/// <summary>
	/// 判断levelId对应的数据是否存在
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="levelIdTmp">LevelIdTmp.</param>
	public static bool ExistsTpveMaplevel4ProtoById(TpveMaplevel4ProtoArray tcpa,int levelIdTmp){
		TpveMaplevel4Proto tPicrowInfoCsv=getTpveMaplevel4Proto(tcpa,(TpveMaplevel4Proto tcp)=>{return tcp!=null&&tcp.levelId==levelIdTmp;});
		if(tPicrowInfoCsv==null){
			tPicrowInfoCsv=getTpveMaplevel4Proto(tcpa,(TpveMaplevel4Proto tcp)=>{return tcp!=null&&tcp.levelId==-1000;});
		}
		// A -1000 default record found by the fallback does not count as the id existing.
		return	tPicrowInfoCsv!=null&&tPicrowInfoCsv.levelId==levelIdTmp;
	}

	/// <summary>
	/// 从给定了数据的TpveMaplevel4ProtoArray对象中，取得具备comparefunc功能的元素返回，无则返回null
	/// </summary>
	/// <returns>The TpveMaplevel4Proto.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.</param>
	public static TpveMaplevel4Proto getTpveMaplevel4Proto(TpveMaplevel4ProtoArray tcpa,Func<TpveMaplevel4Proto,bool> compareFunc){
		// A null array, a null item list or a null predicate gives null, the same result as
		// finding no match.
		if(tcpa==null||tcpa.tpveMaplevelItems==null||compareFunc==null){
			return null;
		}
		for(int i = 0;i<tcpa.tpveMaplevelItems.Count;i++){
			TpveMaplevel4Proto tcp=tcpa.tpveMaplevelItems[i];
			if(compareFunc(tcp)){
				return tcp;
			}
		}
		return null;
	}

	/// <summary>
	/// 返回新建的List,包含所有符合compareFunc的元素,参数无效时返回null
	/// </summary>
	/// <returns>The TpveMaplevel4Proto list.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.</param>
	public static List<TpveMaplevel4Proto> getTpveMaplevel4ProtoList(TpveMaplevel4ProtoArray tcpa,Func<TpveMaplevel4Proto,bool> compareFunc){
		if(tcpa==null||tcpa.tpveMaplevelItems==null||compareFunc==null){
			// Invalid arguments give null, but valid arguments with no match give an empty list,
			// so callers can tell the two cases apart.
			return null;
		}
		List<TpveMaplevel4Proto> resultList=new List<TpveMaplevel4Proto>();
		for(int i = 0;i<tcpa.tpveMaplevelItems.Count;i++){
			TpveMaplevel4Proto tcp=tcpa.tpveMaplevelItems[i];
			if(compareFunc(tcp)){
				resultList.Add(tcp);
			}
		}
		return resultList;
	}
	
	
	
	/// <summary>
			 /// 克隆出一个新的实例返回，所有属性值与传入的参数对象一致，但子对象是引用指向了原来的子对象
			 /// </summary>
			 public static TpveMaplevel4Proto CloneTpveMaplevel4Proto(TpveMaplevel4Proto src){
     // Only the listed properties are copied. Any property of the type that is not listed keeps
     // its default value in the clone.
     if(src==null){
     return null;
     }
		return new TpveMaplevel4Proto () {
				added_time_long = src.added_time_long ,
				levelId = src.levelId ,
				chapterId = src.chapterId ,
				chapterType = src.chapterType ,
				pkType = src.pkType ,
				levelType = src.levelType ,
				preposeLevelId = src.preposeLevelId ,
				pictureName = src.pictureName ,
				levelTitle = src.levelTitle ,
				levelDesc = src.levelDesc ,
				level = src.level ,
				levelRecovery = src.levelRecovery ,
				levelValue = src.levelValue ,
				mapId = src.mapId ,
				mapType = src.mapType ,
				goblinBatchCount = src.goblinBatchCount ,
				posX1 = src.posX1 ,
				posY1 = src.posY1 ,
				cost = src.cost ,
				abilityRequst = src.abilityRequst ,
				maxPkCountLimit = src.maxPkCountLimit ,
				dropDesc = src.dropDesc ,
				machaExp = src.machaExp ,
				exp = src.exp ,
				gold = src.gold ,
				firstDrop = src.firstDrop ,
				normalDropGiftPackId = src.normalDropGiftPackId ,
				dropShow = src.dropShow ,
				limitTime = src.limitTime ,
				requestId1 = src.requestId1 ,
				requestId2 = src.requestId2 ,
				requestId3 = src.requestId3 ,
				conditionType1 = src.conditionType1 ,
				starRequst1 = src.starRequst1 ,
				conditionType2 = src.conditionType2 ,
				starRequst2 = src.starRequst2 ,
				conditionType3 = src.conditionType3 ,
				starRequst3 = src.starRequst3 ,
				heroBornPosX = src.heroBornPosX ,
				heroBornPosY = src.heroBornPosY ,
				heroBornPosZ = src.heroBornPosZ ,
				dialogueContent = src.dialogueContent ,
				itemId = src.itemId ,
				recommendMacheTxt = src.recommendMacheTxt 
		};
	}
	

	/// <summary>
							/// 关卡信息表
							/// 将TpveMaplevel4ProtoArray序列化成本地文件,序列化后的文件名固定为TpveMaplevel4ProtoArray.bytes
							/// </summary>
							public static void saveProtobufBytes(TpveMaplevel4ProtoArray tcpa){
								// On Android and iOS the method returns without writing anything.
								if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer){
									return;
								}
		// This changes the caller's object before serialization, so the saved file always carries
		// 0 in lastUpdateTime.
		tcpa.lastUpdateTime=0;
		string path=Application.streamingAssetsPath+"/ProtoBufBytes/TpveMaplevel4ProtoArray.bytes";
			FileInfo fi=new FileInfo(path);

			// The full path is used only in the log message below.
			string di=fi.FullName;
		BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tpveMaplevelItems.Count+path+"|"+di);
		byte[] bytes= ProtoBufUtil.ProtoBufToBytes<TpveMaplevel4ProtoArray>(tcpa);

		FileUtil.WriteAllBytes(path,bytes);
	}

	/// <summary>
						/// 关卡信息表
						/// 将本地文件反序列化成TpveMaplevel4ProtoArray
						/// </summary>
						public static void loadProtobufBytes(Action<TpveMaplevel4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
		//如果是安卓或苹果平台则将读取StreamingAssets下的数据
		if(Application.platform==RuntimePlatform.Android||Application.platform==RuntimePlatform.IPhonePlayer){
			string path=Application.streamingAssetsPath+"/ProtoBufBytes/TpveMaplevel4ProtoArray.bytes";
			if(!path.Contains("://")){
				path="file://"+path;
			}	

			WWWResLoadUtil.loadProtoBufObjectByWWW<TpveMaplevel4ProtoArray>(path,loadSuccCallBack,failCallBack);
		}else{
			// On other platforms the callbacks run synchronously before this method returns, with
			// data from the cache or the CSV loader.
			TpveMaplevel4ProtoArray tcpa=loadTpveMaplevel4ProtoArrayFromCsvFile();
			if(tcpa!=null){
				if(loadSuccCallBack!=null){
					loadSuccCallBack(tcpa);
				}
			}else if(failCallBack!=null){
				// A null callback is skipped, so a failure with no failCallBack passes silently.
				failCallBack("obj is null");
			}
		}
	}

}

}
