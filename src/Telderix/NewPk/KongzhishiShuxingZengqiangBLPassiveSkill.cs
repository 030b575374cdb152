/*
 * When the holder comes under a control state, applies to the holder the buff configured by this
 * skill's trigger. The init step only logs parameter 0, which is read as the buff id. The effect
 * itself comes entirely from holder.DrivingSkillTianjiaBuff.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 控制式属性增强
	/// </summary>
	public class KongzhishiShuxingZengqiangBLPassiveSkill : BLPassiveSkill
	{
		public KongzhishiShuxingZengqiangBLPassiveSkill()
		{
		}

		public override void OnSubInit()
		{
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr()
					+ "控制时属性增强|被动技能|初始化属性|走buff逻辑|buff_id="
					+ skillTrigger.GetParameters(0)[0]);
			}
		}

		public override void OnControlledByState()
		{
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "|控制时属性增强|触发给自己添加指定buff|triggerId=" + skillTrigger.triggerId);
			}
			// Passes 0 as the first argument, while the kill-triggered skill passes a negated role
			// id.
			holder.DrivingSkillTianjiaBuff(0, skillTrigger, holder, skill);
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_KONGZHISHI_SHUXING_ZENGQIANG;
		}
	}
}
