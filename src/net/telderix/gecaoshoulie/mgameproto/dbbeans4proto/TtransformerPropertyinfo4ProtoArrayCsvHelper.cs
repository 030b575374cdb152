/*
 * Holds the mecha property table in static memory and answers lookups against it: a whole array is
 * installed either by the asynchronous bytes load on Android and iOS (loadBytesOnAndroidOrIOS) or
 * by syncServerConfig, which also builds an id index. Every query goes through
 * loadTtransformerPropertyinfo4ProtoArrayFromCsvFile, which returns the cached array when one is
 * set. The query helpers then scan its item list with a predicate. Only GetById uses the id index.
 * The save and load pair moves the array to and from a protobuf file under the streaming assets
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;


/// <summary>
/// 类名：TtransformerPropertyinfo4ProtoArrayCsvHelper
/// 机甲属性表管理器 机甲属性表
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
/// <summary>
/// Static-only helper: all state lives in the static fields below and is shared by every caller,
/// with no locking.
/// </summary>
public class TtransformerPropertyinfo4ProtoArrayCsvHelper {

	/// <summary>
	/// Cached table. Once set, every load method returns it instead of building a new array.
	/// </summary>
	static TtransformerPropertyinfo4ProtoArray localArray=null;


	/// <summary>
	/// Index from mechaId to item. It is filled only by syncServerConfig, so after a bytes-only
	/// load it stays null and GetById falls back to a linear scan.
	/// </summary>
	static Dictionary<int,TtransformerPropertyinfo4Proto> localDic=null;


	static HashSet<int> notExistIdList=new HashSet<int>();


	/// <summary>
	/// Starts an asynchronous load: localArray is set later, when the success callback runs.
	/// Queries made before then do not see the loaded data.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){

			// On a failed load the callback only logs the message, and localArray keeps its
			// previous value.
			loadProtobufBytes(
					(TtransformerPropertyinfo4ProtoArray obj)
					=> {
					localArray = obj;
					}, 
			(string msg)
			=> {
					BLDebug.LogError("TtransformerPropertyinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
					});
		}


		/// <summary>
		/// A null argument is ignored, so the previous array and index remain in force.
		/// </summary>
		public static void syncServerConfig(TtransformerPropertyinfo4ProtoArray arr){
			if (arr != null) {
				localArray = arr;
				//
				if (localDic == null) {
					localDic = new Dictionary<int,TtransformerPropertyinfo4Proto> ();
				} else {
					// The existing index is cleared rather than replaced, so ids missing from the
					// new array do not survive from the old one.
					localDic.Clear ();
				}

				for (int k = 0; k < arr.ttransformerPropertyinfoItems.Count; k++) {
					TtransformerPropertyinfo4Proto item = arr.ttransformerPropertyinfoItems [k];
					// Indexer assignment means duplicate mechaIds do not throw: the item appearing
					// later in the list wins, e.g. ids [5, 7, 5] leave the second 5 in the index.
					localDic [item.mechaId] = item;
				}
			}
		}

		//GetList()、GetById、GetBy、ExistsById、ExistsBy【这五个函数为五个不同查询函数，统一的编写模板】
		public static List<TtransformerPropertyinfo4Proto> GetList() {
			// Returns the cached list itself, not a copy, so adding or removing items through it
			// changes what every later query sees.
			TtransformerPropertyinfo4ProtoArray tcpa = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile ();
			return tcpa.ttransformerPropertyinfoItems;
		}

		/// <summary>
		/// 快速索引，只能查询MechaId
		/// </summary>
		/// <param name="mechaIdTmp">Mecha identifier tmp.</param>
		public static TtransformerPropertyinfo4Proto GetById(int mechaIdTmp) {
			// The index is consulted only when both the array and a non-empty index exist. A miss
			// here, including an id absent from the server data, continues to the scan below
			// rather than returning null.
			if (localArray != null && localDic != null&&localDic.Count>0) {

				TtransformerPropertyinfo4Proto target =null;
				bool ret=localDic.TryGetValue (mechaIdTmp,out target);
				if(ret){
					return target;
				}
			}
			TtransformerPropertyinfo4ProtoArray tcpa = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile ();
			
			// The scan may return the row with mechaId -1000 instead of null when the requested id
			// is absent.
			return getTtransformerPropertyinfo4ProtobyId (tcpa, mechaIdTmp);
		}


		public static TtransformerPropertyinfo4Proto GetBy(Func<TtransformerPropertyinfo4Proto, bool> compareFunc) {


			
			// First match in list order is returned, so with several matching rows the earliest
			// one wins. Returns null when nothing matches or compareFunc is null.
			TtransformerPropertyinfo4ProtoArray tcpa = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile ();

			return getTtransformerPropertyinfo4Proto (tcpa, compareFunc);
		}

		/// <summary>
		/// Uses the same -1000 fallback as GetById, so this returns true for every id whenever a
		/// -1000 row is present.
		/// </summary>
		public static bool ExistsById(int mechaIdTmp) {
			TtransformerPropertyinfo4ProtoArray tcpa = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile ();
			
			return ExistsTtransformerPropertyinfo4ProtoById (tcpa, mechaIdTmp);
		}

		public static bool ExistsBy(Func<TtransformerPropertyinfo4Proto, bool> compareFunc) {

			


			
			// Unlike ExistsById, there is no fallback row here: the result is true only if some
			// item satisfies compareFunc.
			TtransformerPropertyinfo4ProtoArray tcpa = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile ();
			TtransformerPropertyinfo4Proto target = getTtransformerPropertyinfo4Proto (tcpa, compareFunc);
			return target != null;
		}


		//【加载Array函数（包含加载配置的具体实现，只能修改具体实现部分的代码）】
		public static TtransformerPropertyinfo4ProtoArray loadTtransformerPropertyinfo4ProtoArrayFromCsvFile(){
			// Without a cached array, each call builds a fresh result from the path overload and
			// does not store it, so repeated queries repeat that work.
			if (localArray != null) {
				return localArray;
			}





			string csv_file_path = @"/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Propertyinfo(机甲属性表).csv";
			TtransformerPropertyinfo4ProtoArray tcpa = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile(csv_file_path);







			return tcpa;



		}
		public static TtransformerPropertyinfo4ProtoArray loadTtransformerPropertyinfo4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}





			string csv_file_path = @"/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Propertyinfo(机甲属性表).csv";
			// Differs from the method above only in storing the result in localArray, so later
			// queries reuse it.
			localArray = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile(csv_file_path);


			return localArray;



		}

		public static TtransformerPropertyinfo4ProtoArray loadTtransformerPropertyinfo4ProtoArrayFromCsvFile(String csvFilePath){


			TtransformerPropertyinfo4ProtoArray tcpa = new TtransformerPropertyinfo4ProtoArray ();

			return tcpa;

		}


		//【实用函数】



		//【核心算法：getTTransformerPropertyinfo4Protobyid = (索引出TTransformerPropertyinfo4Proto) + (取ID域成员值)】
		public static TtransformerPropertyinfo4Proto getTtransformerPropertyinfo4ProtobyId(TtransformerPropertyinfo4ProtoArray tcpa, int mechaIdTmp){

				
				// The predicate rejects null entries, so a list containing nulls is scanned
				// without throwing.
				TtransformerPropertyinfo4Proto tcp = getTtransformerPropertyinfo4Proto(tcpa,(TtransformerPropertyinfo4Proto tcp_arg)=>{
						if(tcp_arg!=null && tcp_arg.mechaId==mechaIdTmp){
								return true;
							}
						return false;
						});
				// Fallback step: if no row has the requested id, the row whose mechaId is -1000 is
				// returned instead. For example, asking for 42 in a table of ids {1, -1000} yields
				// the -1000 row, and null comes back only when neither exists.
				if (tcp == null) {
					tcp = getTtransformerPropertyinfo4Proto(tcpa,(TtransformerPropertyinfo4Proto tcp_arg)=>{
						if(tcp_arg!=null && tcp_arg.mechaId==-1000){
							return true;
						}
						return false;
					});		
				}

				return tcp;
		}







			//【核心算法：ExistsTtransformerPropertyinfo4ProtoById = (索引出TTransformerPropertyinfo4Proto) + (判断是否存在)】
			public static bool ExistsTtransformerPropertyinfo4ProtoById(TtransformerPropertyinfo4ProtoArray tcpa, int mechaIdTmp){


				
				TtransformerPropertyinfo4Proto tcp = getTtransformerPropertyinfo4Proto (tcpa,(TtransformerPropertyinfo4Proto tcp_arg)=> {
					if(tcp_arg!=null && tcp_arg.mechaId==mechaIdTmp){
						return true;
					}
					return false;
				});
				if (tcp == null) {
					tcp = getTtransformerPropertyinfo4Proto (tcpa,(TtransformerPropertyinfo4Proto tcp_arg)=> {
						if(tcp_arg!=null && tcp_arg.mechaId==-1000){
							return true;
						}
						return false;
					});	
				}
				// True also when only the -1000 fallback row was found.
				return tcp != null;
			}

		/// <summary>
		/// Gets the TTransformerPropertyinfo4Proto.
		/// 传入TtransformerPropertyinfo4ProtoArray和compareFunc比较函数，
		/// 获取对应两个参数一一匹配的TTransformerPropertyinfo4Proto并返回对应数据
		/// </summary>
		/// <returns>The TTransformerPropertyinfo4Proto.</returns>
		/// <param name="tcpa">TtransformerPropertyinfo4ProtoArray</param>
		/// <param name="compareFunc">比较函数 传入TTransformerPropertyinfo4Proto类型返回bool型 方法</param>

		public static TtransformerPropertyinfo4Proto getTtransformerPropertyinfo4Proto(TtransformerPropertyinfo4ProtoArray tcpa, Func<TtransformerPropertyinfo4Proto,bool> compareFunc) {
			// Null array, null item list or null predicate all give null, the same result as "no
			// match".
			if (tcpa == null || tcpa.ttransformerPropertyinfoItems == null || compareFunc == null) {
				return null;
			}
			for (int index = 0; index < tcpa.ttransformerPropertyinfoItems.Count; index++) {
				TtransformerPropertyinfo4Proto targetInArray = tcpa.ttransformerPropertyinfoItems[index];
				if (compareFunc (targetInArray)) {
					return targetInArray;
				}
			}
			return null;

		}







		/// <summary>
		/// 通过条件函数 获取全部满足条件的TTransformerPropertyinfo4Proto的列表list
		/// </summary>
		/// <returns> TTransformerPropertyinfo4Proto的列表</returns>
		/// <param name="tcpa">TtransformerPropertyinfo4ProtoArray</param>
		/// <param name="compareFunc"> 条件比较函数</param>
		public static List<TtransformerPropertyinfo4Proto> getTtransformerPropertyinfo4ProtoList(TtransformerPropertyinfo4ProtoArray tcpa, Func<TtransformerPropertyinfo4Proto,bool> compareFunc) {
			// Null input yields null, while valid input with no matches yields an empty list;
			// callers must handle both.
			if (tcpa == null || tcpa.ttransformerPropertyinfoItems == null || compareFunc == null) {
				return null;
			}
			List<TtransformerPropertyinfo4Proto> retList = new List<TtransformerPropertyinfo4Proto> ();
			for (int index = 0; index < tcpa.ttransformerPropertyinfoItems.Count; index++) {
				TtransformerPropertyinfo4Proto targetInArray = tcpa.ttransformerPropertyinfoItems[index];
				if (compareFunc (targetInArray)) {
					retList.Add (targetInArray);
				}
			}
			return retList;
		}



		/// <summary>
		/// 克隆TtransformerPropertyinfo4Proto类型
		/// </summary>
		/// <returns>The TTransformerPropertyinfo4Proto.</returns>
		/// <param name="src">T transformer property info 4 proto.</param>
		public static TtransformerPropertyinfo4Proto CloneTtransformerPropertyinfo4Proto(TtransformerPropertyinfo4Proto src) {
			if (src == null) {
				return null;
			}
			// Copies each listed field one by one into a new object. Fields not named here keep
			// their default values in the copy.
			return new TtransformerPropertyinfo4Proto () {
				added_time_long = src.added_time_long,
				mechaId = src.mechaId,
				mechaTitle = src.mechaTitle,
				mechaName = src.mechaName,
				publicOpen = src.publicOpen,
				propType = src.propType,
				shanghaiType = src.shanghaiType,
				potential = src.potential,
				attrShengmingzizhi = src.attrShengmingzizhi,
				attrGongjizizhi = src.attrGongjizizhi,
				attrChuantouzizhi = src.attrChuantouzizhi,
				attrFangyuzizhi = src.attrFangyuzizhi,
				attrBaojizizhi = src.attrBaojizizhi,
				attrBaoshangzizhi = src.attrBaoshangzizhi,
				attrNengliangshangxian = src.attrNengliangshangxian,
				attrShengmingshangxian = src.attrShengmingshangxian,
				attrWuligongji = src.attrWuligongji,
				attrNenglianggongji = src.attrNenglianggongji,
				attrWulifangyu = src.attrWulifangyu,
				attrNengliangfangyu = src.attrNengliangfangyu,
				attrWulichuantou = src.attrWulichuantou,
				attrNengliangchuantou = src.attrNengliangchuantou,
				attrBaoji = src.attrBaoji,
				attrBaojishanghai = src.attrBaojishanghai,
				attrBaojidikang = src.attrBaojidikang,
				attrBaoshangjianmian = src.attrBaoshangjianmian,
				starAttrShengmingshangxian = src.starAttrShengmingshangxian,
				starAttrWuligongji = src.starAttrWuligongji,
				starAttrNenglianggongji = src.starAttrNenglianggongji,
				starAttrWulifangyu = src.starAttrWulifangyu,
				starAttrNengliangfangyu = src.starAttrNengliangfangyu,
				starAttrWulichuantou = src.starAttrWulichuantou,
				starAttrNengliangchuantou = src.starAttrNengliangchuantou,
				starAttrBaoji = src.starAttrBaoji,
				starAttrBaojishanghai = src.starAttrBaojishanghai,
				starAttrBaojidikang = src.starAttrBaojidikang,
				starAttrBaoshangjianmian = src.starAttrBaoshangjianmian,
				attrNenglianghuifusudu = src.attrNenglianghuifusudu,
				attrGongjihuifunengliang = src.attrGongjihuifunengliang,
				attrYidongsudu = src.attrYidongsudu,
				attrHudun = src.attrHudun,
				attrTipo = src.attrTipo,
				attrKongzhishuaijianzhishu = src.attrKongzhishuaijianzhishu,
				attrJinzhanshanghaijianmian = src.attrJinzhanshanghaijianmian,
				initLevel = src.initLevel,
				initStarLevel = src.initStarLevel,
				initColour = src.initColour,
				starType = src.starType,
				outputDesc = src.outputDesc,
				expendCard = src.expendCard,
				expendId = src.expendId,
				num = src.num,
				aileixing = src.aileixing,
				headIcon = src.headIcon,
				resource = src.resource,
				resource1 = src.resource1,
				modelName = src.modelName,
				modelSize = src.modelSize,
				zhanshiXoffset = src.zhanshiXoffset,
				zhanshiYoffset = src.zhanshiYoffset,
				zhanshiZoffset = src.zhanshiZoffset,
				teamModelSize = src.teamModelSize,
				teamOffsetY = src.teamOffsetY,
				teamIdleName = src.teamIdleName,
				mobai = src.mobai,
				mechaTxt = src.mechaTxt
			};
		}

		/// <summary>
		/// 保存TtransformerPropertyinfo4ProtoArray.proto对象到硬盘上文件 存储为proto格式的bytes
		/// </summary>
		/// <param name="tcpa">Tcp.</param>
		public static void saveProtobufBytes(TtransformerPropertyinfo4ProtoArray tcpa) {
			// Writing is skipped on Android and iOS, where this streaming assets path is read
			// through the WWW loader instead.
			if (Application.platform == RuntimePlatform.Android ||
				Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Resets lastUpdateTime on the caller's own object before serialising, so the
			// passed-in array is modified. tcpa must not be null, since it is used without a
			// check.
			tcpa.lastUpdateTime = 0;

			// The same path that loadProtobufBytes reads on mobile, so a file saved here is what
			// those builds load.
			string destDir = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerPropertyinfo4ProtoArray.bytes";
		FileInfo fi = new FileInfo(destDir);
		string fullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.ttransformerPropertyinfoItems.Count+destDir+"|"+fullName);
			byte[] bytes=ProtoBufUtil.ProtoBufToBytes<TtransformerPropertyinfo4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (destDir, bytes);

		}



		/// <summary>
		/// 加载TtransformerPropertyinfo4ProtoArray.bytes对应的TtransformerPropertyinfo4ProtoArray.proto对象
		/// </summary>
		/// <param name="loadSuccCallBack">Load success call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TtransformerPropertyinfo4ProtoArray> loadSuccCallBack, Action<String> failCallBack) {
			// Mobile builds read the bytes asynchronously through WWWResLoadUtil. Every other
			// platform answers synchronously, invoking a callback before this method returns.
			if (Application.platform == RuntimePlatform.IPhonePlayer||
				Application.platform == RuntimePlatform.Android) {

				string sourceDir= Application.streamingAssetsPath + "/ProtoBufBytes/TtransformerPropertyinfo4ProtoArray.bytes";
				if (!sourceDir.Contains ("://")) {
					sourceDir = "file://" + sourceDir;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerPropertyinfo4ProtoArray>(sourceDir, loadSuccCallBack, failCallBack);
			} else {
				// Desktop and editor builds skip the bytes file and take the cached or freshly
				// built array. The failure callback runs only if that result is null.
				TtransformerPropertyinfo4ProtoArray tcpa = loadTtransformerPropertyinfo4ProtoArrayFromCsvFile();
			if (tcpa != null) {
				if (loadSuccCallBack != null) {
					loadSuccCallBack (tcpa);
				}
			} else {
				if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			}

			}


		}

}

}
