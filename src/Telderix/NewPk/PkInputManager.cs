/*
 * Carries frame-sync input for a PK match. Local operations queue in cachedOpSyncList, and
 * genFrameInputData moves the whole queue into a FrameSyncDataArray tagged with the local zone and
 * player ids. opSyncListFromeServer maps a frame index to the array for that frame; the float
 * overload stamps the batch as the next frame and stores it there. OnUpdate looks up the current
 * LogicTime frame, plus frame 0 during the first two frames. DealServerFrame prunes older entries,
 * decodes each entry by type and dispatches it to SyncEventCallback.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using mgame.io.model.input;
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Collections.Generic;

namespace Telderix.NewPk {
public class PkInputManager {
	public bool m_ShowDebugLog = false;
	//本地缓存了待发送的请求，待发送的是所有帧一起发送给服务器，服务器使用第一帧生成随机数
	//同步帧操作从服务端传送到各个客户端的所有操作
	public Dictionary <Role, InputFlag> inputFlags = new Dictionary<Role, InputFlag>();
	[NonSerialized]
	public int fsdSeq;
	[NonSerialized]
	public Dictionary<int, FrameSyncDataArray> opSyncListFromeServer = new Dictionary<int, FrameSyncDataArray>();
	[NonSerialized]
	public List<FrameSyncData> cachedOpSyncList = new List<FrameSyncData>();
	[NonSerialized]
	public bool isShowedNetTimeDialog;
	
	public static PkInputManager Instance{
		get{
			return net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkInputManager;
		}
	}
	
	
	/// <summary>
	/// Milliseconds at construction, then updated each time getInputForCurrentFrame finds the next
	/// frame.
	/// </summary>
	public long lastGetInputForCurrentFrameTime = net.telderix.utils.TimeUtil.currentTimeMillis();
	
	/// <summary>
	/// Array handled by the latest OnUpdate. lastFsda is set only when that lookup succeeds.
	/// </summary>
	public FrameSyncDataArray fsda;
	public FrameSyncDataArray lastFsda;

	public void ClearAll(){
		cachedOpSyncList.Clear();
		opSyncListFromeServer.Clear();
	}
	
	#region ready
	/// <summary>
	/// Queues a READY operation, with position up and identity rotation, to go out in the next
	/// generated batch.
	/// </summary>
	public void sendReadyOp(){
		FrameSyncData fsd = new FrameSyncData();
		fsd.frameSyncDataType = FrameSyncDataType.FRAME_SYNC_READY;
		FrameSyncReadyData fsdata = new FrameSyncReadyData();
		fsdata.position = FrameSyncObject.getUnityVector3(UnityEngine.Vector3.up);
		fsdata.rotation = FrameSyncObject.getUnityQuaternion(UnityEngine.Quaternion.identity);
		fsd.frameSyncBytes = FrameSyncReadyData.SerializeToBytes(fsdata);
		this.cachedOpSyncList.Add(fsd);
	}
	#endregion
	
	/// <summary>
	/// Counts consecutive frames after the current one already stored, stopping at the first gap,
	/// with at most 19. Example: at frame 50, with 51, 52 and 54 stored, it returns 2.
	/// </summary>
	public int getFrameSyncFrameBuffLength(){
		int len = 0;
		for(int i = 1; i < 20; i++){
			int fid = LogicTime.GetCurrent().frameCount + i;
			if(opSyncListFromeServer.ContainsKey(fid)){
				len++;
			}else{
				return len;
			}
		}
		return len;
	}
	
	
	/// <summary>
	/// Returns the array for the current frame + 1, or null when it is absent. The file log lists
	/// only entries whose playerId exceeds 30.
	/// </summary>
	public FrameSyncDataArray getInputForCurrentFrame(){
		//从输入管理器获取的是下一帧的输入，下个逻辑步骤中使用
		int frameIndexNeed = LogicTime.GetCurrent().frameCount + 1;
		FrameSyncDataArray tmpdata = null;
		bool rr = this.opSyncListFromeServer.TryGetValue(frameIndexNeed, out tmpdata);
		if(rr){
			if (BLDebug.isLog2FileEnable)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append("frameIndexNeed=" + frameIndexNeed);
				for (int i = 0; tmpdata != null && tmpdata.syncs != null && i < tmpdata.syncs.Count; i++)
				{
					FrameSyncData fsd = tmpdata.syncs[i];
					if (30 < fsd.syncObj.playerId)
					{
						sb.Append("|p" + fsd.syncObj.playerId + "|r" + fsd.syncObj.mechaId + "|" + fsd.frameSyncDataType);
					}
				}
				if (BLDebug.isLog2FileEnable)
				{
					BLDebug.Log2File(sb.ToString());
				}
			}
			lastGetInputForCurrentFrameTime = net.telderix.utils.TimeUtil.currentTimeMillis();
			return tmpdata;//这里的FrameSyncDataArray是帧率倍数倍的数据了
		}else{
			try{
				List<int> list = new List<int>(this.opSyncListFromeServer.Keys);
				list.Sort();
				if(list.Count > 10){
					list = list.GetRange(list.Count - 10, 10);
				}
				if(frameIndexNeed > 1 && BLDebug.isLogWarningEnabled){
				}
			}catch(Exception){
			}
		}
		return null;
	}

	
	//这里包含的帧是当前收到服务器的最后一帧待处理帧数据，生成下一帧的输入数据
	public FrameSyncDataArray genFrameInputData(float deltaTime) {
		// While the game is paused, no batch is built and null is returned.
		if (Telderix.NewPk.View.ViewTime.GetCurrent ().isPauseGame) {
			if(BLDebug.isLogWarningEnabled){
				BLDebug.LogWarning("游戏暂停不生成帧数据");
			}
			return null;
		}

		// The batch is built with the current frame and session 0, then restamped as the next
		// frame.
		FrameSyncDataArray fds = this.genFrameInputData(Telderix.NewPk.Core.LogicTime.GetCurrent().frameCount, 0);
		fds.deltaTimeFloat = deltaTime;
		fds.frameIndex = Telderix.NewPk.Core.LogicTime.GetCurrent().frameCount + 1;
		// Total time in milliseconds is the logic delta plus this frame's delta; for example, 0.5
		// + 0.25 gives 750.
		fds.totalTime = (long)((Telderix.NewPk.Core.LogicTime.GetCurrent ().deltaTime + deltaTime) * 1000f);
		// The integer overload of Random.Range excludes its upper bound, so the seed falls in 1 to
		// 9999.
		fds.randomSeed = UnityEngine.Random.Range (1, 10000);
		if(fds.syncs.Count > 0 && this.m_ShowDebugLog){
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("本次生成的同步操作为：" + net.telderix.utils.StringUtil.toXML<FrameSyncDataArray>(fds));
            }
		}
		
		// Storing the batch under the next frame index, and overwriting any entry already there,
		// lets the next OnUpdate find it.
		this.opSyncListFromeServer[fds.frameIndex] = fds;
		return fds;
	}
	
	//此方法担负L20904问题修复，
	//修改前，未收到服务器最新输入则直接使用noop，由于网络延时给服务器很多空帧数据，导致客户端push帧数倍增加，然后进入追帧逻辑进入死循环
	//修改后，取服务器最近收到的push帧数据，没有服务器输入则本地缓存多帧操作，服务器有下一帧操作则一并发送给服务器
	public FrameSyncDataArray genFrameInputData(int lastReceivedFrameIndex, int pkSessionId){
		//当前只能使用操作队列，不能使用input队列，因为input队列会清空，过了一帧，异步网络回调影响不了帧数据更新
		List<FrameSyncData> timmp = this.cachedOpSyncList;
		// Operations queued after this swap go into the next batch; the old list's items are
		// copied into the array below.
		this.cachedOpSyncList = new List<FrameSyncData>();
		
		FrameSyncDataArray fds = new FrameSyncDataArray();
		fds.frameIndex = lastReceivedFrameIndex;
		fds.pkSessionId = pkSessionId;
		fds.syncs.AddRange(timmp);
		if(fds.syncs.Count < 0){//加上这段判断防止服务器每次处理帧请求还要处理noop，增加服务器CPU的负担。
			FrameSyncData fsd = new FrameSyncData();
			fsd.frameSyncDataType = FrameSyncDataType.FRAME_SYNC_NOOP;
			FrameSyncNoopData nfsd = new FrameSyncNoopData();
			nfsd.position = FrameSyncObject.getUnityVector3(UnityEngine.Vector3.up);
			nfsd.rotation = FrameSyncObject.getUnityQuaternion(UnityEngine.Quaternion.identity);
			fsd.frameSyncBytes = FrameSyncNoopData.SerializeToBytes(nfsd);
			fds.syncs.Add(fsd);
		}
		// Every batch is tagged with the zone and player id of the global game manager.
		SyncMechaInfo smi = new SyncMechaInfo();
		smi.zoneId = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<net.telderix.common.GecaoshoulieGameManager>.Instance.zoneId;
		smi.playerId = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<net.telderix.common.GecaoshoulieGameManager>.Instance.playerInfo.playerId;
		fds.syncObj = smi;
		return fds;
	}
    

    //这里拿到的是当前收到的服务器生成的逻辑帧数据，本地拿到服务器逻辑帧数据，根据帧数一个一个解析数据
    //帧列表包含当前帧以及后续多帧数据，需要升序排序
    private void DealServerFrame(FrameSyncDataArray fsda){

		//根据当前帧位置减，移除上一轮缓存
		for(int i = fsda.frameIndex - 10; i < fsda.frameIndex; i++){
			// Drops the ten frames before this one; for frame 120 that is 110 to 119. Newer frames
			// and this frame stay.
			if(this.opSyncListFromeServer.ContainsKey(i)){
				this.opSyncListFromeServer.Remove(i);
			}
		}
		// Unloads unused assets at frames 100, 2100, 4100 and so on.
		if(fsda.frameIndex % 2000 == 100){
			UnityEngine.Resources.UnloadUnusedAssets();
		}
		for(int i = 0; i < fsda.syncs.Count; i++){
			FrameSyncData fsd = fsda.syncs[i];
			if(fsd == null){
				if(BLDebug.isLogErrorEnabled){
					BLDebug.LogError("这里绝不可能取不到数据啊，既然走到这里，肯定是由bug的");
				}
				continue;
			}
            // Every entry except move-speed is logged at error level with its player, zone, frame,
            // position in the frame and type.
            if (fsd.frameSyncDataType != FrameSyncDataType.FRAME_SYNC_MOVE_SPEED && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(fsd.syncObj.playerId + "@" + fsd.syncObj.zoneId + "执行同步帧操作:runFrameSyncOp|" + fsda.frameIndex + "|" + i + "|" + fsd.frameSyncDataType);
            }
            switch (fsd.frameSyncDataType)
            {
				case FrameSyncDataType.FRAME_SYNC_NOOP:
					
					break;
				case FrameSyncDataType.FRAME_SYNC_SWITH_HERO:
					FrameSyncSwithHeroData fsshData = FrameSyncSwithHeroData.Deserialize(fsd.frameSyncBytes);
					SyncEventCallback.SwitchRole(fsd.syncObj.zoneId, fsd.syncObj.playerId, fsshData.oldMainMechaId, fsshData.newMainMechaId);
					break;
				case FrameSyncDataType.FRAME_SYNC_MOVE_START:
					FrameSyncMoveStartData fsmsd = FrameSyncMoveStartData.Deserialize(fsd.frameSyncBytes);
					break;
				case FrameSyncDataType.FRAME_SYNC_MOVE_SPEED:
					FrameSyncMoveSpeedData fsmsdspeed = FrameSyncMoveSpeedData.Deserialize(fsd.frameSyncBytes);
                    // A missing sync object, payload or direction returns from the whole method,
                    // so the remaining entries of this frame are not handled.
                    if(fsd.syncObj == null){
                        if(BLDebug.isLogErrorEnabled){
                            BLDebug.LogError("fsd.syncObj 是空的");
                        }
                        return;
                    }
                    if(fsmsdspeed == null){
                        if(BLDebug.isLogErrorEnabled){
                            BLDebug.LogError("fsmsdspeed 是空的");
                        }
                        return;
                    }
                    if(fsmsdspeed.direction == null){
                        if(BLDebug.isLogErrorEnabled){
                            BLDebug.LogError("fsmsdspeed.direction 是空的");
                        }
                        return;
                    }
					// The two-dimensional direction maps x to x and y to z, with y set to 0.
					UnityEngine.Vector3 d;
					d.x = fsmsdspeed.direction.x;
					d.y = 0;
					d.z = fsmsdspeed.direction.y;
					SyncEventCallback.Move(fsd.syncObj.zoneId, fsd.syncObj.playerId, fsd.syncObj.mechaId, d);
					break;
				case FrameSyncDataType.FRAME_SYNC_MOVE_END:
					FrameSyncMoveEndData fsmed = FrameSyncMoveEndData.Deserialize(fsd.frameSyncBytes);
					SyncEventCallback.StopMove(fsd.syncObj.zoneId, fsd.syncObj.playerId, fsd.syncObj.mechaId);
					break;
				case FrameSyncDataType.FRAME_SYNC_PLAY_SKILL:
					FrameSyncPlaySkillData fspsd = FrameSyncPlaySkillData.Deserialize(fsd.frameSyncBytes);
					UnityEngine.Vector3 position = FrameSyncObject.getVector3(fspsd.position);
					UnityEngine.Vector3 forward = FrameSyncObject.getVector3(fspsd.forward);
					SyncEventCallback.PlaySkill(fsd.syncObj.zoneId, fsd.syncObj.playerId, fsd.syncObj.mechaId, fspsd.skillId, position, forward);
					break;
				case FrameSyncDataType.FRAME_SYNC_CHANGE_FORWARD:
					FrameSyncChangeForwardData fscfd = FrameSyncChangeForwardData.Deserialize(fsd.frameSyncBytes);
					UnityEngine.Vector3 newForward=FrameSyncObject.getVector3(fscfd.forard);
					// A forward with positive y sets an auto-forwarder from the integer-truncated
					// components; otherwise the forwarder is removed. Both use the payload's own
					// playerId.
					if(0f<newForward.y)
					{
						SyncEventCallback.SetAutoFwder(fsd.syncObj.zoneId, fscfd.playerId, fscfd.heroId, (int)fscfd.forard.x, (int)fscfd.forard.y, (int)fscfd.forard.z);
					}else
					{
						SyncEventCallback.RemoveAutoFwder(fsd.syncObj.zoneId, fscfd.playerId, fscfd.heroId);	
					}
					break;
				case FrameSyncDataType.FRAME_SYNC_CHANGE_HERO_INT_PARAM:
					FrameSyncChangeHeroIntParamData fschipd = FrameSyncChangeHeroIntParamData.Deserialize(fsd.frameSyncBytes);
					// Only paramId 3 and 4 lead to a callback; 1 and 2 do nothing here.
					if(fschipd.paramId == 1){//角色血量
					}
					else if(fschipd.paramId == 2){//角色怒气
					}else if(fschipd.paramId == 3){//激活龙珠球
						SyncEventCallback.ActiveRoleCollection(fsd.syncObj.zoneId, fschipd.playerId);
					}else if(fschipd.paramId == 4){//召回机甲
						SyncEventCallback.PetSwitchBack(fsd.syncObj.zoneId, fschipd.playerId);
					}
					break;
				case FrameSyncDataType.FRAME_SYNC_READY:
					 // READY entries are decoded only for the log.
					 FrameSyncReadyData fsrd = FrameSyncReadyData.Deserialize(fsd.frameSyncBytes);
                     if(BLDebug.isLogWarningEnabled){
                         BLDebug.LogWarning("收到Ready命令帧id" + fsda.frameIndex + "|" + fsd.syncObj.playerId + "@" + fsd.syncObj.zoneId + "|" + net.telderix.utils.StringUtil.toXML<FrameSyncReadyData>(fsrd));
                     }
					break;
				default:
                    if(BLDebug.isLogWarningEnabled){
                        // Unknown types are logged and skipped, and the rest of the frame is still
                        // processed.
                        BLDebug.LogWarning("命令字尚未识别处理：" + fsd + "|"+ fsd.frameSyncDataType);
                    }
					break;
			}
		}
	}
    
	//这里是当前客户端的帧数，服务端按照固定时间间隔推送同步帧数组，可以从这些帧数据中取到1000/fps的数据
	public void OnUpdate(float deltaTime)
	{
		// Each return path below ends this profile sample.
		ProfileSample.BeginSample("PkInputManager.DoFixedUpdate");
		
		// During the first two logic frames, the frame 0 array is also dispatched.
		if(LogicTime.GetCurrent().frameCount < 2){
			opSyncListFromeServer.TryGetValue(0, out this.fsda);
			if(fsda != null){
				if(BLDebug.isLogErrorEnabled){
					BLDebug.LogError("有0帧数据，主要用来处理网络就绪"+net.telderix.utils.StringUtil.toXML<FrameSyncDataArray>(fsda));
				}
				DealServerFrame(fsda);
			}
		}
		
		// When the current frame is missing, an error is logged and nothing is dispatched;
		// lastFsda keeps its earlier value.
		opSyncListFromeServer.TryGetValue(LogicTime.GetCurrent().frameCount, out this.fsda);
		if(fsda == null){
			if(BLDebug.isLogErrorEnabled){
				BLDebug.LogError("这里绝不可能取不到数据啊，既然走到这里，肯定是由bug的");
			}
			ProfileSample.EndSample();
			return;
		}
		this.lastFsda = fsda;
		
		DealServerFrame(fsda);
        ProfileSample.EndSample();
    }
}
}
