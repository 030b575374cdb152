/*
 * Sends equipment requests to the server and routes each reply to the EquipManager singleton. Each
 * public Request method fills a protobuf request object from its arguments and queues it with
 * ProtoBufRPCUtil.addReqTask, registering a private Handle method as the reply callback. That
 * handler uses an as cast to turn the incoming IExtensible into the matching response type, so a
 * reply of another type arrives as null. It then passes the result to the same-named Handle method
 * on EquipManager. The two 4CallBack methods skip that route and hand the raw reply to a delegate
 * supplied by the caller. The class keeps no fields, so calls need no set-up and carry no state
 * between them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.common;
using net.telderix.common.log;
using net.telderix.common.util;

namespace Telderix.Net
{
    /// <summary>
    /// 装备数据网络请求
    /// </summary>
	public class EquipNet{
		/// <summary>
		/// Needs no arguments or set-up, because every method builds its own request and the class
		/// holds nothing between calls.
		/// </summary>
		public EquipNet(){
		}

		/// <summary>
		/// Asks the server to mount equipment; the LongIntMapEntry pairs in needMountEquips are
		/// appended to the request, and the reply reaches EquipManager.HandleEquipMountEquipment.
		/// </summary>
		public void RequestEquipMountEquipment(List<LongIntMapEntry> needMountEquips)
		{
			EquipMountEquipmentProtoBufRequest request = new EquipMountEquipmentProtoBufRequest();
            request.needMountEquips.AddRange(needMountEquips);
            // The reply is delivered through the handler passed here rather than returned, so any
            // follow-up work belongs in EquipManager.HandleEquipMountEquipment, not after this
            // call.
            ProtoBufRPCUtil.addReqTask(request, HandleEquipMountEquipmentProtoBufResponse);
		}

		private void HandleEquipMountEquipmentProtoBufResponse(IExtensible obj){
			// If obj is not an EquipMountEquipmentProtoBufResponse the as cast gives null, and
			// that null is forwarded unchanged; every handler in this class follows the same
			// pattern.
			EquipMountEquipmentProtoBufResponse response = obj as EquipMountEquipmentProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipMountEquipment(response);
		}



		/// <summary>
		/// Unmounts one piece of equipment, identified by both its equipId and its equipSeq, which
		/// the request carries together.
		/// </summary>
		public void RequestEquipUnMountEquipment(int equipId, long equipSeq)
		{
            EquipUnMountEquipmentProtoBufRequest request = new EquipUnMountEquipmentProtoBufRequest();
            request.equipId = equipId;
            request.equipSeq = equipSeq;
            ProtoBufRPCUtil.addReqTask(request, HandleEquipUnMountEquipmentProtoBufResponse);
		}

		private void HandleEquipUnMountEquipmentProtoBufResponse(IExtensible obj){
			EquipUnMountEquipmentProtoBufResponse response = obj as EquipUnMountEquipmentProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipUnMountEquipment(response);
		}



		/// <summary>
		/// Levels up the equipment named by equipId and equipSeq, spending the entries listed in
		/// costEquips; the target and its costs travel in one request.
		/// </summary>
		public void RequestEquipEquipmentLevelUp(int equipId, long equipSeq, List<LongIntMapEntry> costEquips)
		{
			EquipEquipmentLevelUpProtoBufRequest request = new EquipEquipmentLevelUpProtoBufRequest();
            request.equipId = equipId;
            request.equipSeq = equipSeq;
            request.costEquips.AddRange(costEquips);
            ProtoBufRPCUtil.addReqTask(request, HandleEquipEquipmentLevelUpProtoBufResponse);
		}

		private void HandleEquipEquipmentLevelUpProtoBufResponse(IExtensible obj){
			EquipEquipmentLevelUpProtoBufResponse response = obj as EquipEquipmentLevelUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipEquipmentLevelUp(response);
		}



		/// <summary>
		/// Sends a single star level-up request for the slot given by slotlSeq, with itemCount of
		/// item itemId; RequestEquipSlotStarLevelUpBatch sends the same fields plus tryCount.
		/// </summary>
		public void RequestEquipSlotStarLevelUp(int slotlSeq, int itemId, int itemCount)
		{
			EquipSlotStarLevelUpProtoBufRequest request = new EquipSlotStarLevelUpProtoBufRequest();
            request.slotlSeq = slotlSeq;
            request.itemId = itemId;
            request.itemCount = itemCount;
            ProtoBufRPCUtil.addReqTask(request, HandleEquipSlotStarLevelUpProtoBufResponse);
		}

		private void HandleEquipSlotStarLevelUpProtoBufResponse(IExtensible obj){
			EquipSlotStarLevelUpProtoBufResponse response = obj as EquipSlotStarLevelUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipSlotStarLevelUp(response);
		}

		/// <summary>
		/// Breaks one piece of equipment identified by equipId and equipSeq; its reply goes to
		/// EquipManager.HandleEquipBreakEquipment.
		/// </summary>
		public void RequestEquipBreakEquipment(int equipId, long equipSeq)
		{
            EquipBreakEquipmentProtoBufRequest request = new EquipBreakEquipmentProtoBufRequest();
            request.equipId = equipId;
            request.equipSeq = equipSeq;
            ProtoBufRPCUtil.addReqTask(request, HandleEquipBreakEquipmentProtoBufResponse);
        }

		private void HandleEquipBreakEquipmentProtoBufResponse(IExtensible obj)
        {
			EquipBreakEquipmentProtoBufResponse response = obj as EquipBreakEquipmentProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipBreakEquipment(response);
        }

        /// <summary>
        /// Uses a separate request type with its own handler, so single and batch star level-up
        /// replies reach different EquipManager methods.
        /// </summary>
        public void RequestEquipSlotStarLevelUpBatch(int slotlSeq, int itemId, int itemCount, int tryCount)
		{
            EquipSlotStarLevelUpBatchProtoBufRequest request = new EquipSlotStarLevelUpBatchProtoBufRequest();
            request.slotlSeq = slotlSeq;
            request.itemId = itemId;
            request.itemCount = itemCount;
            request.tryCount = tryCount;
            ProtoBufRPCUtil.addReqTask(request, HandleEquipSlotStarLevelUpBatchProtoBufResponse);
		}

		private void HandleEquipSlotStarLevelUpBatchProtoBufResponse(IExtensible obj){
			EquipSlotStarLevelUpBatchProtoBufResponse response = obj as EquipSlotStarLevelUpBatchProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipSlotStarLevelUpBatch(response);
		}


        /// <summary>
        /// Sells the entries in saleEquips and reports through EquipManager; use
        /// RequestEquipSaleEquipment4CallBack instead when the caller needs the reply itself.
        /// </summary>
        public void RequestEquipSaleEquipment(List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> saleEquips)
		{
            EquipSaleEquipmentProtoBufRequest request = new EquipSaleEquipmentProtoBufRequest(); 
            request.saleEquips.AddRange(saleEquips);
            ProtoBufRPCUtil.addReqTask(request, HandleEquipSaleEquipmentProtoBufResponse);
		}

		private void HandleEquipSaleEquipmentProtoBufResponse(IExtensible obj){
			EquipSaleEquipmentProtoBufResponse response = obj as EquipSaleEquipmentProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipSaleEquipment(response);
		}

		/// <summary>
		/// Requests a property wash on slot slotId with the given washType; lockSeqs is appended to
		/// the request's lock list, and the reply goes to EquipManager.HandleEquipWashProps.
		/// </summary>
		public void RequestEquipWashProps(int washType, int slotId, List<int> lockSeqs)
		{
            EquipWashPropsProtoBufRequest request = new EquipWashPropsProtoBufRequest();
            request.washType = washType;
            request.slotId = slotId;
            request.lockSeqs.AddRange(lockSeqs);
            ProtoBufRPCUtil.addReqTask(request, HandleEquipWashPropsProtoBufResponse);
		}

		private void HandleEquipWashPropsProtoBufResponse(IExtensible obj){
			EquipWashPropsProtoBufResponse response = obj as EquipWashPropsProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipWashProps(response);
		}

		/// <summary>
        /// 洗属性回调
		/// </summary>
		public void RequestEquipWashProps4CallBack(int washType, int slotId, List<int> lockSeqs, Action<IExtensible> callBack, bool showWaitingWindow = false)
		{
			// Builds the same request as RequestEquipWashProps, but the reply goes straight to
			// callBack as a raw IExtensible, so EquipManager.HandleEquipWashProps is not called
			// and the callback must cast it itself; showWaitingWindow defaults to false and
			// becomes addReqTask's third argument.
			EquipWashPropsProtoBufRequest request = new EquipWashPropsProtoBufRequest();
            request.washType = washType;
            request.slotId = slotId;
            request.lockSeqs.AddRange(lockSeqs);
            ProtoBufRPCUtil.addReqTask(request, callBack, showWaitingWindow);
		}

		/// <summary>
		/// Enables washing for one slot; the slot id is the only field sent.
		/// </summary>
		public void RequestEquipEnableWashProps(int slotId)
		{
			EquipEnableWashPropsProtoBufRequest request = new EquipEnableWashPropsProtoBufRequest();
			request.slotId = slotId; 
            ProtoBufRPCUtil.addReqTask(request, HandleEquipEnableWashPropsProtoBufResponse);
		}

		private void HandleEquipEnableWashPropsProtoBufResponse(IExtensible obj){
			EquipEnableWashPropsProtoBufResponse response = obj as EquipEnableWashPropsProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipEnableWashProps(response);
		}

		/// <summary>
		/// The request carries no fields, since the call takes no arguments;
		/// EquipManager.HandleEquipGetSlotWashProps receives the reply.
		/// </summary>
		public void RequestEquipGetSlotWashProps()
		{
			EquipGetSlotWashPropsProtoBufRequest request = new EquipGetSlotWashPropsProtoBufRequest();
			ProtoBufRPCUtil.addReqTask(request, HandleEquipGetSlotWashPropsProtoBufResponse);
		}

		private void HandleEquipGetSlotWashPropsProtoBufResponse(IExtensible obj){
			EquipGetSlotWashPropsProtoBufResponse response = obj as EquipGetSlotWashPropsProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipGetSlotWashProps(response);
		}

		/// <summary>
		/// The request carries no fields, unlike RequestEquipEquipmentLevelUp, which names the
		/// target and its costs; the reply goes to EquipManager.HandleEquipAutoEquipmentLevelUp.
		/// </summary>
		public void RequestEquipAutoEquipmentLevelUp()
		{
			EquipAutoEquipmentLevelUpProtoBufRequest request = new EquipAutoEquipmentLevelUpProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, HandleEquipAutoEquipmentLevelUpProtoBufResponse);
		}

		private void HandleEquipAutoEquipmentLevelUpProtoBufResponse(IExtensible obj){
			EquipAutoEquipmentLevelUpProtoBufResponse response = obj as EquipAutoEquipmentLevelUpProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.EquipManager>.Instance.HandleEquipAutoEquipmentLevelUp(response);
		}


        /// <summary>
        /// A sale variant that gives the raw reply to callBack instead of
        /// EquipManager.HandleEquipSaleEquipment. It always passes true as addReqTask's third
        /// argument, the slot the wash variant calls showWaitingWindow. RequestEquipSaleEquipment
        /// uses the two-argument overload instead.
        /// </summary>
        public void RequestEquipSaleEquipment4CallBack(List<LongIntMapEntry> saleEquips, Action<IExtensible> callBack)
		{
            EquipSaleEquipmentProtoBufRequest request = new EquipSaleEquipmentProtoBufRequest();
            request.saleEquips.AddRange(saleEquips);
            ProtoBufRPCUtil.addReqTask(request, callBack, true);
		}
	}
}
