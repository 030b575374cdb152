/*
 * Computes the damage one role deals to another for a skill hit, and also applies the area damage
 * dealt when a role jumps down into the fight. CalculateDamage chains a series of factors into one
 * value: skill base damage, defense reduction, crit, power correction, element, random float,
 * shield and fight-wide scaling. It then applies sender bonuses, receiver reduction and the
 * passive multipliers in DoPassiveLogic, and writes the rounded value into the receiver's reused
 * DamagedResult. GetBloodType maps a filled result to a display category. TakeDamage4Jumpdown
 * finds the caller's basic-attack damage trigger and routes each enemy in range through the
 * receiver's OnDamaged.
 */
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk.Core {

	/// <summary>
	/// Stateless helper: every member is static, and all per-hit state lives in the receiver's
	/// DamagedResult and the roles' damage properties.
	/// </summary>
	public class LogicDamage {

		/// <summary>
		/// 伤害公式
		/// </summary>
		public static DamagedResult CalculateDamage (Role sender, Role recevier, Skill skill, SkillTrigger eventFrameData, int groupOrder, BLDamageSource damageSource, int buffId = -1) {

			//单次伤害 是由 技能基础物理强度 伤害强化 伤害减免系数 目标抗性 角色等级 组成的
			DamagedResult result = recevier.damagedResult;
			// The result object belongs to the receiver and is reused, so each call overwrites it;
			// a reference kept from an earlier call on the same receiver will show the latest
			// hit's values.
			result.sender = sender;
			result.recevier = recevier;
			result.damageType = eventFrameData.GetBLSkillDamageTypeValue ();
			result.frame = LogicTime.GetCurrent ().frameCount;
			result.time = LogicTime.GetCurrent ().time;

			// Both properties are fetched before the temporary attribute change below, but they
			// are read only afterwards, so the formula sees any attributes added by passive 308.
			DamageProperty senderDamageProperty = sender.GetDamageProperty ();
			DamageProperty receiverDamageProperty = recevier.GetDamageProperty ();
			if (senderDamageProperty == null || receiverDamageProperty == null) { //防止策划配错 strTid="0"导致 报伤害属性错误
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("伤害属性信息不存在，诡异");
				}
				// This returns before the damage is computed, so the shared result is cleared to
				// no damage and no crit.
				result.damagedValue = 0;
				result.isCritDamaged = false;
				return result;
			}


			//DEBUFF攻击修正【改物攻】_BD_P08308:对目标施加DEBUFF时，自身攻击力、最小攻击力、最大攻击力发生改变
			bool isTempAddAttr = false;
			// Attributes added here must be removed by the matching DelAttr loop near the end,
			// which uses the same ids, values and ten-thousandth values; the early return above
			// happens before this, so nothing needs undoing there.
			DebuffGongjiXiuzhengBLPassiveSkill debuffGongjiXiuzhengBLPassiveSkill = sender.GetDebuffGongjiXiuzhengBLPassiveSkill ();
			if (debuffGongjiXiuzhengBLPassiveSkill != null) {
				if (recevier.ContainsBuff (debuffGongjiXiuzhengBLPassiveSkill.buffIdList)) { //受击方受到当前buff,则被动技能会触发
					isTempAddAttr = true;
					if (PkLogicManager.isLog2FileForceEnable) {
						PkLogicManager.Log2FileForce ("触发" + sender.getRoleIdStr () + "的被动技能308 DEBUFF攻击修正，需要临时增加属性");
					}
					for (int i = 0; i < debuffGongjiXiuzhengBLPassiveSkill.attrIds.Length; i++) {
						int attrId = (int)(debuffGongjiXiuzhengBLPassiveSkill.attrIds [i]);
						long baseValue = (long)(debuffGongjiXiuzhengBLPassiveSkill.attrValues [i]);
						long wanfenbi = (long)(debuffGongjiXiuzhengBLPassiveSkill.attrWanfenbis [i]);
						/* 临时加 */
						sender.GetDamageProperty ().AddAttr (attrId, baseValue, wanfenbi, "DEBUFF攻击修正");
					}
				}
			}


			//物理公式
			bool isPhysical = eventFrameData.IsPhysical ();
			// One branch serves both damage kinds: physical hits read the physical attack,
			// penetration and defense stats and coefficient, and all other hits read the energy
			// ones.
			float senderWuliGongjili = isPhysical ? senderDamageProperty.wuligongji : senderDamageProperty.nenglianggongji;
			float senderChuantou = isPhysical ? senderDamageProperty.wulichuantou : senderDamageProperty.nengliangchuantou;
			float recevierWulifangyu = isPhysical ? receiverDamageProperty.wulifangyu : receiverDamageProperty.nengliangfangyu;
			float gongjiXishu = isPhysical ? ConfigUtils.GetGlobalValue ("wuligongjixishu") : ConfigUtils.GetGlobalValue ("nenglianggongjixishu");
			// Example: attack 1000, skill multiplier 1.5, flat skill damage 200 and coefficient 1
			// give (1000 × 1.5 + 200) / 1 = 1700.
			float jinengWuliShanghai = (senderWuliGongjili * eventFrameData.GetJinengbeilv (groupOrder) + eventFrameData.GetJinengJichuWuliGongjili (groupOrder)) / gongjiXishu;
			if (PkLogicManager.isLog2FileForceEnable) {
				PkLogicManager.Log2FileForce ("senderGongjili=" + senderWuliGongjili + "|Jinengbeilv=" + eventFrameData.GetJinengbeilv (groupOrder) + "|JinengJichuWuliGongjili=" + eventFrameData.GetJinengJichuWuliGongjili (groupOrder) + "|jinengWuliShanghai=" + jinengWuliShanghai);
			}
			//判断最终判定伤害是否大于技能物理平a伤害上限
			float jinenggongjishangxian = eventFrameData.GetJinenggongjishangxian (groupOrder);
			// A cap of zero or less means no cap; otherwise 1700 with a cap of 1200 becomes 1200.
			if (0 < jinenggongjishangxian) {
				jinengWuliShanghai = Mathf.Min (jinengWuliShanghai, jinenggongjishangxian);
			}
			// Multiplying a configured value by this turns ten-thousandths into a fraction; for
			// example, 5000 × 0.0001 = 0.5.
			float kangxingxishu = 0.0001f;


			//目标防御减伤项（准入排除，等级校正）
			int senderLevel = sender.GetJiesuanLevel () + (int)(ConfigUtils.GetGlobalValue ("zhihuiguandengjihanshupianyi"));
			int recevierLevel = recevier.GetJiesuanLevel () + (int)(ConfigUtils.GetGlobalValue ("zhihuiguandengjihanshupianyi"));

			if (PkLogicManager.isLog2FileForceEnable) {
				PkLogicManager.Log2FileForce ("jinenggongjilishangxian=" + jinenggongjishangxian + "|jinengWuliShanghai=" + jinengWuliShanghai + "|senderLevel=" + senderLevel + "|recevierLevel=" + recevierLevel);
			}
			float recevierDefenseJsv = 0f;
			float shanghaiZhuanhuanBufen = 0f;
			float pingshangBufen = 0f;
			float fenmu = 0f;
			float defPenetration = 0f;
			float jianshangFenzi = 0f;
            bool isZhiShang = eventFrameData.IsZhishang ();
            float dengjiXishuA = isPhysical ? ConfigUtils.GetGlobalValue("wulifangyuzhuanlvxishu") : ConfigUtils.GetGlobalValue("nengliangfangyuzhuanlvxishu");
            float jisuanFangyuXishuA = isPhysical ? ConfigUtils.GetGlobalValue("wulifangyudengjixishu") : ConfigUtils.GetGlobalValue("nengliangfangyudengjixishu");
            float shiyongFangyujianshangXishuA = isPhysical ? ConfigUtils.GetGlobalValue("wulifangyubaodixishu") : ConfigUtils.GetGlobalValue("nengliangfangyubaodixishu");
			float jianShangSpanValue = ConfigUtils.GetGlobalValue ("jianshanglvshangxian");

			// Hits flagged as direct damage skip this block, so their defense reduction stays 0
			// and defense has no effect.
			if (!isZhiShang) {
				// This sets a floor on effective defense: however high the penetration, the
				// defense used is at least defense × floor coefficient / 10000.
				defPenetration = (recevierWulifangyu * shiyongFangyujianshangXishuA * kangxingxishu); 
				jianshangFenzi = recevierWulifangyu - senderChuantou;
				fenmu = Mathf.Max (defPenetration, jianshangFenzi); 
				pingshangBufen = dengjiXishuA * kangxingxishu * fenmu; 
				shanghaiZhuanhuanBufen = fenmu + recevierLevel * jisuanFangyuXishuA; 
				// Example: defense 2000, penetration 500, floor coefficient 1000 gives a floor of
				// 200 and a difference of 1500, so 1500 is used; with conversion coefficient 5000
				// the numerator is 750; receiver level 50 with level coefficient 10 gives 1500 +
				// 500 = 2000; the reduction is 750 / 2000 = 0.375.
				recevierDefenseJsv = pingshangBufen / shanghaiZhuanhuanBufen;
				// The cap is compared directly with the fraction, without the ten-thousandths
				// scaling, and applies only when it is configured above zero.
				if (jianShangSpanValue > 0 && recevierDefenseJsv > jianShangSpanValue) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning ("超过减伤率上限，从" + recevierDefenseJsv + "|修正为：" + jianShangSpanValue);
					}
					recevierDefenseJsv = jianShangSpanValue;
				}
			}

			//暴击（校正）
			float validateCriticalRate = Mathf.Max (0, senderDamageProperty.baoji - receiverDamageProperty.baojidikang);
			// Example: effective crit 1000, sender level 50, level coefficient 20 gives 1000 /
			// 2000 = 0.5; with conversion 4000 this is 0.4 × 0.5 = 0.2; adding base rate 500
			// (0.05) gives a 0.25 chance.
			float criticalRate = ConfigUtils.GetGlobalValue ("baojizhuanlvxishu") * kangxingxishu * validateCriticalRate / (validateCriticalRate + senderLevel * ConfigUtils.GetGlobalValue ("baojidengjixishu")) + ConfigUtils.GetGlobalValue ("jichubaojilv") * kangxingxishu;
			float critDamageMultiRateA = 1.0f;
			// This is the first of two draws from the Damage random stream per call, the second
			// being the damage float; changing their order or count changes which value each draw
			// receives.
			bool isBaoji = RandomUtils.Range (0.0f, 1.0f,RandomKey.Damage) < criticalRate;
			if (PkLogicManager.isLog2FileForceEnable) {
				PkLogicManager.Log2FileForce ("recevierDefenseJsv=" + recevierDefenseJsv + "|validateCriticalRate=" + validateCriticalRate + "|criticalRate=" + criticalRate + "|isBaoji=" + isBaoji);
			}
			//暴击伤害倍率，不低于暴伤下限
			float normalCriDamageValidateValue;
			if (isBaoji) {
				result.isCritDamaged = true;
				normalCriDamageValidateValue = senderDamageProperty.baojishanghai - receiverDamageProperty.baoshangjianmian;
				// The absolute value in the denominator keeps its sign positive, so when crit
				// damage is below crit-damage reduction the scaled term turns negative and lowers
				// the multiplier instead of raising it.
				critDamageMultiRateA = (ConfigUtils.GetGlobalValue ("baoshangzhuanlvxishu") * kangxingxishu * normalCriDamageValidateValue / (Mathf.Abs (normalCriDamageValidateValue) + senderLevel * ConfigUtils.GetGlobalValue ("baoshangdengjixishu"))) + ConfigUtils.GetGlobalValue ("jichubaoshangbeilv") * kangxingxishu;
				float jianShangSpanCritDmg = ConfigUtils.GetGlobalValue("baoshangxiaxian");
				// The configured floor is compared as is, not scaled by ten-thousandths. When
				// there is no crit, the multiplier stays at 1.
				if (jianShangSpanCritDmg > critDamageMultiRateA) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning ("低于暴伤下限，从" + critDamageMultiRateA + "|修正为：" + jianShangSpanCritDmg);
					}
					critDamageMultiRateA = jianShangSpanCritDmg;
				}
				if (PkLogicManager.isLog2FileForceEnable) {
					PkLogicManager.Log2FileForce ("validateCritical=" + normalCriDamageValidateValue + "|critDamageMultiRateA=" + critDamageMultiRateA + "|baoshangxiaxian=" + jianShangSpanCritDmg + "|isBaoji=" + isBaoji);

				}
			} else {
				result.isCritDamaged = false;
			}


			//战力（校正）
			float senderZhandouli = senderDamageProperty.damagePerprotyReadonly.zhandouli;
			float recevierZhandouli = receiverDamageProperty.damagePerprotyReadonly.zhandouli;
			float valueModifyA = 1.0f;
			// The absolute power gap is divided by a configured coefficient; the exponent below is
			// taken from the "xiao" setting when this scaled gap is at least 1 and from the "da"
			// setting when it is under 1.
			float zhanlicha = (Mathf.Abs (senderZhandouli - recevierZhandouli) / ConfigUtils.GetGlobalValue ("zhanlichaxishixishu"));
			float zhanlichachengfangxishu = 1.0f;
			if (1 <= zhanlicha) {
				zhanlichachengfangxishu = ConfigUtils.GetGlobalValue ("zhanlichachengfangxishuxiao");
			} else {
				zhanlichachengfangxishu = ConfigUtils.GetGlobalValue ("zhanlichachengfangxishuda");
			}
			if (PkLogicManager.isLog2FileForceEnable) {
				PkLogicManager.Log2FileForce ("senderZhandouli=" + senderZhandouli + "|receiverZhandouli=" + recevierZhandouli + "|zhanlicha=" + zhanlicha + "|zhanlichachengfangxishu=" + zhanlichachengfangxishu);
			}
			// When the two powers are equal the gap term is 0 and the ratio term is 1, so the
			// multiplier is 1. A stronger sender gets a boost capped at the upper limit, and a
			// weaker sender gets a reduction floored at the lower limit, both limits read in
			// ten-thousandths.
			if (senderZhandouli >= recevierZhandouli) {
				valueModifyA = Mathf.Min (ConfigUtils.GetGlobalValue ("zhanlixiuzhengshangxian") * kangxingxishu, 1 + Mathf.Pow (zhanlicha, zhanlichachengfangxishu) + (Mathf.Pow (senderZhandouli / recevierZhandouli, ConfigUtils.GetGlobalValue ("zhanlibichengfangxishu")) - 1));
			} else {
				valueModifyA = Mathf.Max (ConfigUtils.GetGlobalValue ("zhanlixiuzhengxiaxian") * kangxingxishu, 1 - Mathf.Pow (zhanlicha, zhanlichachengfangxishu) - (1 - Mathf.Pow (senderZhandouli / recevierZhandouli, ConfigUtils.GetGlobalValue ("zhanlibichengfangxishu"))));
			}

			//克制关系系数
			float elementCoefficient = LogicUtils.GetElementCoefficient (sender.GetElementType (), recevier.GetElementType ());

			// Example: a configured float of 500 gives 0.05, so the draw below falls between 0.95
			// and 1.05.
			float damageFloatCoefficient = ConfigUtils.GetGlobalValue ("shanghaifudongxishu") * kangxingxishu; //伤害浮动系数
			float shanghaifudong = RandomUtils.Range (1 - damageFloatCoefficient, 1 + damageFloatCoefficient,RandomKey.Damage); //浮动伤害

			//盾伤
			float shieldDes = recevier.GetShieldJsv ();


			if (PkLogicManager.isLog2FileForceEnable) {
				PkLogicManager.Log2FileForce ("valueModifyA=" + valueModifyA + "|elementCoefficient=" + elementCoefficient + "|damageFloatCoefficient=" + damageFloatCoefficient + "|shanghaifudong=" + shanghaifudong);
			}

			// Every factor multiplies in, so any factor at zero makes the whole hit zero; for
			// example, a shield reduction of 1 or a defense reduction equal to 1.
			float damageValue = jinengWuliShanghai * (1 - recevierDefenseJsv) * critDamageMultiRateA * valueModifyA * elementCoefficient * shanghaifudong * (1 - shieldDes) * PkLogicManager.GetInstance().fightClass.GetDamageEnlargeFactor();

			if (PkLogicManager.isLog2FileForceEnable) {
				PkLogicManager.Log2FileForce ("shieldDes=" + shieldDes + "|damageValue=" + damageValue + "|jinengWuliShanghai=" + jinengWuliShanghai +
				"|recevierDefenseJsv=" + recevierDefenseJsv + "|critDamageMultiRateA=" + critDamageMultiRateA + "|valueModifyA=" + valueModifyA + "|elementCoefficient=" + elementCoefficient + "|shanghaifudong=" + shanghaifudong);
			}


			// This bonus is applied as a plain fraction, not as ten-thousandths, and only when it
			// is positive.
			if (senderDamageProperty.teshushuxingshanghaijiacheng > 0) {
				float jiachengHouDamage = damageValue * (1 + senderDamageProperty.teshushuxingshanghaijiacheng);
				if (PkLogicManager.isLog2FileForceEnable) {
					PkLogicManager.Log2FileForce ("发起方有特殊属性加成：" + senderDamageProperty.teshushuxingshanghaijiacheng + "|加成前：" + damageValue + "|加成后:" + jiachengHouDamage);
				}
				damageValue = jiachengHouDamage;
			}
			// The log records only a real change, but the multiplied value is always used, so a
			// multiplier of 1 leaves the damage as it is.
			float damangeHouPercentage = damageValue * sender.GetDamagePercentage (); /* 分身伤害按照比例打折 */
			if (damangeHouPercentage != damageValue) {
				if (PkLogicManager.isLog2FileForceEnable) {
					PkLogicManager.Log2FileForce ("发起方是分身有伤害打折：" + sender.GetDamagePercentage () + "|打折前：" + damageValue + "|打折后:" + damangeHouPercentage);
				}
			}
			damageValue = damangeHouPercentage;

			/* 伤害减免 */
			long shanghaijianmian = recevier.GetDamageProperty ().GetShanghaijianmian (eventFrameData.GetBLSkillDamageTypeValue ());
			// The reduction depends on the hit's damage type and is stored in ten-thousandths; if
			// it converts to 0.2, the damage is multiplied by 0.8.
			if (shanghaijianmian > 0) {
				float jianmianHouDamage = damageValue * (1 - TimeUtil.WanfenbiLong2Time (shanghaijianmian));
				if (PkLogicManager.isLog2FileForceEnable) {
					PkLogicManager.Log2FileForce ("伤害减免万分比：" + shanghaijianmian + "|伤害减免前：" + damageValue + "|伤害减免后:" + jianmianHouDamage);
				}
				damageValue = jianmianHouDamage;
			}
			// Passive bonuses run while the temporary 308 attributes are still applied; they are
			// removed only after this call.
			damageValue = LogicDamage.DoPassiveLogic (sender, recevier, skill, eventFrameData, damageValue, damageSource, buffId);

			// Rounding up means any positive fraction deals at least 1; for example, 0.3 becomes
			// 1.
			result.damagedValue = Mathf.CeilToInt (damageValue);

			// This undoes exactly what was added at the start, so the sender's damage property
			// returns to its values from before the hit.
			if (debuffGongjiXiuzhengBLPassiveSkill != null && isTempAddAttr) {
				if (PkLogicManager.isLog2FileForceEnable) {
					PkLogicManager.Log2FileForce ("触发" + sender.getRoleIdStr () + "的被动技能308 DEBUFF攻击修正，需要扣回属性");
				}
				for (int i = 0; i < debuffGongjiXiuzhengBLPassiveSkill.attrIds.Length; i++) {
					int attrId = (int)(debuffGongjiXiuzhengBLPassiveSkill.attrIds [i]);
					long baseValue = (long)(debuffGongjiXiuzhengBLPassiveSkill.attrValues [i]);
					long wanfenbi = (long)(debuffGongjiXiuzhengBLPassiveSkill.attrWanfenbis [i]);
					/* 扣除 */
					sender.GetDamageProperty ().DelAttr (attrId, baseValue, wanfenbi, "DEBUFF攻击修正");
				}
			}
			// The logged values are the final ones, so this must stay after the value and crit
			// flag are set.
			result.LogDamageStat ();
			return result;
		}

		/// <summary>
		/// 被动技能专用伤害加深
		/// </summary>
		/// <returns>The passive logic.</returns>
		/// <param name="sender">Sender.</param>
		/// <param name="recevier">Recevier.</param>
		/// <param name="skill">Skill.</param>
		/// <param name="skillTrigger">Skill trigger.</param>
		/// <param name="damageValue">Damage value.</param>
		public static float DoPassiveLogic (Role sender, Role recevier, Skill skill, SkillTrigger skillTrigger, float damageValue, BLDamageSource damageSource, int buffId = -1) {
			//被击飞目标伤害加深
			if (recevier.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_JIFEI) {
				// Each passive below multiplies the running value in turn. Because they all
				// multiply, their order changes the result only where a bonus is capped by an
				// absolute amount, as in this knock-up bonus.
				JifeiZhuangtaiShanghaiJiashenBLPassiveSkill jifeiShanghaiJiashenPassiveSkill = sender.GetJifeiZhuangtaiShanghaiJiashenBLPassiveSkill ();
				if (jifeiShanghaiJiashenPassiveSkill != null) {
					if (jifeiShanghaiJiashenPassiveSkill.shanghaiWanfenbi > 0) {
						float JiashenHouDamage = damageValue * (1 + TimeUtil.WanfenbiLong2Time (jifeiShanghaiJiashenPassiveSkill.shanghaiWanfenbi));
						if (PkLogicManager.isLog2FileForceEnable) {
							PkLogicManager.Log2FileForce (recevier.getRoleIdStr () + "触发" + sender.getRoleIdStr () + "的击飞状态伤害加深前：" + damageValue + "|击飞状态伤害加深后:" + JiashenHouDamage);
						}
						// Only the added amount is capped: 1000 damage with a 50% bonus gives
						// 1500, and a cap of 300 turns that into 1300.
						if (0 < jifeiShanghaiJiashenPassiveSkill.shangxian) {
							if (jifeiShanghaiJiashenPassiveSkill.shangxian < (JiashenHouDamage - damageValue)) {
								if (PkLogicManager.isLog2FileForceEnable) {
									PkLogicManager.Log2FileForce (recevier.getRoleIdStr () + "触发" + sender.getRoleIdStr () + "的击飞状态伤害加深触发上限限制：" + JiashenHouDamage + "|修正为" + (damageValue + jifeiShanghaiJiashenPassiveSkill.shangxian));
								}
								JiashenHouDamage = (damageValue + jifeiShanghaiJiashenPassiveSkill.shangxian);
							}
						}
						damageValue = JiashenHouDamage;
					}
				}
			}



			//BUFF对应的Debuff伤害加深
			if (sender != null && skillTrigger != null) {
				// The default buffId of -1 skips this debuff bonus, so only hits that pass a real
				// buff id get it.
				if (buffId > 0) {
					long wanfenbi = sender.GetDebuffShanghaiWanfenbi (buffId);
					if (0 < wanfenbi) {
						damageValue = damageValue * (1 + TimeUtil.WanfenbiLong2Time (wanfenbi));
					}
				}
			}

			//对特定目标类型伤害加深
			TeshuMubiaoShanghaiJiashenBLPassiveSkill teshuMubiaoShanghaiJiashenBLPassiveSkill = sender.GetTeshuMubiaoShanghaiJiaShenBLPassiveSkill ();
			if (teshuMubiaoShanghaiJiashenBLPassiveSkill != null) {
				long targetWanfenbi = teshuMubiaoShanghaiJiashenBLPassiveSkill.GetShangHaiWanfenbi (recevier);
				if (0 < targetWanfenbi) {
					float JiashenHouDamage = damageValue * (1 + TimeUtil.WanfenbiLong2Time (targetWanfenbi));
					if (PkLogicManager.isLog2FileForceEnable) {
						PkLogicManager.Log2FileForce (recevier.getRoleIdStr () + "触发" + sender.getRoleIdStr () + "的击飞状态伤害加深前：" + damageValue + "|击飞状态伤害加深后:" + JiashenHouDamage);
					}
					damageValue = JiashenHouDamage;
				}
			}

			//控制状态下受击伤害加深
			if (recevier.HaveControlDebuffBLSkillBuffRunner ()) {//如果目标处控制状态下
				KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill kongzhiZhuangtaiShanghaiJiashenBLPassiveSkill = sender.GetKongzhiZhuangtaiShanghaiJiashenBLPassiveSkill ();
				if (kongzhiZhuangtaiShanghaiJiashenBLPassiveSkill != null) {
					float JiashenHouDamage = damageValue * (1 + TimeUtil.WanfenbiLong2Time (kongzhiZhuangtaiShanghaiJiashenBLPassiveSkill.shanghaiWanfenbi));
					if (PkLogicManager.isLog2FileForceEnable) {
						PkLogicManager.Log2FileForce (recevier.getRoleIdStr () + "触发" + sender.getRoleIdStr () + "的控制时状态伤害加深前：" + damageValue + "|控制时伤害加深后:" + JiashenHouDamage);
					}
					damageValue = JiashenHouDamage;
				}
			}

			//斩杀
			ZhanShaBLPassiveSkill zhanShaBLPassiveSkill = sender.GetZhanShaBLPassiveSkill ();
			if (zhanShaBLPassiveSkill != null) {
				if (zhanShaBLPassiveSkill.shanghaiWanfenbi > 0) {
						// The receiver's remaining HP fraction is converted to ten-thousandths and
						// compared with the threshold; the bonus applies only strictly below it.
						if (TimeUtil.WanfenbiTime2Long (recevier.hpValue.GetNormalizedHp ()) < zhanShaBLPassiveSkill.hpWanfenbi) {//当前目标生命值剩余量低于X%，则伤害加深X%
							float JiashenHouDamage = damageValue * (1 + TimeUtil.WanfenbiLong2Time (zhanShaBLPassiveSkill.shanghaiWanfenbi));
							if (PkLogicManager.isLog2FileForceEnable) {
								PkLogicManager.Log2FileForce (recevier.getRoleIdStr () + "触发" + sender.getRoleIdStr () + "的斩杀前：" + damageValue + "|斩杀后:" + JiashenHouDamage);
							}
							damageValue = JiashenHouDamage;
						}
				}
			}
			//雪虐
			XueXuexianBLPassiveSkill xueXuexianBLPassiveSkill = sender.GetXuexuexianBLPassiveSkill ();
			if (xueXuexianBLPassiveSkill != null) {
				if (xueXuexianBLPassiveSkill.shanghaiWanfenbi > 0) {
						// This is the opposite test of the previous block: the bonus applies only
						// when remaining HP is strictly above the threshold.
						if (TimeUtil.WanfenbiTime2Long (recevier.hpValue.GetNormalizedHp ()) > xueXuexianBLPassiveSkill.hpWanfenbi) {//当前目标生命值剩余量高于X%，则伤害加深X%
							float JiashenHouDamage = damageValue * (1 + TimeUtil.WanfenbiLong2Time (xueXuexianBLPassiveSkill.shanghaiWanfenbi));
							if (PkLogicManager.isLog2FileForceEnable) {
								PkLogicManager.Log2FileForce (recevier.getRoleIdStr () + "触发" + sender.getRoleIdStr () + "的斩杀前：" + damageValue + "|斩杀后:" + JiashenHouDamage);
							}
							damageValue = JiashenHouDamage;
						}
				}
			}

			//对承受dot伤受伤伤害加深
			if (IsFromDot (damageSource)) {
				// This runs only for damage over time from bleed, burn or poison, and the bonus
				// rate depends on which of these sources it is.
				DotShanghaiZhengjiaGuanghuanBLPassiveSkill dotShanghaiZhengjiaGuanghuanBLPassiveSkill = sender.GetDotShanghaiZhengjiaGuanghuanBLPassiveSkill ();
				if (dotShanghaiZhengjiaGuanghuanBLPassiveSkill != null) {
					long targetWanfenbi = dotShanghaiZhengjiaGuanghuanBLPassiveSkill.GetShangHaiWanfenbi (damageSource);

					if (0 < targetWanfenbi) {
						float JiashenHouDamage = damageValue * (1 + TimeUtil.WanfenbiLong2Time (targetWanfenbi));
						if (PkLogicManager.isLog2FileForceEnable) {
							PkLogicManager.Log2FileForce (recevier.getRoleIdStr () + "触发" + sender.getRoleIdStr () + "的dot伤害增加，前：" + damageValue + "|后:" + JiashenHouDamage);
						}
						damageValue = JiashenHouDamage;
					}
				}
			}
										
			//技能机制强化：提高普攻、技能伤害
			if (skill != null) {
				// Only skills of type Jineng or Dazhao get these last two bonuses; a null skill,
				// as with buff damage, skips both.
				if (skill.type == SkillType.Jineng || skill.type == SkillType.Dazhao) {
					JinengJishuQianghuaBLPassiveSkill jinengJishuQianghuaBLPassiveSkill = sender.GetJinengJishuQianghuaBLPassiveSkill ();
					if (jinengJishuQianghuaBLPassiveSkill != null) {
						long shanghaiValue = jinengJishuQianghuaBLPassiveSkill.GetJiachengWanfenbi ();
						if (0 < shanghaiValue) {
							float jiashenHouDamage = damageValue * (1 + TimeUtil.WanfenbiLong2Time (shanghaiValue));
							damageValue = jiashenHouDamage;
						}
					}
				}
			}

			//增加战法系技能伤害
			if (skill != null) {
				if (skill.type == SkillType.Jineng || skill.type == SkillType.Dazhao) {
					// This bonus is a plain fraction added to 1 and is applied without a
					// positivity check, so a value of 0 leaves the damage unchanged.
					float shanghaiValueA = sender.passiveSkillProxy.GetBeidongShanghaiJiacheng ();
					damageValue = damageValue * (1 + shanghaiValueA);
				}
			}
			return damageValue;
		}

		/// <summary>
		/// These three sources count as damage over time for the DoT bonus in DoPassiveLogic.
		/// </summary>
		private static bool IsFromDot (BLDamageSource ds) {
			return ds == BLDamageSource.Blood || ds == BLDamageSource.Burn || ds == BLDamageSource.Poison;
		}

		/// <summary>
		/// 伤害类型判断
		/// </summary>
		/// <returns>The blood type.</returns>
		public static BloodType GetBloodType (DamagedResult dr) {
			// A missing result or role falls back to the plain hero-to-monster category.
			if (dr == null || dr.sender == null || dr.recevier == null) {
				return BloodType.Hero2MonsterCommonInjury;
			}
			// A receiver on the current player's collection type is treated as taking a hit:
			// monster and big-monster attackers get the monster categories, and every other
			// attacker gets the boss categories.
			if (dr.recevier.roleCollection.collectionType == PkLogicManager.GetInstance().GetCrtRoleCollection().collectionType) { //受击方是当前玩家一方
				if (dr.sender.GetRoleType () == RoleType.Monster || dr.sender.GetRoleType () == RoleType.BigMonster) {
					return dr.isCritDamaged ? BloodType.Monster2MechaCriticalDamage : BloodType.Monster2MechaCommonInjury;
				} else {
					return dr.isCritDamaged ? BloodType.Boss2MechaCriticalDamage : BloodType.Boss2MechaCommonInjury;
				}
			}
			// Otherwise the player side is the attacker, and the receiver's type selects monster
			// or boss categories, each split by the crit flag.
			if (dr.recevier.GetRoleType () == RoleType.Monster || dr.recevier.GetRoleType () == RoleType.BigMonster) {
				return dr.isCritDamaged ? BloodType.Hero2MonsterCriticalDamage : BloodType.Hero2MonsterCommonInjury;
			} else {
				return dr.isCritDamaged ? BloodType.Hero2BossCriticalDamage : BloodType.Hero2BossCommonInjury;
			}
		}

		//==================跳下

		/// <summary>
		/// 切入动作跳下时对范围内敌人造成伤害
		/// </summary>
		/// <param name="jumper">Jumper.</param>
		public static void TakeDamage4Jumpdown (Role jumper) {
			// A range of zero or less turns off jump-down damage entirely.
			float jumpdownFanwei = ConfigUtils.GetGlobalValue ("qierudongzuoshanghaibojifanwei");
			if (jumpdownFanwei <= 0) { //<= 0 表示不会造成任何伤害
				return;
			}
			SkillManager skillManager = jumper.GetSkillManager ();
			// The damage parameters come from the basic attack at index 0: the first trigger with
			// effect type 1, and the first frame group of its first damage area.
			Skill skill = skillManager.GetAttackSkillByIndex (0); //find 普攻
			SkillTrigger affectedEventFrameData = null;
			int damageTriggerGroupOrder = 0;
			//攻击技能一般只有一个有伤害的子弹
			for (int i = 0; i < skill.skillTriggers.Count; i++) {
				SkillTrigger candidateTrigger = skill.skillTriggers [i];
				// Only the first matching trigger is used; if none has effect type 1, the method
				// logs and returns without hitting anyone.
				if (candidateTrigger.effectType == 1) {
					affectedEventFrameData = candidateTrigger;
					DamageArea ed = affectedEventFrameData.GetFirstDamageArea ();
					damageTriggerGroupOrder = ed.frameGroups [0];
					break;
				}
			}
			if (affectedEventFrameData == null) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("普攻没伤害？" + jumper.name);
				}
				return;
			}

			int roleCollectionCount = PkLogicManager.GetInstance ().GetRoleCollectionCount ();
			for (int i = 0; i < roleCollectionCount; i++) {
				RoleCollection enemyRC = PkLogicManager.GetInstance ().GetRoleCollectionByIndex (i);
				// Every active collection that is hostile to the jumper is checked. Inside it,
				// roles that cannot fight or are invincible are skipped before the distance test.
				if (enemyRC.stateMachine.IsActived () && enemyRC.IsMyEnemy (jumper.roleCollection)) {
					int rolecount = enemyRC.GetRoleCount ();
					for (int j = 0; j < rolecount; j++) {
						Role receiver = enemyRC.GetRoleByIndex (j);
						if (!receiver.stateMachine.IsFightable ()) {
							continue;
						}
						if (receiver.IsInvincibility ()) {
							if (BLDebug.isLogErrorEnabled) {
								BLDebug.LogError ("PlaySkillTrigger|but|receiver|iswudi|for|" + affectedEventFrameData.triggerId + "|receiver=" + receiver.roleId + "|" + receiver.roleCollection.collectionId + "@" + receiver.roleCollection.zoneId);
							}
							continue;
						}

						//===========超过距离不扰动伤害==============
						//去掉Y方向的差值后计算平面距离
						if (jumpdownFanwei < Vector3.Magnitude ((jumper.GetPosition () - receiver.GetPosition ()).ZeroY ())) {
							continue;
						}
						//===============================================
						//扰动
						jumper.roleCollection.pkComboHits.MakeOneHit ();
						//特殊标记
						affectedEventFrameData.isJumpDownDamage = true;
						// The jump-down flag is set on the shared trigger only around this call,
						// so the receiver's damage path can tell this hit apart, and it is cleared
						// so later normal attacks using the same trigger are not marked.
						receiver.OnDamaged (jumper, skill, affectedEventFrameData, damageTriggerGroupOrder, BLDamageSource.Jump);
						affectedEventFrameData.isJumpDownDamage = false;
						//受击受哪一种受击部位
						if (receiver.stateMachine.IsJiasi ()) {
							Shoujibiaoxian shoujiShuangqiang = receiver.GetShoujibiaoxian ();
							if (shoujiShuangqiang != null) {
								shoujiShuangqiang.TakeShoujiLogic (jumper, skill);
							}
						}
						// One view event is sent for each receiver that was actually hit.
						DamageFrameViewEvent evn = DamageFrameViewEvent.NewEvent ();
						evn.sender = jumper;
						evn.receiver = receiver;
						PKViewEventManager.Send (evn);
					}
				}

			}
		}

	}
}
