/*
 * Builds a passive skill object from a SkillTrigger config row for a given holder role.
 * NewBLPassiveSkill returns null if either argument is null. It then matches
 * skillTrigger.effectType against a chain of codes from 301 through 336 and creates the matching
 * BLPassiveSkill subclass. It calls that object's InitByParams with the sender and trigger before
 * returning it, so callers always receive an object already bound to both. Any other effectType
 * falls through to an error log, when error logging is enabled, and a null result, so every caller
 * must be ready for null.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.NewPk {
	/// <summary>
	/// 根据skillDBtrigger配置来创建各种被动技能
	/// </summary>
	public class BLPassiveSkillTool {

		public BLPassiveSkillTool() {
		}

		/// <summary>
		/// Each code maps to exactly one class, and the first matching branch returns. The order of
		/// the checks therefore only matters if a code were ever repeated.
		/// </summary>
		public static BLPassiveSkill NewBLPassiveSkill(SkillTrigger skillTrigger, Role sender) {
			// A null trigger gives null before effectType is read, so no lookup happens on a
			// missing config row.
			if (skillTrigger == null) {
				return null;
			}
			// A null holder also gives null, because every branch below passes sender straight
			// into InitByParams.
			if (sender == null) {
				return null;
			}

			// Every branch follows the same three steps: construct, InitByParams(sender,
			// skillTrigger), return. A new effect code needs another branch of this shape placed
			// before the fallthrough log.
			int trigger = skillTrigger.effectType;
			if (trigger == 301) {
				ShuxingXiuzhengBLPassiveSkill skill = new ShuxingXiuzhengBLPassiveSkill();
				// InitByParams runs before the object leaves this method, so the caller never sees
				// a passive skill that lacks its holder or trigger.
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 302) {
				ShuxingGuanghuanBLPassiveSkill skill = new ShuxingGuanghuanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 303) {
				HpShuxingXiuzhengBLPassiveSkill skill = new HpShuxingXiuzhengBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 304) {
				KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill skill = new KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 305) {
				HuilanGuanghuanBLPassiveSkill skill = new HuilanGuanghuanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 306) {
				PugongXuelanBLPassiveSkill skill = new PugongXuelanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 307) {
				// For example, a trigger with effectType 307 fails the checks for 301 through 306
				// and returns a BaojiZhiliaoBLPassiveSkill initialised with this sender.
				BaojiZhiliaoBLPassiveSkill skill = new BaojiZhiliaoBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 308) {
				DebuffGongjiXiuzhengBLPassiveSkill skill = new DebuffGongjiXiuzhengBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 309) {
				DebuffShanghaiTishengBLPassiveSkill skill = new DebuffShanghaiTishengBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 310) {
				FuHuoBLPassiveSkill skill = new FuHuoBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 311) {
				JishaDirenZhiliaoZijiBLPassiveSkill skill = new JishaDirenZhiliaoZijiBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 312) {
				JishaDirenShuxingTishengBLPassiveSkill skill = new JishaDirenShuxingTishengBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 313) {
				JifeiZhuangtaiShanghaiJiashenBLPassiveSkill skill = new JifeiZhuangtaiShanghaiJiashenBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 314) {
				ZhanShaBLPassiveSkill skill = new ZhanShaBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 315) {
				KongzhishiShuxingZengqiangBLPassiveSkill skill = new KongzhishiShuxingZengqiangBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 316) {
				DebuffBaojiZhiliaoBLPassiveSkill skill = new DebuffBaojiZhiliaoBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 317) {
				TeshuMubiaoShanghaiJiashenBLPassiveSkill skill = new TeshuMubiaoShanghaiJiashenBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 318) {
				DotShanghaiZhengjiaGuanghuanBLPassiveSkill skill = new DotShanghaiZhengjiaGuanghuanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 319) {
				XueXuexianBLPassiveSkill skill = new XueXuexianBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 320) {
				YuansuJiachengBLPassiveSkill skill = new YuansuJiachengBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 321) {
				HuilanGuanghuan2BLPassiveSkill skill = new HuilanGuanghuan2BLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 322) {
				ShengranZhinuBLPassiveSkill skill = new ShengranZhinuBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 323) {
				NengliangQuequBLPassiveSkill skill = new NengliangQuequBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 324) {
				NengliangJiaChengBLPassiveSkill skill = new NengliangJiaChengBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 325) {
				LengqueSuojianBLPassiveSkill skill = new LengqueSuojianBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 326) {
				FantanShanghaiBLPassiveSkill skill = new FantanShanghaiBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 327) {
				DuidiGuanghuanBLPassiveSkill skill = new DuidiGuanghuanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 328) {
				LengqueGuanghuanBLPassiveSkill skill = new LengqueGuanghuanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 329) {
				FantanGuanghuanBLPassiveSkill skill = new FantanGuanghuanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 330) {
				JinengJishuQianghuaBLPassiveSkill skill = new JinengJishuQianghuaBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 331) {
				ShanbiQianghuaBLPassiveSkill skill = new ShanbiQianghuaBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 332) {
				ZengjiaChushiNengliangBLPassiveSkill skill = new ZengjiaChushiNengliangBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 333) {
				// Code 333 creates BinsiHuanrenBLPassiveSkill, which reads the first value of
				// trigger parameters 0, 1 and 2 in its OnSubInit.
				BinsiHuanrenBLPassiveSkill skill = new BinsiHuanrenBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 334) {
				TongShuxingZengqiangBLPassiveSkill skill = new TongShuxingZengqiangBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 335) {
				ZhaohuanFenshenBLPassiveSkill skill = new ZhaohuanFenshenBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			if (trigger == 336) {
				RenmaZhaohuanBLPassiveSkill skill = new RenmaZhaohuanBLPassiveSkill();
				skill.InitByParams(sender, skillTrigger);
				return skill;
			}
			// Reached only when effectType is outside 301 through 336. The log includes both the
			// effect code and the triggerId so the bad config row can be found. Null is still
			// returned if logging is off.
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError("" + "不应该走到这里，肯定有参数填错了" + "| skillTrigger.jinengxiaoguo=" + skillTrigger.effectType + "|triggerId=" + skillTrigger.triggerId);
			}
			return null;
		}
	}
}
