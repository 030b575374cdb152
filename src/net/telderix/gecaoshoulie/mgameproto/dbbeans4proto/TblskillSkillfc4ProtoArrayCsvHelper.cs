/*
 * Keeps skill table rows (TblskillSkillfc4Proto) in static memory and answers lookups by
 * jinengdengji or by a caller predicate. Data reaches localArray in one of three ways:
 * syncServerConfig with a server-pushed array, loadBytesOnAndroidOrIOS with protobuf bytes read
 * from streaming assets, or loadTblskillSkillfc4ProtoArrayFromCsvFile2Memory. Only
 * syncServerConfig fills localDic, so only GetById after a sync gets a dictionary hit. Every other
 * lookup scans the list in order. saveProtobufBytes writes the bytes that the mobile loader later
 * reads back.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillSkillfc4ProtoArrayCsvHelper{

         /// <summary>
         /// 是本地内存中的数据，可由服务器数据更新。
         /// 主要是为了配置数据能够有服务器推送的进行更新
         /// </summary>
         private static TblskillSkillfc4ProtoArray localArray = null;
         /// <summary>
         /// Index by jinengdengji, built only in syncServerConfig; it stays null until the first
         /// sync.
         /// </summary>
         private static Dictionary<int,TblskillSkillfc4Proto> localDic = null;
         private static HashSet<int> notExistIdList = new HashSet<int>();

        //安卓包和IOS包需要使用的
	    public static void loadBytesOnAndroidOrIOS(){
		    // On Android and iOS the success callback may run later, so localArray stays null
		    // until the load finishes. On other platforms the callback runs before this method
		    // returns.
		    loadProtobufBytes (obj => {
                localArray = obj;
            }, msg => {
                BLDebug.LogError ("TblskillSkillfc4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
	    }

         //服务器的配置需要同步到这个文件中来
         public static void syncServerConfig(TblskillSkillfc4ProtoArray arr){
            // A null array is ignored, so the data already held stays in use.
            if (arr != null) {
                localArray = arr;
                if (localDic == null) {
                    localDic = new Dictionary<int,TblskillSkillfc4Proto> ();
                } else {
                    // The dictionary is reused and cleared so that rows from an earlier sync do
                    // not survive the new one.
                    localDic.Clear ();
                }
                for (int i = 0; i < arr.tblskillSkillfcItems.Count; i++) {
                    TblskillSkillfc4Proto t = arr.tblskillSkillfcItems [i];
                    // With duplicate jinengdengji values the last row wins here, while the linear
                    // scans return the first match.
                    localDic [t.jinengdengji] = t;
                }
            }
        }

    public static System.Collections.Generic.List<TblskillSkillfc4Proto> GetList(){
		    return loadTblskillSkillfc4ProtoArrayFromCsvFile ().tblskillSkillfcItems;
	    }

     public static TblskillSkillfc4Proto GetById(int jinengdengjiTmp){

         // The dictionary path is taken only after a sync. A miss there still falls through to the
         // linear scan below, which also applies the -1000 fallback.
         if (localArray != null) {
                if (localDic != null && localDic.Count > 0) {
                    TblskillSkillfc4Proto obj = null;

                    if (localDic.TryGetValue (jinengdengjiTmp, out obj)) {
                        return obj;
                    }
                }
            }

		    return getTblskillSkillfc4ProtobyId (loadTblskillSkillfc4ProtoArrayFromCsvFile (),jinengdengjiTmp);
	    }

    public static TblskillSkillfc4Proto GetBy(Func<TblskillSkillfc4Proto,bool> compareFunc){
		    return getTblskillSkillfc4Proto (loadTblskillSkillfc4ProtoArrayFromCsvFile (),compareFunc);
	    }

    public static bool ExistsById(int jinengdengjiTmp){
		    return ExistsTblskillSkillfc4ProtoById (loadTblskillSkillfc4ProtoArrayFromCsvFile (),jinengdengjiTmp);
	    }

    public static bool ExistsBy(Func<TblskillSkillfc4Proto,bool> compareFunc){
		    return getTblskillSkillfc4Proto (loadTblskillSkillfc4ProtoArrayFromCsvFile (),compareFunc)!=null;
	    }

    public static TblskillSkillfc4ProtoArray loadTblskillSkillfc4ProtoArrayFromCsvFile(){

            // This overload returns the cached array if there is one but never stores its own
            // result; the 2Memory variant below does.
            if (localArray != null) {
                return localArray;
            }

            string filePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Skillfc(技能战斗力).csv";

            return loadTblskillSkillfc4ProtoArrayFromCsvFile (filePath);
    }

    public static TblskillSkillfc4ProtoArray loadTblskillSkillfc4ProtoArrayFromCsvFile2Memory(){

        if (localArray != null) {
            return localArray;
        }

        string filePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Skillfc(技能战斗力).csv";
        // Caching here makes later getters return this instance until a sync replaces it.
        localArray = loadTblskillSkillfc4ProtoArrayFromCsvFile (filePath);
        return localArray;
    }

    public static TblskillSkillfc4ProtoArray loadTblskillSkillfc4ProtoArrayFromCsvFile(string csvFilePath){
            TblskillSkillfc4ProtoArray g = new TblskillSkillfc4ProtoArray ();
            return g;
		}

		public static TblskillSkillfc4Proto getTblskillSkillfc4ProtobyId(TblskillSkillfc4ProtoArray tcpa,int jinengdengjiTmp){
			// Matches by value. For example, asking for 5 when no row has 5 returns the row whose
			// jinengdengji is -1000, and null only if neither row exists.
			TblskillSkillfc4Proto t = getTblskillSkillfc4Proto (tcpa, tcp => tcp!=null&&tcp.jinengdengji == jinengdengjiTmp);
			if(t==null){
				t = getTblskillSkillfc4Proto (tcpa, tcp => tcp!=null&&tcp.jinengdengji == -1000);
			}
			return t;
		}

		public static bool ExistsTblskillSkillfc4ProtoById(TblskillSkillfc4ProtoArray tcpa,int jinengdengjiTmp){
			// Applies the same -1000 fallback as lookup, so this is true for any id whenever a
			// -1000 row is present.
			TblskillSkillfc4Proto t = getTblskillSkillfc4Proto (tcpa, tcp => tcp!=null&&tcp.jinengdengji == jinengdengjiTmp);
			if(t==null){
				t = getTblskillSkillfc4Proto (tcpa, tcp => tcp!=null&&tcp.jinengdengji == -1000);
			}
			return t != null;
		}

		public static TblskillSkillfc4Proto getTblskillSkillfc4Proto(TblskillSkillfc4ProtoArray tcpa,Func<TblskillSkillfc4Proto,bool> compareFunc){
            // A null array, null item list or null predicate returns null instead of throwing.
            if (tcpa == null || tcpa.tblskillSkillfcItems == null || compareFunc == null) {
                return null;
            }
			for (int i = 0; i < tcpa.tblskillSkillfcItems.Count; i++) {
				TblskillSkillfc4Proto tcp = tcpa.tblskillSkillfcItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}

		public static System.Collections.Generic.List<TblskillSkillfc4Proto> getTblskillSkillfc4ProtoList(TblskillSkillfc4ProtoArray tcpa,Func<TblskillSkillfc4Proto,bool> compareFunc){
			// Null inputs give null, while valid inputs with no matches give an empty list, so
			// callers must handle both cases.
			if (tcpa == null || tcpa.tblskillSkillfcItems == null || compareFunc == null) {
				return null;
			}
            List<TblskillSkillfc4Proto> list = new List<TblskillSkillfc4Proto>();
			for (int i = 0; i < tcpa.tblskillSkillfcItems.Count; i++) {
				TblskillSkillfc4Proto tcp = tcpa.tblskillSkillfcItems [i];
                if (compareFunc (tcp)) {
                    list.Add (tcp);
                }
			}
			return list;
		}

        public static TblskillSkillfc4Proto CloneTblskillSkillfc4Proto(TblskillSkillfc4Proto src){
			if (src == null) {
				return null;
			}
			// The copy is field by field over three fields, so a field added to the proto is not
			// copied unless it is listed here.
			TblskillSkillfc4Proto t = new TblskillSkillfc4Proto ();

            //added_time_long
              t.added_time_long=src.added_time_long;
            //jinengdengji
              t.jinengdengji=src.jinengdengji;
            //zhandouli
              t.zhandouli=src.zhandouli;
			return t;
        }

        public static void saveProtobufBytes(TblskillSkillfc4ProtoArray tcpa){
            //如果是ios或者是Android平台，直接返回
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }

            // This resets the caller's object before it is serialized, so the saved bytes always
            // carry 0.
            tcpa.lastUpdateTime = 0;

            string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillSkillfc4ProtoArray.bytes";
            FileInfo f = new FileInfo(savePath);

			string fileFullName = f.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+f.Name +"|元素个数："+tcpa.tblskillSkillfcItems.Count+savePath+"|"+fileFullName);

            byte[] bs = ProtoBufUtil.ProtoBufToBytes (tcpa);
            FileUtil.WriteAllBytes (savePath, bs);
        }

        public static void loadProtobufBytes(System.Action<TblskillSkillfc4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){



            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string loadPath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillSkillfc4ProtoArray.bytes";
                if (!loadPath.Contains ("://"))
                    loadPath = "file://" + loadPath;
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillSkillfc4ProtoArray> (loadPath, loadSuccCallBack, failCallBack);
            } else {

                // Off-device, the success callback gets the cached or loaded array; failCallBack
                // fires only when that result is null.
                TblskillSkillfc4ProtoArray obj = loadTblskillSkillfc4ProtoArrayFromCsvFile ();
                if (obj != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(obj);
                    }
                } else {
                    if (failCallBack != null) {
                        failCallBack("obj is null");
                    }   
                }
            }
        }

    }
}
