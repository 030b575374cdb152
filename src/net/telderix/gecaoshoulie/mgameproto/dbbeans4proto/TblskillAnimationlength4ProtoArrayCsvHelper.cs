/*
 * Keeps a static in-memory copy of the skill animation-length table and answers lookups on it by
 * animation id or by a caller-supplied predicate. Data enters the cache in two ways.
 * loadProtobufBytes reads a protobuf bytes file from streaming assets through a WWW loader on
 * Android and iOS, and uses the CSV loader on other platforms. syncServerConfig replaces the array
 * and rebuilds an id-keyed dictionary. Every public query calls
 * loadTblskillAnimationlength4ProtoArrayFromCsvFile, which returns the cached array when one is
 * set, so the order of loading calls decides what queries see. saveProtobufBytes writes the array
 * back to the bytes file on non-mobile platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using UnityEngine.SceneManagement;
using ProtoBuf;
using BlGameProto;
using ICSharpCode.SharpZipLib.Zip;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// All members are static, so the cached table and its index are shared by every caller in the
	/// process.
	/// </summary>
	public class TblskillAnimationlength4ProtoArrayCsvHelper{

		#region 变量


		#endregion

		#region 初始化和单局初始化数据


		#endregion


		#region 关卡相关方法


		#endregion



		#region 本地csv获取数据
	

		#endregion

		#region 使用protobuf-net后的新代码

		/// <summary>
		/// 本地工具表缓存
		/// </summary>
		static TblskillAnimationlength4ProtoArray localArray= null;
		/// <summary>
		/// Id-keyed index of localArray that only syncServerConfig fills; loadBytesOnAndroidOrIOS
		/// and the memory loader set localArray without building it.
		/// </summary>
		static Dictionary<int,TblskillAnimationlength4Proto> localDic= null;

		/// <summary>
		/// 查询array不存在的id
		/// </summary>
		static HashSet<int> notExistIdList = new HashSet<int>();

		//安卓使用
		/// <summary>
		/// 程序启动后的第一次加载数据库
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			
			// localArray is assigned only inside the success callback, so queries made before that
			// callback runs take the uncached path.
			TblskillAnimationlength4ProtoArrayCsvHelper.loadProtobufBytes((obj) => {
				
				localArray = obj;
			}, (msg) => {
				
				// On failure the error is only logged and the cache keeps whatever it held before.
				BLDebug.LogError ("TblskillAnimationlength4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" +msg);
			});
		}

		//提供服务器更新的方法，同时外部调用此方法同时需要做保存控制
		public static void syncServerConfig(TblskillAnimationlength4ProtoArray arr){
			// A null argument is ignored, leaving the previous array and dictionary in place.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TblskillAnimationlength4Proto> ();
				} else {
					// The dictionary is cleared rather than merged, so ids missing from the new
					// array do not remain from an earlier sync.
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tblskillAnimationlengthItems.Count; i++) {
					
					TblskillAnimationlength4Proto tmp = arr.tblskillAnimationlengthItems [i];
					// Indexer assignment instead of Add means duplicate ids do not throw; two
					// items with animationId 5 leave the later one in the dictionary.
					localDic [tmp.animationId] = tmp;
				}
			}
		}

		/// <summary>
		/// 获取列表
		/// </summary>
		/// <returns>The list.</returns>
		public static List<TblskillAnimationlength4Proto> GetList(){
			
			// Yields the items of whichever array the loader returns, which is the cached one once
			// it is set.
			TblskillAnimationlength4ProtoArray array = loadTblskillAnimationlength4ProtoArrayFromCsvFile ();
			return array.tblskillAnimationlengthItems;

		}

		/// <summary>
		/// 通过id获取单个对象
		/// </summary>
		/// <returns>The by identifier.</returns>
		/// <param name="animationIdTmp">Identifier.</param>
		public static TblskillAnimationlength4Proto GetById(int animationIdTmp){
			//优先使用内存
			if (localArray != null && localDic != null && localDic.Count > 0) {

				TblskillAnimationlength4Proto value = null;
				// The dictionary is consulted only when it has at least one entry; a miss does not
				// return null but falls through to the linear scan below.
				if (localDic.TryGetValue (animationIdTmp, out value)) {
					return value;
				}

			}

			// Linear search returns the exact match, else the item whose animationId is -1000,
			// else null.
			TblskillAnimationlength4ProtoArray array = loadTblskillAnimationlength4ProtoArrayFromCsvFile();
			return getTblskillAnimationlength4ProtobyId(array,animationIdTmp);

		}

		/// <summary>
		/// 根据委托方法获取
		/// </summary>
		/// <returns>The by.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static TblskillAnimationlength4Proto GetBy(Func<TblskillAnimationlength4Proto,bool> compareFunc){

			// Returns the first item in list order for which compareFunc is true, or null.
			TblskillAnimationlength4ProtoArray array = loadTblskillAnimationlength4ProtoArrayFromCsvFile();
			return getTblskillAnimationlength4Proto(array,compareFunc);

		}


		/// <summary>
		/// 是否存在结果
		/// </summary>
		/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="animationIdTmp">Identifier.</param>
		public static bool ExistsById(int animationIdTmp){

			// Because the by-id check also accepts the -1000 entry, this is true for any id
			// whenever that entry exists.
			TblskillAnimationlength4ProtoArray array = loadTblskillAnimationlength4ProtoArrayFromCsvFile();
			return ExistsTblskillAnimationlength4ProtoById(array,animationIdTmp);

		}

		/// <summary>
		/// 是否存在结果
		/// </summary>
		/// <returns><c>true</c>, if a matching entry exists, <c>false</c> otherwise.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy(Func<TblskillAnimationlength4Proto,bool> compareFunc){

			TblskillAnimationlength4ProtoArray array = loadTblskillAnimationlength4ProtoArrayFromCsvFile();
			return getTblskillAnimationlength4Proto(array,compareFunc)!=null;

		}


		/// <summary>
		/// 载入工具表
		/// </summary>
		/// <returns>The TblskillAnimationlength4Proto array from csv file.</returns>
		public static TblskillAnimationlength4ProtoArray loadTblskillAnimationlength4ProtoArrayFromCsvFile() {

			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Animationlength(技能动作时间表).csv";
			return loadTblskillAnimationlength4ProtoArrayFromCsvFile (csvFilePath);
		}


		/// <summary>
		/// 仅载入到内存里，没有其他任何操作
		/// </summary>
		/// <returns>The TblskillAnimationlength4Proto array from csv file1.</returns>
		public static TblskillAnimationlength4ProtoArray loadTblskillAnimationlength4ProtoArrayFromCsvFile2Memory() {

			// Unlike the parameterless loader, this stores its result in localArray, so later
			// calls return the same instance.
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Animationlength(技能动作时间表).csv";
			localArray = loadTblskillAnimationlength4ProtoArrayFromCsvFile (csvFilePath);

			return localArray;
		}

		/// <summary>
		/// 自定义方式载入工具表
		/// </summary>
		/// <returns>The TblskillAnimationlength4Proto array from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TblskillAnimationlength4ProtoArray loadTblskillAnimationlength4ProtoArrayFromCsvFile(string csvFilePath) {

			TblskillAnimationlength4ProtoArray arr = new TblskillAnimationlength4ProtoArray ();
			return arr;
				
		}



		/// <summary>
		///  根据ID查询
		/// </summary>
		/// <returns>The tblskill animationlength4 protoby identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="animationIdTmp">Animation identifier temporary.</param>
		public static TblskillAnimationlength4Proto getTblskillAnimationlength4ProtobyId(TblskillAnimationlength4ProtoArray tcpa,int animationIdTmp) {

			// First pass looks for an exact animationId match; the predicate skips null list
			// entries.
			TblskillAnimationlength4Proto  tcp = getTblskillAnimationlength4Proto(tcpa,(tmp)=>{
				return tmp!=null&&tmp.animationId == animationIdTmp;
			});
			// The second scan for -1000 runs only on a miss, so an unknown id costs two full
			// passes over the list.
			if (tcp == null) {
				//查询默认
				tcp = getTblskillAnimationlength4Proto(tcpa,(tmp)=>{
					return tmp!=null&&tmp.animationId == -1000;
				});
			}
			return tcp;
				
		}

		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <returns><c>true</c>, if tblskill animationlength4 protoby identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="animationIdTmp">Animation identifier temporary.</param>
		public static bool ExistsTblskillAnimationlength4ProtoById(TblskillAnimationlength4ProtoArray tcpa,int animationIdTmp) {

			TblskillAnimationlength4Proto  tcp = getTblskillAnimationlength4Proto(tcpa,(tmp)=>{
				return tmp!=null&&tmp.animationId == animationIdTmp;
			});

			if (tcp == null) {
				//查询默认
				tcp = getTblskillAnimationlength4Proto(tcpa,(tmp)=>{
					return tmp!=null&&tmp.animationId == -1000;
				});
			}

			return tcp!=null;

		}

		/// <summary>
		/// 根据委托方法查询
		/// </summary>
		/// <returns>The tblskill animationlength4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static TblskillAnimationlength4Proto getTblskillAnimationlength4Proto(TblskillAnimationlength4ProtoArray tcpa,Func<TblskillAnimationlength4Proto,bool> compareFunc){

			// Any null input gives null, the same result as no match, so callers cannot tell the
			// two apart.
			if (tcpa == null || tcpa.tblskillAnimationlengthItems == null || compareFunc == null) {
				return null;
			}

			// Scans in list order and stops at the first hit, so when several items match, the
			// earliest one wins.
			for (int i = 0; i < tcpa.tblskillAnimationlengthItems.Count; i++) {

				TblskillAnimationlength4Proto tcp = tcpa.tblskillAnimationlengthItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}

			}

			return null;
		}
		
		/// <summary>
		/// 使用委托方法过滤结果
		/// </summary>
		/// <returns>The TblskillAnimationlength4Proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<TblskillAnimationlength4Proto> getTblskillAnimationlength4ProtoList(TblskillAnimationlength4ProtoArray tcpa,Func<TblskillAnimationlength4Proto,bool> compareFunc){

			// Null inputs give null, while a valid array with no matches gives an empty list.
			if (tcpa == null || tcpa.tblskillAnimationlengthItems == null || compareFunc == null) {
				return null;
			}

			List<TblskillAnimationlength4Proto> resultList = new List<TblskillAnimationlength4Proto>();
			for (int i = 0; i < tcpa.tblskillAnimationlengthItems.Count; i++) {

				TblskillAnimationlength4Proto tcp = tcpa.tblskillAnimationlengthItems [i];
				if (compareFunc (tcp)) {
					resultList.Add(tcp);
				}

			}

			return resultList;
		}

		/// <summary>
		/// Copies the scalar fields and appends each keyframe list of src into the new object's own
		/// lists rather than assigning the list references.
		/// </summary>
		public static TblskillAnimationlength4Proto CloneTblskillAnimationlength4Proto(TblskillAnimationlength4Proto src){

			if (src == null) {
				return null;
			}

			TblskillAnimationlength4Proto n = new TblskillAnimationlength4Proto ();
			n.added_time_long = src.added_time_long;
			n.animationId = src.animationId;
			n.modelName = src.modelName;
			n.actionName = src.actionName;
			n.animationLength = src.animationLength;
			n.animationPostionXIntangent.AddRange (src.animationPostionXIntangent);
			n.animationPostionXOuttangent.AddRange (src.animationPostionXOuttangent);
			n.animationPostionXTime.AddRange (src.animationPostionXTime);
			n.animationPostionXValue.AddRange (src.animationPostionXValue);
			n.animationPostionZIntangent.AddRange (src.animationPostionZIntangent);
			n.animationPostionZOuttangent.AddRange (src.animationPostionZOuttangent);
			n.animationPostionZTime.AddRange (src.animationPostionZTime);
			n.animationPostionZValue.AddRange (src.animationPostionZValue);

			return n;
		}

		/// <summary>
		/// 保存TblskillAnimationlength4Proto_CsvHelper对象数据到本地
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TblskillAnimationlength4ProtoArray tcpa){

			// Returns without writing on Android and iOS; there the bytes file is only read,
			// through the WWW path in loadProtobufBytes.
			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// lastUpdateTime is zeroed on the passed array itself before serializing, so the
			// caller's object changes too.
			tcpa.lastUpdateTime = 0;

			string path = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillAnimationlength4ProtoArray.bytes";
		
			FileInfo fileInfo = new FileInfo(path);
			string tmp = fileInfo.FullName;

			BLDebug.LogWarning ("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.tblskillAnimationlengthItems.Count+path+"|"+tmp);

			// Serializes the whole array with protobuf-net and writes it to the same path that
			// loadProtobufBytes reads on mobile.
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TblskillAnimationlength4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (path, bytes);

		}

		/// <summary>
		/// 读取该类对应的Protobuf数据
		/// </summary>
		/// <returns>The TblskillAnimationlength4Proto_CsvHelper from proto bytes.</returns>
		public static void loadProtobufBytes(Action<TblskillAnimationlength4ProtoArray> loadSuccCallBack,Action<string> failCallBack){

			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillAnimationlength4ProtoArray.bytes";

				if (!path.Contains ("://"))
					path = "file://" + path;
			
				WWWResLoadUtil.loadProtoBufObjectByWWW <TblskillAnimationlength4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
			

				// On other platforms the table comes from the cached array or the CSV loader
				// synchronously, so the callbacks run before this method returns.
				TblskillAnimationlength4ProtoArray tcpa = loadTblskillAnimationlength4ProtoArrayFromCsvFile ();
				if (tcpa != null) {

					if (loadSuccCallBack != null) {
						loadSuccCallBack (tcpa);
					}
				} else {
					// Each callback is optional; a null one is skipped and the result is dropped
					// silently.
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}

		#endregion

	}
}
