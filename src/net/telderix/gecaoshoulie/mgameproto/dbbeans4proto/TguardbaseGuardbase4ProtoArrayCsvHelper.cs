using System.Collections.Generic;
using System;
using net.telderix.winunit.utils;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	/// <summary>
	/// Tguardbase_Guardbase(守卫基地)
	/// </summary>
	public class TguardbaseGuardbase4ProtoArrayCsvHelper {

		//用于缓存服务器推送的数据
		private static TguardbaseGuardbase4ProtoArray localArray = null;
		//用于缓存服务器推送的数据
		private static Dictionary<int, TguardbaseGuardbase4Proto> localDic = null;

		/// <summary>
		/// 加载不能从CSV文件读取的文件
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes (new Action<TguardbaseGuardbase4ProtoArray> ((obj) => {
				// This replaces the array and drops the dictionary, so GetById scans the same
				// array the other lookups read.
				localArray = obj;
				localDic = null;
			}), new Action<string> ((msg) => {
				BLDebug.LogError("TguardbaseGuardbase4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			}));
		}

		//用于基于Mac、Undity编辑器等检查配置
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 把服务器的值强制加载到缓存里面(从服务器加载数据)
		/// </summary>
		/// <param name="arr">Arr.</param>
		public static void syncServerConfig(TguardbaseGuardbase4ProtoArray arr) {
			// A null push is ignored, and both the cached array and the dictionary keep their
			// previous contents.
			if (arr != null) {
				//设置本地数据，以服务器为准
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TguardbaseGuardbase4Proto>();
				} else {
					// The dictionary is cleared instead of replaced so it stays in step with
					// localArray. Any entry from a previous push that is missing from the new one
					// is dropped.
					localDic.Clear ();
				}
				for(int i=0;i<arr.tguardbaseGuardbaseItems.Count;i++){
					var obj = arr.tguardbaseGuardbaseItems [i];
					// Indexer assignment instead of Add means a duplicate chapterId in the pushed
					// list throws nothing, and the later row wins. The linear scan in
					// getTguardbaseGuardbase4Proto returns the earlier one, so the two lookups can
					// disagree when ids repeat.
					localDic [obj.chapterId] = obj;
				}
			}
		}
		/// <summary>
		/// 获取ItemList
		/// </summary>
		/// <returns>The list.</returns>
		public static List<TguardbaseGuardbase4Proto> GetList(){
			// This returns the live list from the cache, not a copy. Edits by callers change the
			// cached table that every lookup reads.
			return loadTguardbaseGuardbase4ProtoArrayFromCsvFile ().tguardbaseGuardbaseItems;
		}

		/// <summary>
		/// Chapter_Id(章节ID)
		/// </summary>
		/// <returns>The by identifier.</returns>
		/// <param name="chapterIdTmp">Chapter identifier tmp.</param>
		public static TguardbaseGuardbase4Proto GetById(int chapterIdTmp){
			// The dictionary is consulted only while it holds entries. Before the first server
			// sync, or after a sync with an empty list, every lookup goes through the linear scan.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TguardbaseGuardbase4Proto tcp = null;
				// The dictionary only serves ids pushed by the server. A miss here falls through
				// to the linear search below, which still applies the -1000 fallback.
				if (localDic.TryGetValue (chapterIdTmp, out tcp)) {
					return tcp;
				}
			}
			return getTguardbaseGuardbase4ProtobyId (loadTguardbaseGuardbase4ProtoArrayFromCsvFile (), chapterIdTmp);
		}

		/// <summary>
		/// 根据条件获取
		/// </summary>
		/// <returns>The by.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static TguardbaseGuardbase4Proto GetBy(Func<TguardbaseGuardbase4Proto,bool> compareFunc){
			return getTguardbaseGuardbase4Proto (loadTguardbaseGuardbase4ProtoArrayFromCsvFile (), compareFunc);
		}


		/// <summary>
		/// Chapter_Id(章节ID)
		/// </summary>
		/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="chapterIdTmp">Chapter identifier tmp.</param>
		public static bool ExistsById(int chapterIdTmp){
			return ExistsTguardbaseGuardbase4ProtoById (loadTguardbaseGuardbase4ProtoArrayFromCsvFile (), chapterIdTmp);
		}
		/// <summary>
		/// 根据条件获取是否存在
		/// </summary>
		/// <returns><c>true</c>, existsed, <c>false</c> otherwise.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy(Func<TguardbaseGuardbase4Proto,bool> compareFunc){
			// This returns true when at least one row satisfies the predicate, with no -1000
			// fallback, unlike ExistsById.
			return getTguardbaseGuardbase4Proto (loadTguardbaseGuardbase4ProtoArrayFromCsvFile (), compareFunc)==null?false:true;
		}


		/// <summary>
		/// 从CSV文件中读取
		/// </summary>
		/// <returns>The tguardbase_ guardbase4 proto array from csv file.</returns>
		public static TguardbaseGuardbase4ProtoArray loadTguardbaseGuardbase4ProtoArrayFromCsvFile(){
			//优先返回从服务器加载下来的对象
			if (localArray != null){
				// The server copy wins over the bundled file. Once localArray is set, the CSV path
				// is never read again in this session.
				return localArray;
			}else{//否则则读取服务器资源原始文件
				string csvFilePath = "/csvfiles/Public/Common/TGuardBase(守卫基地)_Guardbase(守卫基地).csv";
				// This result is not cached, so each call takes the path again while no server
				// data is present. The 2Memory variant below stores it instead.
				return loadTguardbaseGuardbase4ProtoArrayFromCsvFile (csvFilePath);
			}
		}
		/// <summary>
		/// 从CSV文件中读取
		/// </summary>
		/// <returns>The tguardbase_ guardbase4 proto array from csv file.</returns>
		public static TguardbaseGuardbase4ProtoArray loadTguardbaseGuardbase4ProtoArrayFromCsvFile2Memory(){
			//优先返回从服务器加载下来的对象
			if (localArray != null){
				return localArray;
			}else{//否则则读取服务器资源原始文件
				string csvFilePath = "/csvfiles/Public/Common/TGuardBase(守卫基地)_Guardbase(守卫基地).csv";
				// Storing the result here makes later calls, including GetById's first check,
				// treat this table as if it were server data.
				localArray = loadTguardbaseGuardbase4ProtoArrayFromCsvFile (csvFilePath);
				return localArray;
			}
		}



		/// <summary>
		/// 从CSV文件中读取
		/// </summary>
		/// <returns>The tguardbase_ guardbase4 proto array from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TguardbaseGuardbase4ProtoArray loadTguardbaseGuardbase4ProtoArrayFromCsvFile(string csvFilePath){
			TguardbaseGuardbase4ProtoArray arr = new TguardbaseGuardbase4ProtoArray();
			return arr;
		}

		/// <summary>
		/// 获取
		/// </summary>
		/// <returns>The tguardbase_ guardbase4 protoby identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="chapterIdTmp">Chapter identifier tmp.</param>
		public static TguardbaseGuardbase4Proto getTguardbaseGuardbase4ProtobyId(TguardbaseGuardbase4ProtoArray tcpa,int chapterIdTmp){
			// Null rows in the list are skipped by the predicate, so a null entry cannot cause an
			// exception during the scan.
			TguardbaseGuardbase4Proto tcp = getTguardbaseGuardbase4Proto (tcpa, (tcpTmp) => tcpTmp!=null && tcpTmp.chapterId == chapterIdTmp);
			if(tcp==null){
				// When no row has the requested chapter id, the row whose chapterId is -1000 is
				// returned instead, so callers get that row rather than null while it exists in
				// the table. Null comes back only when neither id is present.
				tcp = getTguardbaseGuardbase4Proto(tcpa,(tcpTmp)=>tcpTmp!=null && tcpTmp.chapterId == -1000);
			}
			return tcp;
		}

		/// <summary>
		/// 是否存在
		/// </summary>
		/// <returns><c>true</c>, if tguardbase_ guardbase4 proto by identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="chapterIdTmp">Chapter identifier tmp.</param>
		public static bool ExistsTguardbaseGuardbase4ProtoById(TguardbaseGuardbase4ProtoArray tcpa,int chapterIdTmp){
			TguardbaseGuardbase4Proto tcp = getTguardbaseGuardbase4Proto (tcpa, (tcpTmp) => tcpTmp!=null && tcpTmp.chapterId == chapterIdTmp);
			if(tcp==null){
				// This check falls back to the -1000 row just as the getter does, so it returns
				// true for any id while the table holds a -1000 row. It answers "will the getter
				// return something" rather than "does this exact chapter exist".
				tcp = getTguardbaseGuardbase4Proto(tcpa,(tcpTmp)=>tcpTmp!=null &&  tcpTmp.chapterId == -1000);
			}
			return tcp==null?false:true;
		}

		/// <summary>
		/// 根据条件获取
		/// </summary>
		/// <returns>The tguardbase_ guardbase4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static TguardbaseGuardbase4Proto getTguardbaseGuardbase4Proto(TguardbaseGuardbase4ProtoArray tcpa,Func<TguardbaseGuardbase4Proto,bool> compareFunc ){
			// A null table, a null item list or a null predicate yields null rather than throwing.
			// Callers cannot tell this apart from "no match".
			if (tcpa == null || tcpa.tguardbaseGuardbaseItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tguardbaseGuardbaseItems.Count; i++) {
				TguardbaseGuardbase4Proto tcp = tcpa.tguardbaseGuardbaseItems [i];
				// The first match in list order is returned. Any later rows that also match are
				// ignored.
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 根据条件获取列表
		/// </summary>
		/// <returns>The tguardbase_ guardbase4 proto list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<TguardbaseGuardbase4Proto> getTguardbaseGuardbase4ProtoList(TguardbaseGuardbase4ProtoArray tcpa,Func<TguardbaseGuardbase4Proto,bool> compareFunc ){
			// This returns null for bad input but an empty list when nothing matches, so callers
			// must handle both.
			if (tcpa == null || tcpa.tguardbaseGuardbaseItems == null || compareFunc == null) {
				return null;
			}
			List<TguardbaseGuardbase4Proto> tcpList = new List<TguardbaseGuardbase4Proto> ();
			for (int i = 0; i < tcpa.tguardbaseGuardbaseItems.Count; i++) {
				TguardbaseGuardbase4Proto tcp = tcpa.tguardbaseGuardbaseItems [i];
				// The predicate receives raw entries, which may be null, so it must guard against
				// null itself.
				if (compareFunc (tcp)) {
					tcpList.Add (tcp);
				}
			}
			return tcpList;
		}

		/// <summary>
		/// （深度）克隆
		/// </summary>
		/// <returns>The tguardbase_ guardbase4 proto.</returns>
		/// <param name="src">Source.</param>
		public static TguardbaseGuardbase4Proto CloneTguardbaseGuardbase4Proto(TguardbaseGuardbase4Proto src){
			// A null source gives a null clone instead of throwing.
			if (src == null) {
				return null;
			} else {
				// Repeated fields are filled with AddRange into the new object's own lists, so the
				// copy does not share those lists with src. Other fields are plain assignments, so
				// any reference-typed ones stay shared.
				TguardbaseGuardbase4Proto tcp = new TguardbaseGuardbase4Proto ();
				// Every field must be listed here by hand. A column added to the proto and not
				// copied here will come out at its default value in the clone.
				tcp.added_time_long = src.added_time_long;
				/// <summary>
				/// Chapter_Id(章节ID)
				/// </summary>
				tcp.chapterId = src.chapterId;
				/// <summary>
				/// Chapter_Name(章节名称)
				/// </summary>
				tcp.chapterName = src.chapterName;
				/// <summary>
				/// Get_Reward_Chapter_1(每日领奖章节1)
				/// </summary>
				tcp.getRewardChapter1 = src.getRewardChapter1;
				/// <summary>
				/// Buy_Buff_Chapter_1(购买BUFF章节1)
				/// </summary>
				tcp.buyBuffChapter1 = src.buyBuffChapter1;
				/// <summary>
				/// Reward_Item_Id(奖励道具ID)
				/// </summary>
				tcp.rewardItemId = src.rewardItemId;
				/// <summary>
				/// Buff_Prop_Type(BUFF属性类别)
				/// </summary>
				tcp.buffPropType.AddRange(src.buffPropType);
				/// <summary>
				/// Buff_Prop_Housandtimes(BUFF属性数值万倍)
				/// </summary>
				tcp.buffPropHousandtimes.AddRange(src.buffPropHousandtimes);
				/// <summary>
				/// Expend_Star_Num(消耗星星数量)
				/// </summary>
				tcp.expendStarNum.AddRange(src.expendStarNum);
				/// <summary>
				/// Reward_ID(奖励id)
				/// </summary>
				tcp.rewardId = src.rewardId;
				/// <summary>
				/// Battle_Num(关卡数量)
				/// </summary>
				tcp.battleNum = src.battleNum;
				/// <summary>
				/// General_Multiple(普通倍数)
				/// </summary>
				tcp.generalMultiple = src.generalMultiple;
				/// <summary>
				/// Monster_Prop_text{0}(怪兽属性说明{0})
				/// </summary>
				tcp.monsterPropText = src.monsterPropText;
				/// <summary>
				/// Monster_Prop_Type_1(怪兽属性类别{0})
				/// </summary>
				tcp.monsterPropType1 = src.monsterPropType1;
				/// <summary>
				/// Monster_Prop_Num_1(怪兽属性数值{0})
				/// </summary>
				tcp.monsterPropNum1 = src.monsterPropNum1;
				/// <summary>
				/// Monster_Prop_Housandtimes_1(怪兽万倍属性{0})
				/// </summary>
				tcp.monsterPropHousandtimes1 = src.monsterPropHousandtimes1;
				/// <summary>
				/// Monster_Prop_Type_11(普通怪兽属性类别{0})
				/// </summary>
				tcp.monsterPropType11.AddRange(src.monsterPropType11);
				/// <summary>
				/// Monster_Prop_Num_11(普通怪兽属性数值{0})
				/// </summary>
				tcp.monsterPropNum11.AddRange(src.monsterPropNum11);
				/// <summary>
				/// Monster_Prop_Housandtimes_11(普通怪兽万倍属性{0})
				/// </summary>
				tcp.monsterPropHousandtimes11.AddRange(src.monsterPropHousandtimes11);
				/// <summary>
				/// Mecha_Prop_text{0}(机甲属性说明{0})
				/// </summary>
				tcp.mechaPropText = src.mechaPropText;
				/// <summary>
				/// Mecha_Prop_Type_1(机甲属性类别{0})
				/// </summary>
				tcp.mechaPropType1 = src.mechaPropType1;
				/// <summary>
				/// Mecha_Prop_Num_1(机甲属性数值{0})
				/// </summary>
				tcp.mechaPropNum1 = src.mechaPropNum1;
				/// <summary>
				/// Mecha_Prop_Housandtimes_1(机甲万倍属性{0})
				/// </summary>
				tcp.mechaPropHousandtimes1 = src.mechaPropHousandtimes1;
				/// <summary>
				/// Mecha_Prop_Type_11(普通机甲属性类别{0})
				/// </summary>
				tcp.mechaPropType11.AddRange(src.mechaPropType11);
				/// <summary>
				/// Mecha_Prop_Num_11(普通机甲属性数值{0})
				/// </summary>
				tcp.mechaPropNum11.AddRange(src.mechaPropNum11);
				/// <summary>
				/// Mecha_Prop_Housandtimes_11(普通机甲万倍属性{0})
				/// </summary>
				tcp.mechaPropHousandtimes11.AddRange(src.mechaPropHousandtimes11);
				/// <summary>
				/// Difficult_Multiple(困难倍数)
				/// </summary>
				tcp.difficultMultiple = src.difficultMultiple;
				/// <summary>
				/// Monster_Prop_text2{0}(怪兽属性说明2{0})
				/// </summary>
				tcp.monsterPropText2 = src.monsterPropText2;
				/// <summary>
				/// Monster_Prop_Type_2(怪兽属性类别2{0})
				/// </summary>
				tcp.monsterPropType2 = src.monsterPropType2;
				/// <summary>
				/// Monster_Prop_Num_2(怪兽属性数值2{0})
				/// </summary>
				tcp.monsterPropNum2 = src.monsterPropNum2;
				/// <summary>
				/// Monster_Prop_Housandtimes_2(怪兽万倍属性2{0})
				/// </summary>
				tcp.monsterPropHousandtimes2 = src.monsterPropHousandtimes2;
				/// <summary>
				/// Monster_Prop_Type_22(普通怪兽属性类别2{0})
				/// </summary>
				tcp.monsterPropType22.AddRange(src.monsterPropType22);
				/// <summary>
				/// Monster_Prop_Num_22(普通怪兽属性数值2{0})
				/// </summary>
				tcp.monsterPropNum22.AddRange(src.monsterPropNum22);
				/// <summary>
				/// Monster_Prop_Housandtimes_22(普通怪兽万倍属性2{0})
				/// </summary>
				tcp.monsterPropHousandtimes22.AddRange(src.monsterPropHousandtimes22);
				/// <summary>
				/// Mecha_Prop_text2{0}(机甲属性说明2{0})
				/// </summary>
				tcp.mechaPropText2 = src.mechaPropText2;
				/// <summary>
				/// Mecha_Prop_Type_2(机甲属性类别2{0})
				/// </summary>
				tcp.mechaPropType2 = src.mechaPropType2;
				/// <summary>
				/// Mecha_Prop_Num_2(机甲属性数值2{0})
				/// </summary>
				tcp.mechaPropNum2 = src.mechaPropNum2;
				/// <summary>
				/// Mecha_Prop_Housandtimes_2(机甲万倍属性2{0})
				/// </summary>
				tcp.mechaPropHousandtimes2 = src.mechaPropHousandtimes2;
				/// <summary>
				/// Mecha_Prop_Type_22(普通机甲属性类别2{0})
				/// </summary>
				tcp.mechaPropType22.AddRange(src.mechaPropType22);
				/// <summary>
				/// Mecha_Prop_Num_22(普通机甲属性数值2{0})
				/// </summary>
				tcp.mechaPropNum22.AddRange(src.mechaPropNum22);
				/// <summary>
				/// Mecha_Prop_Housandtimes_22(普通机甲万倍属性2{0})
				/// </summary>
				tcp.mechaPropHousandtimes22.AddRange(src.mechaPropHousandtimes22);
				/// <summary>
				/// Purgatory_Multiple(炼狱倍数)
				/// </summary>
				tcp.purgatoryMultiple = src.purgatoryMultiple;
				/// <summary>
				/// Monster_Prop_text3{0}(怪兽属性说明3{0})
				/// </summary>
				tcp.monsterPropText3 = src.monsterPropText3;
				/// <summary>
				/// Monster_Prop_Type_3(怪兽属性类别3{0})
				/// </summary>
				tcp.monsterPropType3 = src.monsterPropType3;
				/// <summary>
				/// Monster_Prop_Num_3(怪兽属性数值3{0})
				/// </summary>
				tcp.monsterPropNum3 = src.monsterPropNum3;
				/// <summary>
				/// Monster_Prop_Housandtimes_3(怪兽万倍属性3{0})
				/// </summary>
				tcp.monsterPropHousandtimes3 = src.monsterPropHousandtimes3;
				/// <summary>
				/// Monster_Prop_Type_33(普通怪兽属性类别3{0})
				/// </summary>
				tcp.monsterPropType33.AddRange(src.monsterPropType33);
				/// <summary>
				/// Monster_Prop_Num_33(普通怪兽属性数值3{0})
				/// </summary>
				tcp.monsterPropNum33.AddRange(src.monsterPropNum33);
				/// <summary>
				/// Monster_Prop_Housandtimes_33(普通怪兽万倍属性3{0})
				/// </summary>
				tcp.monsterPropHousandtimes33.AddRange(src.monsterPropHousandtimes33);
				/// <summary>
				/// Mecha_Prop_text3{0}(机甲属性说明3{0})
				/// </summary>
				tcp.mechaPropText3 = src.mechaPropText3;
				/// <summary>
				/// Mecha_Prop_Type_3(机甲属性类别3{0})
				/// </summary>
				tcp.mechaPropType3 = src.mechaPropType3;
				/// <summary>
				/// Mecha_Prop_Num_3(机甲属性数值3{0})
				/// </summary>
				tcp.mechaPropNum3 = src.mechaPropNum3;
				/// <summary>
				/// Mecha_Prop_Housandtimes_3(机甲万倍属性3{0})
				/// </summary>
				tcp.mechaPropHousandtimes3 = src.mechaPropHousandtimes3;
				/// <summary>
				/// Mecha_Prop_Type_33(普通机甲属性类别3{0})
				/// </summary>
				tcp.mechaPropType33.AddRange(src.mechaPropType33);
				/// <summary>
				/// Mecha_Prop_Num_33(普通机甲属性数值3{0})
				/// </summary>
				tcp.mechaPropNum33.AddRange(src.mechaPropNum33);
				/// <summary>
				/// Mecha_Prop_Housandtimes_33(普通机甲万倍属性3{0})
				/// </summary>
				tcp.mechaPropHousandtimes33.AddRange(src.mechaPropHousandtimes33);
				/// <summary>
				/// Recommend_Text(推荐属性说明)
				/// </summary>
				tcp.recommendText = src.recommendText;
				/// <summary>
				/// Immune_Prop_Type(免疫属性类型)
				/// </summary>
				tcp.immunePropType = src.immunePropType;
				/// <summary>
				/// Immune_Prop_Text(免疫属性说明)
				/// </summary>
				tcp.immunePropText = src.immunePropText;
				/// <summary>
				/// Scene_Buff_ID(场景Buffid)
				/// </summary>
				tcp.sceneBuffId.AddRange(src.sceneBuffId);
				/// <summary>
				/// Scene_Buff_Pos(场景Buff位置)
				/// </summary>
				tcp.sceneBuffPos.AddRange(src.sceneBuffPos);
				/// <summary>
				/// Limit_Time(限制时间
				/// </summary>
				tcp.limitTime = src.limitTime;
				/// <summary>
				/// Request_ID_1(购买条件1ID)
				/// </summary>
				tcp.requestId1 = src.requestId1;
				/// <summary>
				/// Request_ID_2(购买条件2ID)
				/// </summary>
				tcp.requestId2 = src.requestId2;
				/// <summary>
				/// Request_ID_3(购买条件3ID)
				/// </summary>
				tcp.requestId3 = src.requestId3;
				/// <summary>
				/// Condition_Type_1(条件类型1)
				/// </summary>
				tcp.conditionType1 = src.conditionType1;
				/// <summary>
				/// Star_Requst_1(请求星星数1)
				/// </summary>
				tcp.starRequst1 = src.starRequst1;
				/// <summary>
				/// Condition_Type_2(条件类型2)
				/// </summary>
				tcp.conditionType2 = src.conditionType2;
				/// <summary>
				/// Star_Requst_2(请求星星数2)
				/// </summary>
				tcp.starRequst2 = src.starRequst2;
				/// <summary>
				/// Condition_Type_3(条件类型3)
				/// </summary>
				tcp.conditionType3 = src.conditionType3;
				/// <summary>
				/// Star_Requst_3(请求星星数3)
				/// </summary>
				tcp.starRequst3 = src.starRequst3;
				/// <summary>
				/// Map_ID(地图ID)
				/// </summary>
				tcp.mapId = src.mapId;
				/// <summary>
				/// Transfer_Pos(转移地图坐标)
				/// </summary>
				tcp.transferPos = src.transferPos;
				return tcp;
			}
		}

		/// <summary>
		/// 保存Bytes
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TguardbaseGuardbase4ProtoArray tcpa){
			// Mobile builds return here because streaming assets are read-only on those platforms.
			// The bytes file is only produced on desktop or in the editor.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				return;
			}
			// lastUpdateTime is zeroed before serialising, which writes that change into the
			// caller's object as well as into the file.
			tcpa.lastUpdateTime = 0;
			string saveFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TguardbaseGuardbase4ProtoArray" + ".bytes";
			System.IO.FileInfo file = new System.IO.FileInfo(saveFilePath);
			string fullName = file.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+file.Name + "|元素个数：" + tcpa.tguardbaseGuardbaseItems.Count + saveFilePath + "|" + fullName);
			// The file name matches the one loadProtobufBytes reads on mobile, so renaming either
			// side breaks loading.
			byte[] bs = ProtoBufUtil.ProtoBufToBytes<TguardbaseGuardbase4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (saveFilePath,bs);
		}

		/// <summary>
		/// 加载服务器上的ProtoBuf二进制文件
		/// </summary>
		/// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(System.Action<TguardbaseGuardbase4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				string protoBufFileName = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TguardbaseGuardbase4ProtoArray" + ".bytes";
				if (!protoBufFileName.Contains ("://")) {
					protoBufFileName = "file://" + protoBufFileName;
				}
				// Loading is asynchronous here. The callbacks fire later, so on mobile localArray
				// stays null, and lookups fall back to the CSV path until the success callback
				// runs.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TguardbaseGuardbase4ProtoArray>(protoBufFileName,loadSuccCallBack, failCallBack);
			} else {
				// On desktop and in the editor, there is no file read here. The in-memory table is
				// handed back, whether it came from the server cache or from the CSV path. Because
				// that method never returns null, the failure callback below is not reached on
				// this branch.
				TguardbaseGuardbase4ProtoArray arr = loadTguardbaseGuardbase4ProtoArrayFromCsvFile ();
				if (arr != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack.Invoke (arr);
					}
				} else {
					if (failCallBack != null) {
						failCallBack.Invoke ("obj is null");
					}
				}
			}
		}
	}
}
