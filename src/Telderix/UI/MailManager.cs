/*
 * Fronts the mail feature for the UI: each action method forwards a mail id or an id list to
 * MailNet, and a Handle method exists for each matching protobuf response. Reads go through the
 * MailDataCenter held by DataCenterManager, which supplies the mail list, single mails and the id
 * lists for fetch-all, delete-all and the last fetch. On that data the class sorts mails newest
 * first, expands attachment ids and counts into RewardEntity lists through PackageManager, and
 * reports unread mail.
 */
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.social;
using System;
using System.Collections.Generic;


namespace Telderix.UI
{
    public class MailManager : GecaoMonoBehaviourSingleton4UnityGolbal<MailManager>
    {
        protected override void Init()
        {
            base.Init();
            // net has to exist before SocialReceiveMail, which sends through it. Cursor 1 loads
            // the list from the start without the clearing that 0 or a negative value triggers.
            net = new MailNet();
			SocialReceiveMail(1);
        }

		private MailNet net;
        /// <summary>
        /// Looked up on every access rather than cached, so it always reflects the data center
        /// DataCenterManager currently holds.
        /// </summary>
        private MailDataCenter dataCenter
        {
            get
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetMailDataCenter();
            }
        }
        /// <summary>
        /// 接受邮件列表
        /// </summary>
        /// <param name="client_mail_cursor">指针从1开始，一次性取一百封邮件，并更新本地mail数据，取0或负数清空列表重新取</param>
        public void SocialReceiveMail(int client_mail_cursor)
        {
            net.RequestSocialReceiveMail(client_mail_cursor);
		}

		/// <summary>
		/// 处理接受邮件列表回调
		/// </summary>
		/// <param name="resp">Resp.</param>
		public void HandleSocialReceiveMail(SocialReceiveMailProtoBufResponse resp)
		{
           
        }

        /// <summary>
        /// 提取邮件附件
        /// </summary>
        /// <param name="mailId">邮件id</param>
        public void SocialFetchAttachment(int mailId)
        {
            net.RequestSocialFetchAttachment(mailId);
        }

        /// <summary>
        /// 处理提取邮件附件回调
        /// </summary>
        /// <param name="resp">Resp.</param>
        public void HandleSocialFetchAttachment(SocialFetchAttachmentProtoBufResponse resp)
        {
          
        }

        /// <summary>
        /// 读取邮件
        /// </summary>
        /// <param name="mailId">邮件id</param>
        public void SocialReadMail(int mailId)
        {
            net.RequestSocialReadMail(mailId);
        }

        /// <summary>
        /// 处理阅读邮件回调
        /// </summary>
        /// <param name="resp">Resp.</param>
        public void HandleSocialReadMail(SocialReadMailProtoBufResponse resp)
        {
           
        }

        /// <summary>
        /// 删除邮件
        /// </summary>
        /// <param name="mailId">邮件id</param>

        public void SocialDeleteMail(int mailId)
        {
            net.RequestSocialDeleteMail(mailId);
        }

        /// <summary>
        /// 处理删除邮件回调
        /// </summary>
        /// <param name="resp">Resp.</param>
        public void HandleSocialDeleteMail(SocialDeleteMailProtoBufResponse resp)
        {

        }


        /// <summary>
        /// 提取全部
        /// </summary>
        public void SocialFetchAllMail(List<int> targetMailId)
        {
            net.RequestSocialFetchAllMail(targetMailId);
        }

        /// <summary>
        /// 处理提取全部回调
        /// </summary>
        /// <param name="resp">Resp.</param>
        public void HandleSocialFetchAllMail(SocialFetchAllMailProtoBufResponse resp)
        {
          
        }
        /// <summary>
        /// 删除全部
        /// </summary>

        public void SocialDeleteAllMail(List<int> targetMailId)
        {
            net.RequestSocialDeleteAllMail(targetMailId);
        }

        /// <summary>
        /// 处理删除全部回调
        /// </summary>
        /// <param name="resp">Resp.</param>
        public void HandleSocialDeleteAllMail(SocialDeleteAllMailProtoBufResponse resp)
        {
           
		}


        /// <summary>
        /// 拿排序后的邮件
        /// </summary>
        /// <returns>The all mail list.</returns>
        public List<TsocialMail4ProtoV2> GetAllMailList()
        {
            // List.Sort works in place, so the list object the data center returned is itself
            // reordered.
            List<TsocialMail4ProtoV2> mailList = dataCenter.GetMailList();
            mailList.Sort(SortMailEx);
            return mailList;
        }

        /// <summary>
        /// 排序方法
        /// </summary>
        /// <returns>The mail ex.</returns>
        /// <param name="a">First mail.</param>
        /// <param name="b">Second mail.</param>
        private int SortMailEx(TsocialMail4ProtoV2 a, TsocialMail4ProtoV2 b)
        {
            // Newer mails come first because the comparison is negated. For example, times 2000
            // and 1000 put the 2000 mail first, and equal times fall back to ascending emailId so
            // the order is deterministic.
            if (a.lastupdated_time_long != b.lastupdated_time_long)
            {
                return -a.lastupdated_time_long.CompareTo(b.lastupdated_time_long);
            }
            return a.emailId.CompareTo(b.emailId);
        }
        /// <summary>
        /// 拿排序值
        /// </summary>
        /// <returns>The sort lv.</returns>
        /// <param name="mail">Mail.</param>
        private int GetSortLv(TsocialMail4ProtoV2 mail)
        {
            // Returns 0 for mail that needs attention, meaning unread, or read but holding
            // attachments with attachmentSource 1. It returns 1 for everything else.
            int lv = 1;
            if (mail.emailReadStatus == 0)
            {
                lv = 0;
            }
            else if(mail.attachmentSource == 1 && mail.emailAttachmentContent.Count > 0)
            {               
                lv = 0;
            }            
            return lv;
        }

        /// <summary>
        /// 拿邮件信息
        /// </summary>
        /// <returns>The mail.</returns>
        /// <param name="mailId">Mail identifier.</param>
		public TsocialMail4ProtoV2 GetMail(int mailId)
		{
			return dataCenter.GetMail (mailId);
		}
        /// <summary>
        /// 读邮件
        /// </summary>
        /// <param name="mailId">Mail identifier.</param>
        public void ReadMail(int mailId)
        {         
            SocialReadMail(mailId);
        }

        /// <summary>
        /// 拿邮件展示内容
        /// </summary>
        /// <returns>The mail reward infos.</returns>
        /// <param name="mail">Mail.</param>
        public List<RewardEntity> GetMailRewardInfo(TsocialMail4ProtoV2 mail)
        {
            List<int> rawRewardIds = mail.emailAttachmentContent;
            List<int> rawRewardCounts = mail.emailAttachmentCounts;
            List<RewardEntity> allreward = new List<RewardEntity>();
            // Ids and counts are paired by index, and the loop stops at the shorter list; for
            // example, 3 ids with 2 counts yields only the first 2 pairs.
            for (int i = 0; i < rawRewardIds.Count && i < rawRewardCounts.Count; i++)
            {
                // An id that PackageManager expands into rewards is added as that expansion, and
                // its paired count is not used. Only when the expansion is empty is the id treated
                // as one item with its count, and a null result is dropped.
                List<RewardEntity> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(rawRewardIds[i]);
                if (rewards.Count == 0)
                {
                    RewardEntity reward = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(rawRewardIds[i], rawRewardCounts[i]);
                    if(reward != null)
                    {
                        allreward.Add(reward);
                    }     
                 }
                else
                {
                    allreward.AddRange(rewards);   
                }

            }
            return allreward;
        }


        /// <summary>
        /// 拿奖励
        /// </summary>
        /// <param name="mailId">Mail identifier.</param>
        public void FetchMail(int mailId)
        {
            SocialFetchAttachment(mailId);   
        }

        /// <summary>
        /// 拿全部邮件
        /// </summary>
        public void FetchAllMail()
        {
            // No request is sent when the data center's fetch-all list is empty; DeleteAllMail
            // applies the same rule to its own list.
            List<int> idList = dataCenter.GetFetchAllList();
			if(idList.Count > 0){
				SocialFetchAllMail(idList);
			}
        }

        /// <summary>
        /// 获得领取邮件附件得到的奖励
        /// </summary>
        /// <returns>The last fetch reward list.</returns>
        public List<RewardEntity> GetLastFetchRewardList()
        {
            List<RewardEntity> rewards = new List<RewardEntity>();
            // Rebuilds the rewards from the data center's last-fetch mails with the same expansion
            // as GetMailRewardInfo, joined in list order.
            List<TsocialMail4ProtoV2> fetchList = dataCenter.GetLastFetchList();
            for (int i = 0; i < fetchList.Count; i++)
            {
                TsocialMail4ProtoV2 mail = fetchList[i];
                List<RewardEntity> rawRewards = GetMailRewardInfo(mail);
                rewards.AddRange(rawRewards);
            }
            return rewards;
        }

        /// <summary>
        /// 删除邮件
        /// </summary>
        /// <param name="mailId">Mail identifier.</param>
        public void DeleteMail(int mailId)
        {
            SocialDeleteMail(mailId);
        }

        /// <summary>
        /// 删除全部邮件
        /// </summary>
        public void DeleteAllMail()
        {
            List<int> idList = dataCenter.GetDeleteAllList();
			if(idList.Count > 0){
				SocialDeleteAllMail(idList);
			}
        }
        /// <summary>
        /// 是否有未读邮件
        /// </summary>
        /// <returns>True if any mail is unread.</returns>
        public bool HasMailBeOponedYet()
        {
            // Stops at the first mail with emailReadStatus 0 and returns true; an empty list gives
            // false.
            List<TsocialMail4ProtoV2> allMailList = dataCenter.GetMailList();
            for (int i = 0; i < allMailList.Count; i++)
            {
                TsocialMail4ProtoV2 mail = allMailList[i];
                if (mail.emailReadStatus == 0)
                {
                    return true;
                }
            }
            return false;
        }
 
    }
}
