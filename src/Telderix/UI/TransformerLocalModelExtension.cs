/*
 * Extension methods that read mecha config rows: the initial aptitude value for a given attribute
 * type, localized unlock texts for skill triggers, and the story text. A null config or an
 * unlisted aptitude type returns 0 and writes an error log.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using Telderix.Common;

namespace Telderix.UI
{
	public static class TransformerLocalModelExtension
	{
		public static long GetAptitudeInitVal(this TtransformerPropertyinfo4Proto config, AptitudeType type)
		{
			if (config == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("GetAptitudeInitVal|Config=NULL|type=" + type);
				}
				return 0L;
			}

			switch (type)
			{
				case AptitudeType.HealthPoint:
					return config.attrShengmingzizhi;
				case AptitudeType.Attak:
					return config.attrGongjizizhi;
				case AptitudeType.Penetration:
					return config.attrChuantouzizhi;
				case AptitudeType.Defense:
					return config.attrFangyuzizhi;
				case AptitudeType.Cirt:
					return config.attrBaojizizhi;
				case AptitudeType.CirtDamage:
					return config.attrBaoshangzizhi;
				default:
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("没有定义的类型|type=" + type);
					}
					return 0L;
			}
		}
		
		public static string GetSkillTriggerInfoCrystalUnlockText(this TtransformerSkilltriggerinfo4Proto config)
		{
			if (config.crystalClass == 0)
			{
				return Localization.GetTextByKey("ji_jia_ji_huo_shi_zi_dong_jie_suo");
			}

			return Localization.GetTextFormatEx("jing_ti_jie_hou_jie_suo", config.crystalClass);
		}

		public static string GetSkillTriggerInfoMecahStarUnlockText(this TtransformerSkilltriggerinfo4Proto config)
		{
			if (config.mechaStar == 0)
			{
				return Localization.GetTextByKey("ji_jia_ji_huo_shi_zi_dong_jie_suo");
			}

			// A mechaStar of 0 returns the same text key as a crystalClass of 0. Any other value
			// is split by MechaStarInfo, so 7 reads as quality tier 2 with 2 stars.
			MechaStarInfo starInfo = new MechaStarInfo(config.mechaStar);
			return Localization.GetTextFormatEx("hero_grow_util_jie_suo", starInfo.GetDesc());
		}
		
		public static string GetMechaStory(this TtransformerPropertyinfo4Proto config)
		{
			return config.mechaTxt;
		}
    }
}
