/*
 * Collects a snapshot of the current player's role id, zone, name, level, diamond balance, VIP
 * level, group and registration time as text fields plus a tag, and turns it into JSON for the
 * channel SDK. CreateChannelDataEntity reads every value from live game singletons when it is
 * called, so the result reflects whatever they hold at that moment. ToString is the only place the
 * fields are serialized.
 */
using UnityEngine;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.login;

namespace Telderix.ElnolinUsdk{
	public class ChannelDataEntity {

		public string roleId;
		public string zoneId;
		public string zoneName;
		public string roleName;
        public string roleLevel;
		public string balance;
		public string vip;
		public string partyName;
		public string createTime;
		public ChanelTagType tag;

		
		public ChannelDataEntity (string roleId, string zoneId, string zoneName, string roleName,string roleLevel,
		                                          string balance, string vip, string partyName, string createTime, ChanelTagType tag)
		{

			this.roleId = roleId;
			this.zoneId = zoneId;
			this.zoneName = zoneName;
			this.roleName = roleName;
            this.roleLevel = roleLevel;
			this.balance = balance;	
			this.vip = vip;	
			this.partyName = partyName;	
			this.createTime = createTime;	
			this.tag = tag;		
		}

		public static ChannelDataEntity CreateChannelDataEntity(ChanelTagType tag)
		{
			string roleId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId().ToString();
			int iServerId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId;
			string zoneId = iServerId.ToString();
			// Fallback name built from a fixed prefix and the zone id, kept only when LoginManager
			// has no server info for that id.
			string zoneName = "服务器_" + zoneId;
			ZoneServerInfoWithStatus zsi = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetServerInfo (iServerId);
			if(zsi != null){
				zoneName = zsi.zone_title;
			}
			
			string roleName = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName();

			// A null or empty nickname is replaced by a fixed default name, so this field is never
			// empty.
			if(string.IsNullOrEmpty(roleName))roleName = "玩家";

            string roleLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel().ToString();

            string balance = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.Diamond).ToString();

			// The VIP level stays "0" when GetVipInfo returns null.
			string vip = "0";
			if(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo() != null){
				vip = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel.ToString();
			}
			// The group id as text is the default, so a player with no group (id 0) sends "0". The
			// group name replaces it only when the id is positive, an ArmyGroupManager instance is
			// present and its cached group id is also positive.
			string partyName = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId().ToString();
			if(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId() > 0 && ArmyGroupManager.InstanceWithNotCreate && 
			   ArmyGroupManager.InstanceWithNotCreate.GroupDataCache.groupdId > 0){
				partyName = ArmyGroupManager.InstanceWithNotCreate.GroupDataCache.groupName;
			}
			// The registration time is divided by 1000 before conversion, e.g. a value of 1500000
			// gives "1500".
			string createTime = (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetRegTime()/1000).ToString() ;

            ChannelDataEntity cde = new ChannelDataEntity(roleId, zoneId, zoneName, roleName, roleLevel,
                                                                     balance, vip, partyName, createTime, tag);

			return cde;
		}

		public override string ToString()
		{
			SimpleJson.JsonObject json = new SimpleJson.JsonObject();
			json["roleId"] = roleId;
			json["zoneId"] = zoneId;
			json["zoneName"] = zoneName;
			json["roleName"] = roleName;
            json["roleLevel"] = roleLevel;
			json["balance"] = balance;
			json["vip"] = vip;
			json["partyName"] = partyName;
			json["createTime"] = createTime;
			// The tag is written as its integer value, not its name.
			json["tag"] = (int)tag;
			string jsonString = SimpleJson.SimpleJson.SerializeObject(json);
			return jsonString;
		}
	}
}
