/*
 * Keeps one cached table of VIP currency purchase prices keyed by an integer id and serves lookups
 * from it. The table is filled by loading protobuf bytes on Android or iOS, by a server push
 * through syncServerConfig, or by the CSV loader, which here just builds an empty array object.
 * Only syncServerConfig builds the dictionary index, so after any other load, id lookups scan the
 * item list. An id that is not found falls back to the record whose id is -1000. saveProtobufBytes
 * writes the array to a bytes file under streaming assets, and loadProtobufBytes reads it back on
 * mobile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>  
	///   
	/// vip货币购买价格 
	/// </summary>
	public class TvipCurrencybuyprice4ProtoArrayCsvHelper
	{
		 /// <summary>
		 /// Cache shared by all lookups. It is set by loadBytesOnAndroidOrIOS, syncServerConfig and
		 /// the 2Memory loader. While it is non-null, the no-argument loader returns it as is.
		 /// </summary>
		 private static TvipCurrencybuyprice4ProtoArray localArray=null;
         /// <summary>
         /// Id-to-record index, filled only inside syncServerConfig. Every other load leaves it
         /// null or holding its last synced contents.
         /// </summary>
         private static Dictionary<int,TvipCurrencybuyprice4Proto> localDic=null;
		 private static HashSet<int> notExistIdList = new HashSet<int>();


        /// <summary>
        /// 在安卓或IOS上加载bytes数据
        /// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
             // The callback stores the array but does not rebuild localDic. After this call,
             // GetById still uses the dictionary from an earlier sync, if one happened, before
             // scanning the list.
             loadProtobufBytes((TvipCurrencybuyprice4ProtoArray obj)=>{
                    localArray=obj;

             },(string msg)=>{
                    BLDebug.LogError ("TvipCurrencybuyprice4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
             });
		}
		
		 /// <summary>
        /// 服务器下发的数据更新配置配置数据
        /// </summary>
        /// <param name="arr">Arr.</param>
		public static void syncServerConfig(TvipCurrencybuyprice4ProtoArray arr)
		{
		    // A null argument changes nothing, and the earlier array and index remain active.
		    if(arr!=null){

                localArray=arr;

                if(localDic==null){
                    localDic=new Dictionary<int,TvipCurrencybuyprice4Proto>();
                }else{
                    // The index is cleared so that ids removed from the server config no longer
                    // hit the fast path.
                    localDic.Clear();
                }

                for(int i=0;i<arr.tvipCurrencybuypriceItems.Count;i++){
                    
                     TvipCurrencybuyprice4Proto item=arr.tvipCurrencybuypriceItems[i];

                     // A later item with the same id replaces the earlier one in the index, while
                     // the linear scan keeps the first. Given items P(id 3) and Q(id 3),
                     // GetById(3) yields Q through the dictionary and P through
                     // getTvipCurrencybuyprice4ProtobyId. Each item in the list must be non-null,
                     // because item.id is read for every entry.
                     localDic[item.id]=item;
                }

            } 

		}

        /// <summary>
        /// csv数据快速读取接口
        /// </summary>
        /// <returns> The list.</returns>
        public static List<TvipCurrencybuyprice4Proto> GetList(){
            // The returned list is the cached array's own list, so edits by the caller affect
            // later lookups. Before anything is cached, it belongs to a new array that is
            // discarded afterwards.
            TvipCurrencybuyprice4ProtoArray tvip_currencybuyprice4_proto_array_obj = loadTvipCurrencybuyprice4ProtoArrayFromCsvFile ();
            List<TvipCurrencybuyprice4Proto> data_list = tvip_currencybuyprice4_proto_array_obj.tvipCurrencybuypriceItems;
            return data_list;
        }
        
		/// <summary>
        /// csv高速读取接口
        /// </summary>
        /// <returns>通过ID获取数据进行读取的对象.</returns>
        /// <param name="idTmp">ID tmp.</param>
        public static TvipCurrencybuyprice4Proto GetById (int idTmp)
		{
            // Needs both the array and a non-empty index. An empty sync or a bytes-only load sends
            // every call to the scan below.
            if(localArray!=null && localDic!=null && localDic.Count>0){
                
                TvipCurrencybuyprice4Proto resData=null;

                if(localDic.TryGetValue(idTmp,out resData)){

                    return resData;
                }
            }

            // On a dictionary miss the list is scanned again, so an id absent from the index can
            // still return the -1000 record instead of null.
            TvipCurrencybuyprice4ProtoArray tvip_currencybuyprice4_proto_array_obj = loadTvipCurrencybuyprice4ProtoArrayFromCsvFile ();
            return getTvipCurrencybuyprice4ProtobyId (tvip_currencybuyprice4_proto_array_obj, idTmp);
		}

		/// <summary>
        /// csv通过条件查找接口
        /// </summary>
        /// <returns>通过条件查找读取的对象.</returns>
        /// <param name="compareFunc">Compare func.</param>
        public static TvipCurrencybuyprice4Proto GetBy (Func<TvipCurrencybuyprice4Proto, bool> compareFunc)
		{
			// Returns the first item, in list order, that satisfies compareFunc. It returns null
			// when nothing matches or compareFunc is null.
			TvipCurrencybuyprice4ProtoArray tvip_currencybuyprice4_proto_array_obj = loadTvipCurrencybuyprice4ProtoArrayFromCsvFile ();
			return getTvipCurrencybuyprice4Proto (tvip_currencybuyprice4_proto_array_obj, compareFunc);
		}

        /// <summary>
        /// 通过idTmp值判断数据是否存在
        /// </summary>
        /// <returns><c>true</c> if exists; otherwise, <c>false</c>.</returns>
        /// <param name="idTmp">Id tmp.</param>
		public static bool ExistsById(int idTmp){

            // Returns true for any id whenever a record with id -1000 exists, because of the
            // fallback shared with the id lookup.
            return ExistsTvipCurrencybuyprice4ProtoById (loadTvipCurrencybuyprice4ProtoArrayFromCsvFile (),idTmp);
		}

        /// <summary>
        /// 通过条件函数判断数据是否存在
        /// </summary>
        /// <returns><c>true</c> if exists; otherwise, <c>false</c>.</returns>
        /// <param name="compareFunc">Compare func.</param>
        public static bool ExistsBy(Func<TvipCurrencybuyprice4Proto, bool> compareFunc){

            return getTvipCurrencybuyprice4Proto (loadTvipCurrencybuyprice4ProtoArrayFromCsvFile (),compareFunc)!=null;

		}

		/// <summary>
        /// 从CSV文件中加载数据TvipCurrencybuyprice4ProtoArray
        /// </summary>
		/// <returns>从CSV文件中加载数据TvipCurrencybuyprice4ProtoArray</returns>
        public static TvipCurrencybuyprice4ProtoArray loadTvipCurrencybuyprice4ProtoArrayFromCsvFile(){

             // Builds but does not cache a new array when localArray is null, so repeated calls
             // return different objects.
             if(localArray!=null){

                return localArray;
             }

            string csv_file_path = "/csvfiles/Public/Common/TVip(Vip配置)_Currencybuyprice(vip货币购买价格).csv";
            // The overload below does not use the path it is given and returns an empty array
            // object.
            return loadTvipCurrencybuyprice4ProtoArrayFromCsvFile (csv_file_path);
        }

		/// <summary>
        /// 将从CSV文件中加载数据加载到内存中
        /// </summary>
		/// <returns>从CSV文件中加载数据TvipCurrencybuyprice4ProtoArray</returns>
        public static TvipCurrencybuyprice4ProtoArray loadTvipCurrencybuyprice4ProtoArrayFromCsvFile2Memory(){

             if(localArray!=null){

                return localArray;
             }

            string csv_file_path = "/csvfiles/Public/Common/TVip(Vip配置)_Currencybuyprice(vip货币购买价格).csv";
            // Caching the result here means every later lookup and no-argument load shares this
            // array.
            localArray = loadTvipCurrencybuyprice4ProtoArrayFromCsvFile (csv_file_path);

            return localArray;
        }

        /// <summary>
        /// 创建空的TvipCurrencybuyprice4ProtoArray
        /// </summary>
        /// <returns>空的TvipCurrencybuyprice4ProtoArray.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TvipCurrencybuyprice4ProtoArray loadTvipCurrencybuyprice4ProtoArrayFromCsvFile(string csvFilePath){

			// csvFilePath is never read.
			TvipCurrencybuyprice4ProtoArray tvip_currencybuyprice4_proto_array_obj = new TvipCurrencybuyprice4ProtoArray ();
			return tvip_currencybuyprice4_proto_array_obj;
		}
		
        /// <summary>
        /// 通过ID匹配，得到数据TvipCurrencybuyprice4Proto
        /// </summary>
        /// <param name="tcpa">数据存储TvipCurrencybuyprice4ProtoArray.</param>
		/// <param name="idTmp">要进行匹配的ID.</param>
		/// <returns>通过ID匹配，返回得到数据TvipCurrencybuyprice4Proto.</returns>
        public static TvipCurrencybuyprice4Proto getTvipCurrencybuyprice4ProtobyId (TvipCurrencybuyprice4ProtoArray tcpa, int idTmp)
		{
			TvipCurrencybuyprice4Proto tvip_currencybuyprice_4_proto_found_tmp = getTvipCurrencybuyprice4Proto (tcpa,
                delegate (TvipCurrencybuyprice4Proto tcp) {
                    // Null list entries fail this test and are skipped rather than dereferenced.
                    if (tcp != null && tcp.id == idTmp) {
                        return true;

                    } else {

                        return false;
                    }
                });

            if ( tvip_currencybuyprice_4_proto_found_tmp== null) {
                
                tvip_currencybuyprice_4_proto_found_tmp = getTvipCurrencybuyprice4Proto (tcpa,
                    delegate (TvipCurrencybuyprice4Proto tcp) {
                        // Second pass, used only after the exact id is not found. With ids {1, 2,
                        // -1000}, looking up 5 returns the -1000 record. Looking up 2 returns
                        // record 2 and never reaches this pass.
                        if (tcp != null && tcp.id == -1000) {
                            return true;

                        } else {

                            return false;
                        }
                    });
            }
						
            return tvip_currencybuyprice_4_proto_found_tmp;
        }

        /// <summary>
        /// 判断ExistsTvipCurrencybuyprice4ProtoById
        /// </summary>
        /// <returns><c>true</c> if exists tvip currencybuyprice4 proto by identifier the specified tcpa idTmp; otherwise, <c>false</c>.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="idTmp">Id tmp.</param>
        public static bool ExistsTvipCurrencybuyprice4ProtoById (TvipCurrencybuyprice4ProtoArray tcpa, int idTmp)
        {
            TvipCurrencybuyprice4Proto tvip_currencybuyprice_4_proto_found_tmp = getTvipCurrencybuyprice4Proto (tcpa,
                delegate (TvipCurrencybuyprice4Proto tcp) {
                    if (tcp != null && tcp.id == idTmp) {
                        return true;

                    } else {

                        return false;
                    }
                });

            // Uses the same fallback as the id getter, so the answer is false only when neither
            // the id nor -1000 is present.
            if ( tvip_currencybuyprice_4_proto_found_tmp== null) {
                
                tvip_currencybuyprice_4_proto_found_tmp = getTvipCurrencybuyprice4Proto (tcpa,
                    delegate (TvipCurrencybuyprice4Proto tcp) {
                        if (tcp != null && tcp.id == -1000) {
                            return true;

                        } else {

                            return false;
                        }
                    });
            }
						
            return tvip_currencybuyprice_4_proto_found_tmp!=null;
        }

        /// <summary>
        /// 通过函数匹配，获取数据TvipCurrencybuyprice4Proto
        /// </summary>
        /// <param name="tcpa">数据文件存储TvipCurrencybuyprice4ProtoArray.</param>
        /// <param name="compareFunc">通过匹配函数.</param>
        /// <returns>通过匹配函数，获取数据TvipCurrencybuyprice4Proto.</returns>
        public static TvipCurrencybuyprice4Proto getTvipCurrencybuyprice4Proto (TvipCurrencybuyprice4ProtoArray tcpa, Func<TvipCurrencybuyprice4Proto, bool> compareFunc)
		{
			// Any null input returns null without throwing.
			if (tcpa == null || tcpa.tvipCurrencybuypriceItems == null || compareFunc == null) {
				return null;
			}

			for (int i = 0; i < tcpa.tvipCurrencybuypriceItems.Count; i++) {

				TvipCurrencybuyprice4Proto tcp = tcpa.tvipCurrencybuypriceItems [i];

				// The scan stops at the first match, so the earliest matching item wins.
				if (compareFunc (tcp)) {
					return tcp;
				}
			}

			return null;
		}

        /// <summary>
        /// 从vip货币购买价格中得到符合条件的数据集.
        /// </summary>
        /// <returns>从vip货币购买价格中得到符合条件的数据集.</returns>
        /// <param name="tcpa">数据文件存储TvipCurrencybuyprice4ProtoArray.</param>
        /// <param name="compareFunc">匹配表达式.</param>
        public static List<TvipCurrencybuyprice4Proto> getTvipCurrencybuyprice4ProtoList (TvipCurrencybuyprice4ProtoArray tcpa, Func<TvipCurrencybuyprice4Proto, bool> compareFunc)
        {
            // Null means invalid input. A valid search with no matches returns an empty list
            // instead.
            if (tcpa == null || tcpa.tvipCurrencybuypriceItems == null || compareFunc == null) {
                return null;
            }

            List<TvipCurrencybuyprice4Proto> tvip_currencybuyprice4_proto_list = new List<TvipCurrencybuyprice4Proto>();

            for (int i = 0; i < tcpa.tvipCurrencybuypriceItems.Count; i++) {

                TvipCurrencybuyprice4Proto tcp = tcpa.tvipCurrencybuypriceItems [i];

                if (compareFunc (tcp)) {
                    tvip_currencybuyprice4_proto_list.Add (tcp);
                }
            }

            return tvip_currencybuyprice4_proto_list;
        }

        /// <summary>
        /// Clones the tvip currencybuyprice4 proto.
        /// </summary>
        /// <returns>The tvip currencybuyprice4 proto.</returns>
        /// <param name="src">Source.</param>
        public static TvipCurrencybuyprice4Proto CloneTvipCurrencybuyprice4Proto(TvipCurrencybuyprice4Proto src){
            if(src==null){
                return null;
            }
            // Copies each listed field into a new instance, so changes to the clone leave the
            // cached record unchanged.
            return new TvipCurrencybuyprice4Proto(){
            added_time_long = src.added_time_long,
        id = src.id,
        currencyType = src.currencyType,
        goldPrice = src.goldPrice,
        goldNum = src.goldNum,
        tiliPrice = src.tiliPrice,
        tiliNum = src.tiliNum,
        skillPointPrice = src.skillPointPrice,
        skillPointNum = src.skillPointNum,
        energyPrice = src.energyPrice,
        buyMorionNumber = src.buyMorionNumber,
        morionBuyPrice = src.morionBuyPrice
            };
        }

        /// <summary>
        /// 保存带有protobuf的序列化后的的文件信息
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static void saveProtobufBytes(TvipCurrencybuyprice4ProtoArray tcpa)
        {
			// Nothing is written on Android or iOS.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

            // The caller's array is modified here too: its lastUpdateTime stays 0 after the call,
            // and the file records 0.
            tcpa.lastUpdateTime = 0;

			string bytes_file_path = Application.streamingAssetsPath + "/ProtoBufBytes/TvipCurrencybuyprice4ProtoArray.bytes";

			FileInfo fileinfo = new FileInfo (bytes_file_path);

            string fullName = fileinfo.FullName;

            // Reading tvipCurrencybuypriceItems.Count requires tcpa and its item list to be
            // non-null.
            BLDebug.LogWarning ("saveProtobufBytes==" + fileinfo.Name + "|" + "元素个数：" + tcpa.tvipCurrencybuypriceItems.Count+ bytes_file_path+"|"+fullName);

			byte[] bs = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TvipCurrencybuyprice4ProtoArray>(tcpa);

			// Writes the file that the mobile branch of loadProtobufBytes loads.
			net.telderix.common.util.FileUtil.WriteAllBytes(bytes_file_path,bs);
        }

		/// <summary>
        /// 加载带有protobuf的序列化后的的文件信息
        /// </summary>
        /// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TvipCurrencybuyprice4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{	
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string bytes_file_path = Application.streamingAssetsPath + "/ProtoBufBytes/TvipCurrencybuyprice4ProtoArray.bytes";
				if (!bytes_file_path.Contains ("://")) {
					bytes_file_path = "file://" + bytes_file_path;
				}
				// Both callbacks are passed to the WWW-based loader, which is the one to call them
				// on this path.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TvipCurrencybuyprice4ProtoArray>(bytes_file_path,loadSuccCallBack,failCallBack);
			}else{
				// Off mobile, the bytes file is skipped. The success callback receives the cached
				// array, or an empty one built by the CSV loader.
				TvipCurrencybuyprice4ProtoArray obj = loadTvipCurrencybuyprice4ProtoArrayFromCsvFile ();
				if (obj != null) {

					if (loadSuccCallBack != null) {
						loadSuccCallBack.Invoke (obj);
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
