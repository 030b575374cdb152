using System;
using System.Collections.Generic;

using System.IO;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;

///	<summary>
///	军团剔除-排名与积分奖励的中间表
///
///	本文件为工具自动生成（使用字段为INT类型的主键或联合主键）
///
///	</summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TlegionArmygrouprankreward4ProtoArrayCsvHelper
    {
        public TlegionArmygrouprankreward4ProtoArrayCsvHelper()
        {

        }

	static TlegionArmygrouprankreward4ProtoArray localArray = null;
	static Dictionary<int, TlegionArmygrouprankreward4Proto> localDic = null;
	static HashSet<int> notExistIdList = new HashSet<int>();

	public static void loadBytesOnAndroidOrIOS()
	{
		loadProtobufBytes((TlegionArmygrouprankreward4ProtoArray obj) =>
		{
			// The array is replaced and the dictionary is dropped, so GetById scans the new table.
			localArray = obj;
			localDic = null;
		}, (string msg) =>
		{
			BLDebug.LogError("TlegionArmygrouprankreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	/// <summary>
	/// 同步服务器端修改的数据
	/// </summary>
	/// <param name="arr"></param>
		public static void syncServerConfig(TlegionArmygrouprankreward4ProtoArray arr){
			// A null array is ignored, so the previous table and dictionary stay in effect.
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TlegionArmygrouprankreward4Proto>();
				}
				else
				{
					// The dictionary is cleared and rebuilt so it matches the new array exactly.
					// Ids absent from the update must not survive.
					localDic.Clear();
				}
				for (int i = 0; i < arr.tlegionArmygrouprankrewardItems.Count; i++)
				{
					var it = arr.tlegionArmygrouprankrewardItems[i];
					// With duplicate ids the last item wins here, while the linear scan returns
					// the first one. GetById can therefore disagree depending on which path
					// answers.
					localDic[it.id] = it;
				}
			}
	   }

	/// <summary>
	/// 获取列表
	/// </summary>
	/// <returns>The TlegionArmygrouprankreward4Proto list。</returns>
	public static List<TlegionArmygrouprankreward4Proto> GetList()
	{
		return loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile().tlegionArmygrouprankrewardItems;
	}

	/// <summary>
	/// 根据主键获取TlegionArmygrouprankreward4Proto实例
	/// </summary>
	/// <returns>The by identifier.</returns>
	/// <param name="idTmp">Identifier tmp.</param>
	public static TlegionArmygrouprankreward4Proto GetById(int idTmp)
	{
		// The dictionary path is used only once syncServerConfig has filled localDic. After
		// loadBytesOnAndroidOrIOS alone, localDic stays null and every lookup goes through the
		// linear scan below. If loadBytesOnAndroidOrIOS replaces localArray after a sync, localDic
		// is dropped and lookups go through the linear scan again.
		if (localArray != null && localDic != null && localDic.Count > 0)
		{
			TlegionArmygrouprankreward4Proto data = null;
			if (localDic.TryGetValue(idTmp, out data)){
				return data;
			}
		}

		// A dictionary miss is not final. The scan also returns the id -1000 default entry, so a
		// missing id can yield a non-null result.
		return getTlegionArmygrouprankreward4ProtobyId(loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile(), idTmp);
	}

	/// <summary>
	/// 根据条件表达式，获取满足条件的TlegionArmygrouprankreward4Proto类实例
	/// </summary>
	/// <returns>The by.</returns>
	/// <param name="compareFunc">Compare func.如: r=>r.id == 111111111</param>
	public static TlegionArmygrouprankreward4Proto GetBy(Func<TlegionArmygrouprankreward4Proto,bool> compareFunc)
	{
		return getTlegionArmygrouprankreward4Proto(loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile(), compareFunc);
	}

	/// <summary>
	/// 根据主键判断是否存在TlegionArmygrouprankreward4Proto实例
	/// </summary>
	/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
	/// <param name="idTmp">Identifier tmp.</param>
	public static bool ExistsById(int idTmp)
	{
		return ExistsTlegionArmygrouprankreward4ProtoById(loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile(), idTmp);
	}

	/// <summary>
	/// 根据条件表达式，判断是否存在满足条件的TlegionArmygrouprankreward4Proto类实例
	/// </summary>
	/// <returns><c>true</c>, if by was existsed, <c>false</c> otherwise.</returns>
	/// <param name="compareFunc">Compare func.如: r=>r.id == 1111111</param>
	public static bool ExistsBy(Func<TlegionArmygrouprankreward4Proto,bool> compareFunc)
	{
		return  getTlegionArmygrouprankreward4Proto(loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile(), compareFunc) == null? false: true;
	}

	/// <summary>
	/// 从csv文件中加载所有的TlegionArmygrouprankreward4Proto列表
	/// </summary>
	/// <returns>The tlegion armygrouprankreward4 proto array from csv file.</returns>
	public static TlegionArmygrouprankreward4ProtoArray loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile()
	{
		//如果存在内存csv配置的数组类实例，以此实例为准
		if (localArray != null) { return localArray; }

		// This only runs while localArray is null. The result is not cached, so each call builds a
		// fresh empty array.
		string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Armygrouprankreward(军团积分排名奖励).csv";
		return loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile(csvFilePath);
	}

	/// <summary>
	/// 从csv文件中加载所有的TlegionArmygrouprankreward4Proto列表，同时保存到内存
	/// </summary>
	/// <returns>The tlegion armygrouprankreward4 proto array from csv file to memory.</returns>
	public static TlegionArmygrouprankreward4ProtoArray loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile2Memory()
	{
		//如果存在内存csv配置的数组类实例，以此实例为准
		if (localArray != null) { return localArray; }

		string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Armygrouprankreward(军团积分排名奖励).csv";
		// Caching here makes later calls return the same instance until syncServerConfig or a
		// bytes load replaces it.
		localArray = loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}

	/// <summary>
	/// 返回一个空的TlegionArmygrouprankreward4ProtoArray实例
	/// </summary>
	/// <returns>The tlegion armygrouprankreward4 proto array from csv file.</returns>
	/// <param name="csvFilePath">完整的资源路径，如：csvfiles/publics/betatest_csv_db/xxxx.csv</param>
	public static TlegionArmygrouprankreward4ProtoArray loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile(string csvFilePath)
	{
		// The path is not read. With nothing loaded into memory, callers get an empty array, so
		// GetList returns an empty list and lookups return null.
		TlegionArmygrouprankreward4ProtoArray tcpa = new TlegionArmygrouprankreward4ProtoArray();
		return tcpa;
	}

	/// <summary>
	/// 获取满足条件的TlegionArmygrouprankreward4Proto实例元素
	/// </summary>
	/// <returns>The tlegion armygrouprankreward4 proto.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="idTmp">Identifier tmp.</param>
	public static TlegionArmygrouprankreward4Proto getTlegionArmygrouprankreward4ProtobyId(TlegionArmygrouprankreward4ProtoArray tcpa, int idTmp)
	{
		// The first match in list order wins, and null items are skipped by the predicate.
		TlegionArmygrouprankreward4Proto tcp = getTlegionArmygrouprankreward4Proto(tcpa,tcp => tcp != null && tcp.id == idTmp);

		//没有获取到数据，则需要尝试获取id=-1000的缺省值 的配置
		if (tcp == null)
		{
			tcp = getTlegionArmygrouprankreward4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
		}

		return tcp;
	}

	/// <summary>
	/// 判断是否存在满足条件的TlegionArmygrouprankreward4Proto实例元素
	/// </summary>
	/// <returns><c>true</c>, if tlegion armygrouprankreward4 proto was existed by identifier, <c>false</c> otherwise.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="idTmp">Identifier tmp.</param>
	public static bool ExistsTlegionArmygrouprankreward4ProtoById(TlegionArmygrouprankreward4ProtoArray tcpa, int idTmp)
	{
		// The result is true when either the id or the -1000 default entry exists. It does not
		// mean the id itself is present.
		TlegionArmygrouprankreward4Proto tcp = getTlegionArmygrouprankreward4Proto(tcpa,tcp => tcp != null && tcp.id == idTmp);

		//没有获取到数据，则需要尝试获取id=-1000的缺省值 的配置
		if (tcp == null)
		{
			tcp = getTlegionArmygrouprankreward4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
		}
		return tcp == null ? false : true;
	}

	/// <summary>
	/// 获取满足条件的TlegionArmygrouprankreward4Proto实例元素
	/// </summary>
	/// <returns>The tlegion armygrouprankreward4 proto.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.如: r=>r.id == 1111111 </param>
	public static TlegionArmygrouprankreward4Proto getTlegionArmygrouprankreward4Proto(TlegionArmygrouprankreward4ProtoArray tcpa, Func<TlegionArmygrouprankreward4Proto,bool> compareFunc)
	{
		// A null table or predicate gives null, the same as no match, so callers cannot tell the
		// two apart.
		if (tcpa == null || tcpa.tlegionArmygrouprankrewardItems==null || compareFunc==null)
		{
			return null;
		}

		for (int i = 0; i < tcpa.tlegionArmygrouprankrewardItems.Count; i++)
		{
			TlegionArmygrouprankreward4Proto tcpTmp = tcpa.tlegionArmygrouprankrewardItems[i];
			// The predicate receives items as stored, including null ones, so it must tolerate
			// null itself.
			if (compareFunc(tcpTmp)==true)
			{
				return tcpTmp;
			}
		}
		return null;
	}

	/// <summary>
	/// 获取满足条件的TlegionArmygrouprankreward4Proto实例列表
	/// </summary>
	/// <returns>The tlegion armygrouprankreward4 proto list.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.如: r=>r.id == 1111111 </param>
	public static List<TlegionArmygrouprankreward4Proto> getTlegionArmygrouprankreward4ProtoList(TlegionArmygrouprankreward4ProtoArray tcpa, Func<TlegionArmygrouprankreward4Proto,bool> compareFunc)
	{
		// A null input gives null, while no match gives an empty list. Callers must handle both.
		if (tcpa == null || tcpa.tlegionArmygrouprankrewardItems==null || compareFunc==null)
		{
			return null;
		}
		List<TlegionArmygrouprankreward4Proto> editorList = new List<TlegionArmygrouprankreward4Proto>();

		for (int i = 0; i < tcpa.tlegionArmygrouprankrewardItems.Count; i++)
		{
			TlegionArmygrouprankreward4Proto tcpTmp = tcpa.tlegionArmygrouprankrewardItems[i];
			if (compareFunc(tcpTmp)==true)
			{
				editorList.Add(tcpTmp);
			}
		}
		return editorList;
	}

	///	<summary>
	/// 拷贝 参数src所指向的所有内容，组织成为一个新的TlegionArmygrouprankreward4Proto类实例；该方法通常用于类实例之前的状态回溯，比如：撤销等
	///	</summary>
	/// <returns>返回一个新的拷贝后的TlegionArmygrouprankreward4Proto实例对象【包含初始化的默认值】</returns>
	public static TlegionArmygrouprankreward4Proto CloneTlegionArmygrouprankreward4Proto(TlegionArmygrouprankreward4Proto src)
	{
		if(src==null){return null;};
		// All five fields are value copies, so editing the clone leaves the source entry
		// untouched.
		return new TlegionArmygrouprankreward4Proto()
		{
		added_time_long = src.added_time_long,
		id = src.id,
		rankUp = src.rankUp,
		rankDown = src.rankDown,
		rewardId = src.rewardId,
		};
	}

	/// <summary>
	/// 将TlegionArmygrouprankreward4ProtoArray类转成二进制字节数据，并保存到本地文件存储.bytes
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	public static void saveProtobufBytes(TlegionArmygrouprankreward4ProtoArray tcpa)
	{
		// Writing into streamingAssetsPath is skipped on mobile players, where that folder is
		// read-only packaged data.
		if (Application.platform == RuntimePlatform.Android|| Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return;
		}
		// This mutates the caller's array, not a copy. Its lastUpdateTime is zero after saving.
		tcpa.lastUpdateTime = 0; //加载源时，不可恢复时间，只有更新数据时，才更改更新时间。

		string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygrouprankreward4ProtoArray.bytes";

		FileInfo file = new FileInfo(filePath);

		string fullNameTmp = file.FullName;
		// tcpa and its item list must be non-null here, or this line throws before anything is
		// written.
		BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tlegionArmygrouprankrewardItems.Count + filePath + "|" + fullNameTmp);

		byte[] bArray = ProtoBufUtil.ProtoBufToBytes<TlegionArmygrouprankreward4ProtoArray>(tcpa);

		FileUtil.WriteAllBytes(filePath, bArray);
	}

	/// <summary>
	/// 从应用程序路径里，读取TlegionArmygrouprankreward4ProtoArray的二进制数据文件
	/// </summary>
	/// <param name="loadSuccCallBack">Load succ call back.</param>
	/// <param name="failCallBack">Fail call back.</param>
	public static void loadProtobufBytes(Action<TlegionArmygrouprankreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
	{
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionArmygrouprankreward4ProtoArray.bytes";

			if (!filePath.Contains("://")) //如果用www.*加载，则路径必须得有协议类型（如：http://、ftp://和file://等）
			{
				filePath = "file://" + filePath;
			}

			// The result arrives through the callbacks, possibly later. localArray is unset until
			// the success callback runs.
			WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionArmygrouprankreward4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
		}
		else
		{
			// Desktop and editor builds do not read the bytes file. They use the in-memory table,
			// or an empty one.
			TlegionArmygrouprankreward4ProtoArray obj = loadTlegionArmygrouprankreward4ProtoArrayFromCsvFile();
			if (obj != null)
			{
				if (loadSuccCallBack != null)
				{
					loadSuccCallBack(obj);
				}
			}
			else
			{
				if (failCallBack != null)
				{
					failCallBack("obj is null");
				}
			}
		}
	}
}
}
