using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using Telderix.Common;

namespace net.telderix.common.util
{
	/// <summary>
	/// The request/response bookkeeping behind ProtoBufRPCTcpHelper. addReqTask queues a request
	/// as a task under a new request sequence; each LateUpdate the helper packs every task not yet
	/// sent into one frame (genProtoBufRPCRequest) and marks them sent once the bytes went out
	/// (SetSendedTime). A response unit carries the same reqSeq: CallBack hands its data notifies
	/// to their events, then the response to the task's callback and to the listener set for its
	/// command, and drops the task. A task sent and unanswered for longer than its timeout is
	/// dropped by clearOldTask, which calls its timeout handler (a retry task is sent again first,
	/// up to MAX_RETRY_COUNT times).
	/// </summary>
	public class ProtoBufRPCUtil
	{
		public delegate void ProtbufRPCTimeoutHandler(ProtoBufTask task);

		/// <summary>
		/// One queued request. sendedTime and receivedTime are 0 until the request went out and its
		/// response came in.
		/// </summary>
		public class ProtoBufTask
		{
			public long reqSeq;
			public TProto_Cmd rpcCommand;
			public IExtensible request;
			public Action<IExtensible> callBack;
			/// <summary>Callers call this flag showWaitingWindow: the player waits on the answer.</summary>
			public bool isNeedAssembleReqData;
			public bool isRetry;
			public long requestTimeoutMillSecond;
			public ProtbufRPCTimeoutHandler eTimeoutHandler;
			public bool isUseSimpleMode;
			public long createTime;
			public long sendedTime;
			public long receivedTime;
			public int retryCount;

			public IExtensible GetRequest()
			{
				return request;
			}

			public override string ToString()
			{
				return "ProtoBufTask[reqSeq=" + reqSeq + ",cmd=" + rpcCommand + ",sended=" + sendedTime + ",received=" + receivedTime + ",retry=" + retryCount + "]";
			}
		}

		public const long DEFAULT_TIMEOUT_MILLSECOND = 8000;
		public const int MAX_RETRY_COUNT = 3;

		private static long lastReqSeq = 0;
		// Tasks in the order they were added; the socket thread marks receipts, so every access
		// takes the lock.
		private static readonly List<ProtoBufTask> tasks = new List<ProtoBufTask>();
		private static readonly Dictionary<TProto_Cmd, Action<IExtensible>> respDealListeners = new Dictionary<TProto_Cmd, Action<IExtensible>>();

		public static ProtoBufTask addReqTask(IExtensible request, Action<IExtensible> callBack = null, bool isNeedAssembleReqData = true, bool isRetry = false, long requestTimeoutMillSecond = DEFAULT_TIMEOUT_MILLSECOND, ProtbufRPCTimeoutHandler eTimeoutHandler = null, bool isUseSimpleMode = false)
		{
			if (request == null)
			{
				if (BLDebug.isLogErrorEnabled) BLDebug.LogError("addReqTask|请求为空");
				return null;
			}
			ProtoBufTask task = new ProtoBufTask();
			task.reqSeq = Interlocked.Increment(ref lastReqSeq);
			task.rpcCommand = ProtoRpcCmdHelperUtil.getCmdFromRequest(request);
			task.request = request;
			task.callBack = callBack;
			task.isNeedAssembleReqData = isNeedAssembleReqData;
			task.isRetry = isRetry;
			task.requestTimeoutMillSecond = requestTimeoutMillSecond;
			task.eTimeoutHandler = eTimeoutHandler;
			task.isUseSimpleMode = isUseSimpleMode;
			task.createTime = TimeUtil.currentTimeMillis();
			lock (tasks)
			{
				tasks.Add(task);
			}
			if (BLDebug.isLogEnabled) BLDebug.Log("addReqTask|" + task);
			return task;
		}

		/// <summary>Drops a queued task: it is not sent, or its late response finds no callback.</summary>
		public static void RemoveProtoBufTask(ProtoBufTask task)
		{
			if (task == null)
			{
				return;
			}
			lock (tasks)
			{
				tasks.Remove(task);
			}
		}

		/// <summary>The listener gets every response of cmd, asked for or pushed; one per command.</summary>
		public static void SetRespDealListener(TProto_Cmd cmd, Action<IExtensible> listener)
		{
			respDealListeners[cmd] = listener;
		}

		public static void RemoveRespDealListener(TProto_Cmd cmd)
		{
			respDealListeners.Remove(cmd);
		}

		/// <summary>
		/// One frame holding every task not yet sent, oldest first, with the session header; null
		/// (and no sequences) when there is nothing to send.
		/// </summary>
		public static MultiGameProtocalDataUnit genProtoBufRPCRequest(out List<long> reqSeqs)
		{
			reqSeqs = null;
			List<ProtoBufTask> toSend = new List<ProtoBufTask>();
			lock (tasks)
			{
				for (int i = 0; i < tasks.Count; i++)
				{
					if (tasks[i].sendedTime == 0 && tasks[i].receivedTime == 0)
					{
						toSend.Add(tasks[i]);
					}
				}
			}
			if (toSend.Count == 0)
			{
				return null;
			}
			MultiGameProtocalDataUnit package = new MultiGameProtocalDataUnit();
			package.commonHeader = genCommonHeader();
			reqSeqs = new List<long>();
			long now = TimeUtil.currentTimeMillis();
			for (int i = 0; i < toSend.Count; i++)
			{
				ProtoBufTask task = toSend[i];
				GameProtocalDataUnit gpdu = new GameProtocalDataUnit();
				gpdu.rpcCommand = task.rpcCommand;
				gpdu.reqSeq = task.reqSeq;
				gpdu.timeMillis = now;
				gpdu.encrytype = ENCRYPT_TYPE.NONE_ENCRYPT;
				gpdu.gzipData = false;
				using (MemoryStream stream = new MemoryStream())
				{
					Serializer.NonGeneric.Serialize(stream, task.request);
					gpdu.protobufXXTeaData = stream.ToArray();
				}
				package.gpdus.Add(gpdu);
				reqSeqs.Add(task.reqSeq);
			}
			return package;
		}

		private static GameProtocalCommonHeader genCommonHeader()
		{
			GameProtocalCommonHeader header = new GameProtocalCommonHeader();
			GecaoshoulieGameManager ggm = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.InstanceWithNotCreate;
			if (ggm != null)
			{
				header.userId = ggm.userId;
				header.sid = ggm.sid ?? string.Empty;
				header.zoneId = ggm.zoneId;
			}
			header.clientPlatform = BlCommonClientUtil.GetClientPlatform();
			header.channelCode = BlCommonClientUtil.GetClientChannelCode();
			header.clientVersionCode = BlCommonClientUtil.GetClientVersionCode();
			header.clientVersionName = BlCommonClientUtil.GetClientVersionName() ?? string.Empty;
			return header;
		}

		public static void SetSendedTime(List<long> reqSeqs)
		{
			if (reqSeqs == null)
			{
				return;
			}
			long now = TimeUtil.currentTimeMillis();
			lock (tasks)
			{
				for (int i = 0; i < tasks.Count; i++)
				{
					if (reqSeqs.Contains(tasks[i].reqSeq))
					{
						tasks[i].sendedTime = now;
					}
				}
			}
		}

		/// <summary>Called on the socket thread as each response unit is split off.</summary>
		public static void SetReceivedTime(long reqSeq)
		{
			lock (tasks)
			{
				ProtoBufTask task = findTask(reqSeq);
				if (task != null)
				{
					task.receivedTime = TimeUtil.currentTimeMillis();
				}
			}
		}

		/// <summary>The link dropped: every unanswered task is sent again on the next connection.</summary>
		public static void ResetSetSendedTime()
		{
			lock (tasks)
			{
				for (int i = 0; i < tasks.Count; i++)
				{
					if (tasks[i].receivedTime == 0)
					{
						tasks[i].sendedTime = 0;
					}
				}
			}
		}

		/// <summary>
		/// Times out the tasks sent longer ago than their timeout and still unanswered. A retry task
		/// is queued to be sent again, until it has been resent MAX_RETRY_COUNT times; the others
		/// are dropped and their timeout handler called.
		/// </summary>
		public static void clearOldTask()
		{
			List<ProtoBufTask> timedOut = null;
			long now = TimeUtil.currentTimeMillis();
			lock (tasks)
			{
				for (int i = tasks.Count - 1; i >= 0; i--)
				{
					ProtoBufTask task = tasks[i];
					if (task.sendedTime == 0 || task.receivedTime != 0 || now - task.sendedTime <= task.requestTimeoutMillSecond)
					{
						continue;
					}
					if (task.isRetry && task.retryCount < MAX_RETRY_COUNT)
					{
						task.retryCount++;
						task.sendedTime = 0;
						continue;
					}
					tasks.RemoveAt(i);
					if (timedOut == null)
					{
						timedOut = new List<ProtoBufTask>();
					}
					timedOut.Insert(0, task);
				}
			}
			if (timedOut == null)
			{
				return;
			}
			for (int i = 0; i < timedOut.Count; i++)
			{
				ProtoBufTask task = timedOut[i];
				if (BLDebug.isLogErrorEnabled) BLDebug.LogError("请求超时|" + task);
				if (task.eTimeoutHandler != null)
				{
					try
					{
						task.eTimeoutHandler(task);
					}
					catch (Exception e)
					{
						if (BLDebug.isLogErrorEnabled) BLDebug.LogError("超时处理出错|" + task + "|" + e);
						if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					}
				}
			}
		}

		/// <summary>
		/// Delivers one response unit on the main thread: its data notifies first (so handlers see
		/// the new data; the player's data in GamePlayerInfoManager takes each one and then the
		/// response before any handler), then the response (null when the server reported an error) to the task's
		/// callback and to the command's listener.
		/// </summary>
		public static void CallBack(RespPair respPair)
		{
			if (respPair == null)
			{
				return;
			}
			GameProtocalDataUnit gpdu = respPair.gpdu;
			ProtoBufTask task = null;
			if (gpdu != null && gpdu.reqSeq != 0)
			{
				lock (tasks)
				{
					task = findTask(gpdu.reqSeq);
					if (task != null)
					{
						tasks.Remove(task);
					}
				}
			}
			if (respPair.dataNotifyPairs != null)
			{
				for (int i = 0; i < respPair.dataNotifyPairs.Count; i++)
				{
					DataNotifyPair dataNotifyPair = respPair.dataNotifyPairs[i];
					GamePlayerInfoManager.Instance.syncServerDataNotify(dataNotifyPair.pbd);
					CaltariaUnityEventManager.Send(dataNotifyPair.eventName, dataNotifyPair.pbd);
				}
			}
			if (gpdu == null)
			{
				return;
			}
			if (gpdu.respHeader != null && gpdu.respHeader.errCode != 0)
			{
				if (BLDebug.isLogErrorEnabled) BLDebug.LogError("应答出错|" + gpdu.rpcCommand + "|reqSeq=" + gpdu.reqSeq + "|errCode=" + gpdu.respHeader.errCode + "|errMsg=" + gpdu.respHeader.errMsg);
			}
			if (respPair.responseObj != null)
			{
				GamePlayerInfoManager.Instance.syncServerDataFromProtoBufResponse(respPair.responseObj);
			}
			if (task != null && task.callBack != null)
			{
				task.callBack(respPair.responseObj);
			}
			Action<IExtensible> listener;
			if (respDealListeners.TryGetValue(gpdu.rpcCommand, out listener) && listener != null)
			{
				listener(respPair.responseObj);
			}
		}

		/// <summary>
		/// The XXTEA key of an encrypted response unit, made from the frame's session and the
		/// unit's own sequence and time.
		/// </summary>
		public static string getXXTEAKey(GameProtocalCommonHeader commonHeader, long reqSeq, long timeMillis)
		{
			string sid = commonHeader != null ? commonHeader.sid : string.Empty;
			int userId = commonHeader != null ? commonHeader.userId : 0;
			return Md5Sum(sid + "|" + userId + "|" + reqSeq + "|" + timeMillis).Substring(0, 16);
		}

		/// <summary>MD5 of the UTF-8 text, as 32 lower-case hex digits.</summary>
		public static string Md5Sum(string strToEncrypt)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(strToEncrypt ?? string.Empty);
			using (MD5 md5 = MD5.Create())
			{
				byte[] hashBytes = md5.ComputeHash(bytes);
				StringBuilder sb = new StringBuilder(hashBytes.Length * 2);
				for (int i = 0; i < hashBytes.Length; i++)
				{
					sb.Append(hashBytes[i].ToString("x2"));
				}
				return sb.ToString();
			}
		}

		private static ProtoBufTask findTask(long reqSeq)
		{
			for (int i = 0; i < tasks.Count; i++)
			{
				if (tasks[i].reqSeq == reqSeq)
				{
					return tasks[i];
				}
			}
			return null;
		}
	}
}
