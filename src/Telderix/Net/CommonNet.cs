/*
 * Uploads one user action log entry (user, scene, window, trigger source, trigger time,
 * attachment). The plain method forwards the typed reply to the CommonManager singleton. The
 * 4CallBack method sends the same fields and gives the untyped reply to the caller's delegate.
 * Both pass true as the third addReqTask argument.
 */
using System;
using UnityEngine;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.UI;
namespace Telderix.Net
{
    public class CommonNet
    {
        //--------------------------------------------------------------------------------
		//上传行为日志
		//--------------------------------------------------------------------------------
        public void RequestCommonUploadActionLog(int userId, string sceneName, string windowName, string triggeSource, long triggerDateTime, string atachment)
        {
            net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufRequest();
            request.userId = userId;
            request.sceneName = sceneName;
            request.windowName = windowName;
            request.triggeSource = triggeSource;
            // triggerDateTime is passed through without conversion, so its unit is whatever the
            // caller supplies.
            request.triggerDateTime = triggerDateTime;
            request.atachment = atachment;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandleCommonUploadActionLogProtoBufResponse, true );
        }
        private void HandleCommonUploadActionLogProtoBufResponse(IExtensible obj)
        {
            // The as cast turns a null or mistyped reply into null, which CommonManager still
            // receives.
            net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.HandleCommonUploadActionLog(response);
        }
        

        //--------------------------------------------------------------------------------

        public void RequestCommonUploadActionLog4CallBack(int userId, string sceneName, string windowName, string triggeSource, long triggerDateTime, string atachment, Action<IExtensible> callBack)
        {
            // These assignments mirror RequestCommonUploadActionLog one for one. A field added to
            // the log must be set in both methods, or the two paths will send different data.
            net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.common.CommonUploadActionLogProtoBufRequest();
            request.userId = userId;
            request.sceneName = sceneName;
            request.windowName = windowName;
            request.triggeSource = triggeSource;
            request.triggerDateTime = triggerDateTime;
            request.atachment = atachment;
            // Unlike the Baptization callbacks, there is no showWaitingWindow parameter; it is
            // always true.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, true );
        }

    }
}
