/*
 * Converts between status names used in the data tables and BLSkillActionStatusType values, in
 * both directions. Both switches cover the same sixteen names, so each listed name round-trips to
 * itself. Any input outside them logs an error when that log level is enabled and falls back to
 * kongxian or ACTIONSTATUS_KONGXIAN.
 */
namespace Telderix.NewPk.Core
{
	public class BLSkillActionStatusTypeUtil
	{

		/// <summary>
		/// Matching is exact and case sensitive, and null falls through to the fallback.
		/// BLSkillActionStatusConditionUtil calls this with status names from the status info
		/// table.
		/// </summary>
		public static BLSkillActionStatusType GetBLSkillActionStatusType(string name){
			switch(name){
			case "kongxian":
				return BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN;
			case "yidong":
				return BLSkillActionStatusType.ACTIONSTATUS_YIDONG;
			case "pugong":
				return BLSkillActionStatusType.ACTIONSTATUS_PUGONG;
			case "jineng":
				return BLSkillActionStatusType.ACTIONSTATUS_JINENG;
			case "dazhao":
				return BLSkillActionStatusType.ACTIONSTATUS_DAZHAO;
			case "fangun":
				return BLSkillActionStatusType.ACTIONSTATUS_FANGUN;
			case "yingzhi":
				return BLSkillActionStatusType.ACTIONSTATUS_YINGZHI;
			case "jifei":
				return BLSkillActionStatusType.ACTIONSTATUS_JIFEI;
			case "jidao":
				return BLSkillActionStatusType.ACTIONSTATUS_JIDAO;
			case "jitui":
				return BLSkillActionStatusType.ACTIONSTATUS_JITUI;
			case "qishen":
				return BLSkillActionStatusType.ACTIONSTATUS_QISHEN;
			case "siwang":
				return BLSkillActionStatusType.ACTIONSTATUS_SIWANG;
			case "qieru":
				return BLSkillActionStatusType.ACTIONSTATUS_QIERU;
			case "qiechu":
				return BLSkillActionStatusType.ACTIONSTATUS_QIECHU;
			case "changxiakongxian":
				return BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN;
			case "changxiadazhao":
				return BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO;
			}

			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError ("不应该走到这里，肯定参数错了 name="+name);
			}
			// The caller cannot tell an unknown name from "kongxian"; for example, "Kongxian" with
			// a capital letter also yields ACTIONSTATUS_KONGXIAN after logging.
			return BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN;
		}

		private static System.Collections.Generic.Dictionary<string, int> btz;

		/// <summary>
		/// Inverse of GetBLSkillActionStatusType for the same sixteen values.
		/// </summary>
		public static string GetBLSkillActionStatusTypeString(BLSkillActionStatusType type){
			switch(type){
			case BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN:
				return "kongxian";
			case BLSkillActionStatusType.ACTIONSTATUS_YIDONG:
				return "yidong";
			case BLSkillActionStatusType.ACTIONSTATUS_PUGONG:
				return "pugong";
			case BLSkillActionStatusType.ACTIONSTATUS_JINENG:
				return "jineng";
			case BLSkillActionStatusType.ACTIONSTATUS_DAZHAO:
				return "dazhao";
			case BLSkillActionStatusType.ACTIONSTATUS_FANGUN:
				return "fangun";
			case BLSkillActionStatusType.ACTIONSTATUS_YINGZHI:
				return "yingzhi";
			case BLSkillActionStatusType.ACTIONSTATUS_JIFEI:
				return "jifei";
			case BLSkillActionStatusType.ACTIONSTATUS_JIDAO:
				return "jidao";
			case BLSkillActionStatusType.ACTIONSTATUS_JITUI:
				return "jitui";
			case BLSkillActionStatusType.ACTIONSTATUS_QISHEN:
				return "qishen";
			case BLSkillActionStatusType.ACTIONSTATUS_SIWANG:
				return "siwang";
			case BLSkillActionStatusType.ACTIONSTATUS_QIERU:
				return "qieru";
			case BLSkillActionStatusType.ACTIONSTATUS_QIECHU:
				return "qiechu";
			case BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN:
				return "changxiakongxian";
			case BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO:
				return "changxiadazhao";
			}

			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError ("不应该走到这里，肯定参数错了 type="+type);
			}
			// Fallback for a value with no case, such as an int cast to the enum; it mirrors the
			// name fallback above.
			return "kongxian";
		}
	}
}
