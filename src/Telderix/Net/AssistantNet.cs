/*
 * Sends assistant requests to the server and hands back their replies. Each public Request method
 * fills one protobuf message and queues it with ProtoBufRPCUtil.addReqTask under the default
 * timeout. The plain variants route the reply through a private handler, which casts it and calls
 * the matching AssistantManager singleton method. The 4CallBack variants deliver the untyped reply
 * to a caller-supplied delegate and bypass the manager. List arguments are appended to the
 * message's repeated fields with AddRange after construction. No fields are kept, so the only
 * shared state is the manager singleton.
 */
using ProtoBuf;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using Telderix.UI;
using System;

namespace Telderix.Net
{
    public class AssistantNet
    {
        /// <summary>
        /// 请求助手信息
        /// </summary>
        public void RequestAssistantGetAssisantInfo()
        {
            AssistantGetAssisantInfoProtoBufRequest request = new AssistantGetAssisantInfoProtoBufRequest
            { };
            ProtoBufRPCUtil.addReqTask(request, HandleAssistantGetAssisantInfoProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手信息接收回调
        /// </summary>
        /// <param name="obj"></param>
        private void HandleAssistantGetAssisantInfoProtoBufResponse(IExtensible obj)
        {
            // The as cast gives null for a missing reply or a reply of another message type, and
            // that null is forwarded to the manager.
            var response = obj as AssistantGetAssisantInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.HandleAssistantGetAssisantInfo(response);
        }

        /// <summary>
        /// 请求助手激活
        /// </summary>
        public void RequestAssistantActivate(int assistantId)
        {
            // Activation sends only the assistant id, unchecked.
            AssistantActivateProtoBufRequest request = new AssistantActivateProtoBufRequest
            {
                assistantId = assistantId
            };
            ProtoBufRPCUtil.addReqTask(request, HandleAssistantActivateProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手激活接收回调
        /// </summary>
        /// <param name="obj"></param>
        private void HandleAssistantActivateProtoBufResponse(IExtensible obj)
        {
            var response = obj as AssistantActivateProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.HandleAssistantActivate(response);
        }

        /// <summary>
        /// 请求助手升级
        /// </summary>
        public void RequestAssistantLevelUp(int assistantId, int opType, int itemId, int itemCount)
        {
            // Level-up sends all four values unchanged. This method does not check that itemCount
            // is positive or that itemId fits opType.
            AssistantLevelUpProtoBufRequest request = new AssistantLevelUpProtoBufRequest
            {
                assistantId = assistantId,
                opType = opType,
                itemId = itemId,
                itemCount = itemCount
            };
            ProtoBufRPCUtil.addReqTask(request, HandleAssistantLevelUpProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手升级接收回调
        /// </summary>
        /// <param name="obj"></param>
        private void HandleAssistantLevelUpProtoBufResponse(IExtensible obj)
        {
            // A failed cast passes null to HandleAssistantLevelUp.
            var response = obj as AssistantLevelUpProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.HandleAssistantLevelUp(response);
        }
        
        /// <summary>
        /// 请求助手进阶
        /// </summary>
        public void RequestAssistantStarUp(int assistantId)
        {
            // Star-up, like activation, is keyed by assistantId alone.
            AssistantStarUpProtoBufRequest request = new AssistantStarUpProtoBufRequest
            {
                assistantId = assistantId,
            };
            ProtoBufRPCUtil.addReqTask(request, HandleAssistantStarUpProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手进阶接收回调
        /// </summary>
        /// <param name="obj"></param>
        private void HandleAssistantStarUpProtoBufResponse(IExtensible obj)
        {
            var response = obj as AssistantStarUpProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.HandleAssistantStarUp(response);
        }


        /// <summary>
        /// 请求助手属性
        /// </summary>
        public void RequestAssistantRebirth(int assistantId, System.Collections.Generic.List<int> lockAttr, int type)
        {
            // assistantId and type are set through the initializer. lockAttr is filled on the next
            // line because that repeated field is populated with AddRange rather than assigned.
            AssistantRebirthProtoBufRequest request = new AssistantRebirthProtoBufRequest
            {
                assistantId = assistantId,
                type = type
            };
            // Appends the caller's ids in list order. An empty list appends nothing, and the
            // request then carries no locked attributes.
            request.lockAttr.AddRange(lockAttr);
            ProtoBufRPCUtil.addReqTask(request, HandleAssistantRebirthProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手属性接收回调
        /// </summary>
        /// <param name="obj"></param>
        private void HandleAssistantRebirthProtoBufResponse(IExtensible obj)
        {
            var response = obj as AssistantRebirthProtoBufResponse;
            // HandleAssistantRebirth receives the typed reply, or null.
            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.HandleAssistantRebirth(response);
        }


        /// <summary>
        /// 请求助手选择
        /// </summary>
        public void RequestAssistantChooseAssistant(System.Collections.Generic.List<int> assistantId)
        {
            // The chosen assistant ids travel only in the repeated assistantId field, so the
            // initializer sets nothing.
            AssistantChooseAssistantProtoBufRequest request = new AssistantChooseAssistantProtoBufRequest
            { };
            // Ids are appended in the order given. An empty list sends a request with no ids.
            request.assistantId.AddRange(assistantId);
            ProtoBufRPCUtil.addReqTask(request, HandleAssistantChooseAssistantProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手选择接收回调
        /// </summary>
        /// <param name="obj"></param>
        private void HandleAssistantChooseAssistantProtoBufResponse(IExtensible obj)
        {
            var response = obj as AssistantChooseAssistantProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.HandleAssistantChooseAssistant(response);
        }
       

        /// <summary>
        /// 请求助手信息
        /// </summary>
        public void RequestAssistantGetAssisantInfo4CallBack(Action<IExtensible> callBack)
        {
            // The 4CallBack methods from here on build the same messages as the methods above.
            // They hand the raw reply to callBack, which must cast it, and AssistantManager is not
            // called.
            AssistantGetAssisantInfoProtoBufRequest request = new AssistantGetAssisantInfoProtoBufRequest
            { };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手激活
        /// </summary>
        public void RequestAssistantActivate4CallBack(int assistantId, Action<IExtensible> callBack)
        {
            AssistantActivateProtoBufRequest request = new AssistantActivateProtoBufRequest
            {
                assistantId = assistantId
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手升级
        /// </summary>
        public void RequestAssistantLevelUp4CallBack(int assistantId, int opType, int itemId, int itemCount, Action<IExtensible> callBack)
        {
            AssistantLevelUpProtoBufRequest request = new AssistantLevelUpProtoBufRequest
            {
                assistantId = assistantId,
                opType = opType,
                itemId = itemId,
                itemCount = itemCount
            };
            // Same four unchecked level-up values as RequestAssistantLevelUp; only the reply's
            // destination differs.
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手进阶
        /// </summary>
        public void RequestAssistantStarUp4CallBack(int assistantId, Action<IExtensible> callBack)
        {
            AssistantStarUpProtoBufRequest request = new AssistantStarUpProtoBufRequest
            {
                assistantId = assistantId,
            };
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手属性
        /// </summary>
        public void RequestAssistantRebirth4CallBack(int assistantId, System.Collections.Generic.List<int> lockAttr, int type, Action<IExtensible> callBack)
        {
            AssistantRebirthProtoBufRequest request = new AssistantRebirthProtoBufRequest
            {
                assistantId = assistantId,
                type = type
            };
            // Fills lockAttr the same way as RequestAssistantRebirth, after the initializer.
            request.lockAttr.AddRange(lockAttr);
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// 请求助手选择
        /// </summary>
        public void RequestAssistantChooseAssistant4CallBack(System.Collections.Generic.List<int> assistantId, Action<IExtensible> callBack)
        {
            AssistantChooseAssistantProtoBufRequest request = new AssistantChooseAssistantProtoBufRequest
            { };
            // Appends the chosen ids in order, as in RequestAssistantChooseAssistant.
            request.assistantId.AddRange(assistantId);
            // callBack is passed on without a null check in this method.
            ProtoBufRPCUtil.addReqTask(request, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
    }
}
