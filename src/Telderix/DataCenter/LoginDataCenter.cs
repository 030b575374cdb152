/*
 * Stores the server-selection data used at login: the grouped server list, the player's own and
 * recommended zone ids, a default zone id and a world notice. All of these are filled through
 * setters and read back through getters; RegisterEvents subscribes nothing, so every value comes
 * from outside callers. PrintServerList logs the whole grouped list as one line.
 */
using System.Text;
using System.Collections.Generic;
using Telderix.Common;

using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;

namespace Telderix.DataCenter
{
	public class LoginDataCenter : CaltariaDataCenterEnable
	{
		/// <summary>
		/// 启服流程中 在,在指定时间内 不允许开始下载数据(2019/12/18 add)
		/// </summary>
		private const long nextSyncAllDataWaitTime = 10000;
		private long lastSyncAllDataTime = 0;

        public LoginDataCenter()
		{

		}


		/// <summary>
		/// 事件绑定
		/// </summary>
		public void RegisterEvents()
		{
		}

		/// <summary>
		/// 事件解绑
		/// </summary>
		public void UnregisterEvents()
		{
		}



		#region private data
		/// <summary>
		/// Kept as the same instance from construction onward; the setter clears and refills it, so
		/// a reference obtained earlier from GetZoneServerInfoGroups sees later updates.
		/// </summary>
		private List<ZoneSeverInfoGroup> zoneServerInfoGroups = new List<ZoneSeverInfoGroup>();
        private int defaultZoneServerZoneId = 0;
        private readonly List<int> myServerZoneIds = new List<int>();
        private readonly List<int> recommandServerZoneIds = new List<int>();
        private string worldNotify = string.Empty;
        #endregion

        #region callback
        /// <summary>
        /// A null argument is ignored and the previous list is kept, while an empty list clears it.
        /// </summary>
        public void SetZoneSeverInfoGroups(List<ZoneSeverInfoGroup> newZoneServerInfoGroups)
		{
			if (newZoneServerInfoGroups != null)
			{
				this.zoneServerInfoGroups.Clear();
				this.zoneServerInfoGroups.AddRange(newZoneServerInfoGroups);
			}
		}
        #endregion

        #region GET
        public List<ZoneSeverInfoGroup> GetZoneServerInfoGroups()
        {
            return zoneServerInfoGroups;
        }

        public string GetWorldNotify()
        {
            return worldNotify;
        }

        public void SetWorldNotify(string newWorldNotify)
        {
            worldNotify = newWorldNotify;
        }

        public List<int> GetMyServerIds()
        {
            return myServerZoneIds;
        }

        /// <summary>
        /// Clears and refills the same readonly instance, so lists handed out earlier by
        /// GetMyServerIds show the new ids.
        /// </summary>
        public void SetMyServerIds(List<int> newMyServerZoneIds)
        {
            myServerZoneIds.Clear();
            myServerZoneIds.AddRange(newMyServerZoneIds);
        }

        public List<int> GetRecommandServerZoneIds()
        {
            return recommandServerZoneIds;
        }

        public void SetRecommandServerZoneIds(List<int> newRecommandServerZoneIds)
        {
            recommandServerZoneIds.Clear();
            recommandServerZoneIds.AddRange(newRecommandServerZoneIds);
        }

        public void SetDefaultServerZoneId(int newDefaultZoneServerId)
        {
            this.defaultZoneServerZoneId = newDefaultZoneServerId;
        }

        public int GetDefaultServerZoneId()
        {
            return defaultZoneServerZoneId;
        }

        #endregion

        #region debug
        public void PrintServerList()
        {
            StringBuilder builder = new StringBuilder();
            int index = 0;
            for (int i = 0; i < zoneServerInfoGroups.Count; i++)
            {
                ZoneSeverInfoGroup zoneSeverInfoGroup = zoneServerInfoGroups[i];
                for (int j = 0; j < zoneSeverInfoGroup.zone_server_info.Count; ++j)
                {
                    ZoneServerInfoWithStatus t = zoneSeverInfoGroup.zone_server_info[j];

                    // index runs across all groups, so numbering continues from group to group;
                    // with two groups of one server each, the entries are numbered 0 and 1. Each
                    // entry ends with " / ".
                    builder.AppendFormat("{0}.{1}-{2}-{3} / ", index++, t.zone_id, t.serverIp, t.zone_title);
                }
                
            }
            // Removes the final two characters, the "/ " of the last separator, and leaves its
            // leading space. With no servers nothing is removed, and an empty message is still
            // logged at error level.
            if(builder.Length > 0)
                    builder.Remove(builder.Length - 2, 2);
            UnityEngine.Debug.LogError(builder);
        }
        #endregion
	}
}
