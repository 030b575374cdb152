/*
 * Builds and sends the mail requests: receive by cursor, fetch an attachment, read, delete,
 * fetch-all and delete-all. Each public Request method builds one protobuf request from its
 * arguments and passes it to ProtoBufRPCUtil.addReqTask together with its matching private
 * handler. That handler is the only way this class passes a reply on. It casts the IExtensible
 * reply to the expected response type and gives it to the like-named method on the MailManager
 * instance. The class has no fields, so it keeps no state between calls and needs no call order of
 * its own.
 */
using System.Collections.Generic;
using UnityEngine;
using Telderix.UI;
using Telderix.GameData;
using Telderix.Gameplay;
using Telderix.Interface;
using Telderix.Platform;
using Telderix.Battle;
using GecaoUI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.player;
using net.telderix.gecaoshoulie.mgameproto.hero;
using net.telderix.gecaoshoulie.mgameproto.energtube;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameproto.pk;
using net.telderix.gecaoshoulie.mgameproto.game;
using net.telderix.gecaoshoulie.mgameproto.sys;
using ProtoBuf;

namespace Telderix.Net
{   
    /// <summary>
    /// <para>
    /// Class: MailNet
    /// </para>
    /// <para>
    /// Description:自动生成，网络RPC请求类
    /// </para>
    /// </summary>
	public class MailNet
    {
        #region SocialReceiveMail Request
        /// <summary>
        /// client_mail_cursor is put into the request unchanged. No range check is made here, so 0
        /// or a negative value is sent as given.
        /// </summary>
        public void RequestSocialReceiveMail(int client_mail_cursor)
        {
            SocialReceiveMailProtoBufRequest socialreceivemailprotobufrequest = new SocialReceiveMailProtoBufRequest()
            {
                client_mail_cursor = client_mail_cursor
            };
            // Nothing is returned to the caller. The reply reaches MailManager only through the
            // handler registered here.
            ProtoBufRPCUtil.addReqTask(socialreceivemailprotobufrequest, HandleSocialReceiveMailProtoBufResponse);
        }

        private void HandleSocialReceiveMailProtoBufResponse(IExtensible obj)
        {
            // `as` yields null when the reply is not a SocialReceiveMailProtoBufResponse, and that
            // null is still forwarded unchecked.
            SocialReceiveMailProtoBufResponse socialreceivemailprotobufresponse = obj as SocialReceiveMailProtoBufResponse;
            // Instance is looked up when the reply is handled, not when the request was made. The
            // reply therefore goes to whichever MailManager the singleton holds at that moment.
            GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HandleSocialReceiveMail(socialreceivemailprotobufresponse);
        }
        #endregion

        #region SocialFetchAttachment Request
        /// <summary>
        /// Fetch-attachment, read and delete below share this single-id shape: one mailId field set
        /// from the argument, and one handler that forwards to the like-named MailManager method.
        /// </summary>
        public void RequestSocialFetchAttachment(int mailId)
        {
            SocialFetchAttachmentProtoBufRequest socialfetchattachmentprotobufrequest = new SocialFetchAttachmentProtoBufRequest()
            {
                mailId = mailId
            };
            ProtoBufRPCUtil.addReqTask(socialfetchattachmentprotobufrequest, HandleSocialFetchAttachmentProtoBufResponse);
        }

        private void HandleSocialFetchAttachmentProtoBufResponse(IExtensible obj)
        {
            // As with the other handlers, a reply of another type becomes null here and is passed
            // on as null.
            SocialFetchAttachmentProtoBufResponse socialfetchattachmentprotobufresponse = obj as SocialFetchAttachmentProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HandleSocialFetchAttachment(socialfetchattachmentprotobufresponse);
        }
        #endregion

        #region SocialReadMail Request
        public void RequestSocialReadMail(int mailId)
        {
            SocialReadMailProtoBufRequest socialreadmailprotobufrequest = new SocialReadMailProtoBufRequest()
            {
                mailId = mailId
            };
            ProtoBufRPCUtil.addReqTask(socialreadmailprotobufrequest, HandleSocialReadMailProtoBufResponse);
        }

        private void HandleSocialReadMailProtoBufResponse(IExtensible obj)
        {
            SocialReadMailProtoBufResponse socialreadmailprotobufresponse = obj as SocialReadMailProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HandleSocialReadMail(socialreadmailprotobufresponse);
        }
        #endregion

        #region SocialDeleteMail Request
        public void RequestSocialDeleteMail(int mailId)
        {
            SocialDeleteMailProtoBufRequest socialdeletemailprotobufrequest = new SocialDeleteMailProtoBufRequest()
            {
                mailId = mailId
            };
            ProtoBufRPCUtil.addReqTask(socialdeletemailprotobufrequest, HandleSocialDeleteMailProtoBufResponse);
        }

        private void HandleSocialDeleteMailProtoBufResponse(IExtensible obj)
        {
            SocialDeleteMailProtoBufResponse socialdeletemailprotobufresponse = obj as SocialDeleteMailProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HandleSocialDeleteMail(socialdeletemailprotobufresponse);
        }
        #endregion

        #region SocialFetchAllMail Request
        /// <summary>
        /// This is the batch form: it takes a list of ids where the single-id methods take one
        /// mailId.
        /// </summary>
        public void RequestSocialFetchAllMail(List<int> targetMailId)
        {
            SocialFetchAllMailProtoBufRequest socialfetchallmailprotobufrequest = new SocialFetchAllMailProtoBufRequest();
            // The ids are added into the request's own targetMailId collection with AddRange
            // rather than by assigning the caller's list. An empty list gives a request with no
            // target ids.
            socialfetchallmailprotobufrequest.targetMailId.AddRange(targetMailId);
            ProtoBufRPCUtil.addReqTask(socialfetchallmailprotobufrequest, HandleSocialFetchAllMailProtoBufResponse);
        }

        private void HandleSocialFetchAllMailProtoBufResponse(IExtensible obj)
        {
            SocialFetchAllMailProtoBufResponse socialfetchallmailprotobufresponse = obj as SocialFetchAllMailProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HandleSocialFetchAllMail(socialfetchallmailprotobufresponse);
        }
        #endregion

        #region SocialDeleteAllMail Request
        public void RequestSocialDeleteAllMail(List<int> targetMailId)
        {
            SocialDeleteAllMailProtoBufRequest socialdeleteallmailprotobufrequest = new SocialDeleteAllMailProtoBufRequest();
            // This has the same batch shape as fetch-all, here filling targetMailId on the
            // delete-all request.
            socialdeleteallmailprotobufrequest.targetMailId.AddRange(targetMailId);
            ProtoBufRPCUtil.addReqTask(socialdeleteallmailprotobufrequest, HandleSocialDeleteAllMailProtoBufResponse);
        }

        private void HandleSocialDeleteAllMailProtoBufResponse(IExtensible obj)
        {
            // The forwarded response carries whatever the reply holds. The ids sent with the
            // request are not kept by this class, so the handler cannot match them against the
            // reply.
            SocialDeleteAllMailProtoBufResponse socialdeleteallmailprotobufresponse = obj as SocialDeleteAllMailProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>.Instance.HandleSocialDeleteAllMail(socialdeleteallmailprotobufresponse);
        }
        #endregion


    } // MailNet
} // Telderix.Net
