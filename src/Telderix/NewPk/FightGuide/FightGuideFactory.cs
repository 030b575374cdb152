/*
 * Turns one guide configuration record into a prioritized behavior tree that drives a tutorial
 * step during combat, or into null when the record does not apply. CreateFightGuideBehavior splits
 * the semicolon-separated trigger string and checks the trigger kind and whether the guide is
 * already done. FindBehaviorCreatorByPlayType then matches the running fight type (and, for PVE,
 * the level), looks up a creator by guide type, and trims the consumed fields. Each creator builds
 * a Sequence: a condition with a TimesLimit Count of 1, RecordGuide, a one-frame wait and an
 * optional pause. Most creators end with the shared window subtree from CreateCommonUIBehavior,
 * which reports its outcome through a value stored under uiBehaviorKey.
 */
using System;
using System.Collections.Generic;
using Telderix.Common.BehaviorTree;
using Telderix.Common.HelperClass;
using Telderix.FightGuide;
using Telderix.NewPk.Core;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace Telderix.NewPk.FightGuide
{
	/// <summary>
	/// 战斗引导的行为树工厂：根据引导配置创建对应的引导行为树。
	/// </summary>
	public static class FightGuideFactory
	{
		/// <summary>
		/// Only configs whose first trigger field parses to this value are handled here; every
		/// other record makes CreateFightGuideBehavior return null.
		/// </summary>
		private const int fightGuideType = 3;

		/// <summary>
		/// Blackboard key that the EmitValue nodes write and the CheckValue nodes read in
		/// CreateCommonUIBehavior. It is how the wait phase tells the follow-up phase which branch
		/// finished first.
		/// </summary>
		private const string uiBehaviorKey = "uiBehaviorKey";

		/// <summary>
		/// Maps the guide type number taken from the trigger string to the method that builds that
		/// guide's tree. It is filled once in the static constructor and only read afterward.
		/// </summary>
		private static readonly Dictionary<int, Func<FightGuideContext, Behavior>> behaviorCreatorTable;

		/// <summary>
		/// Dictionary.Add throws on a repeated key, so registering the same guide type number twice
		/// would make the type initializer fail, and every later use of FightGuideFactory would
		/// throw TypeInitializationException.
		/// </summary>
		static FightGuideFactory()
		{
			var dic = new Dictionary<int, Func<FightGuideContext, Behavior>>();
			dic.Add(1, CreateJoystickBehavior);
			dic.Add(2, CreateNormalAttackBehavior);
			dic.Add(3, CreateSkillBehavior);
			dic.Add(4, CreateSwitchHeroBehavior);
			dic.Add(5, CreateDoubleClickRotateBehavior);
			dic.Add(6, CreatePropertyIntroductionBehavior);
			dic.Add(7, CreatePropertySuppressFlagIntroductionBehavior);
			dic.Add(8, CreateSwitchHeroForPropertyBehavior);
			dic.Add(9, CreateBossShieldIntroductionBehavior);
			dic.Add(10, CreateDodgeBehavior);
			dic.Add(11, CreateBossShieldBrokenBehavior);
			dic.Add(12, CreatePassiveNormalAttackBehavior);
			dic.Add(13, CreateAiBehavior);
			dic.Add(14, CreateEnergyRecoveryBehavior);
			dic.Add(15, CreateJoystickAndNormalAttackBehavior);
			dic.Add(16, CreatePlayerShieldBehavior);
			dic.Add(17, CreateUnlimitedEnergyBehavior);
			dic.Add(18, CreateLittleMonsterPropertySuppressBehavior);
			dic.Add(19, CreateSwitchHeroForBatchMonsterPropertyBehavior);

			// The table is assigned only after all 19 creators are added, so no reader ever sees a
			// partly filled dictionary.
			behaviorCreatorTable = dic;
		}

		/// <summary>
		/// Returns null when the trigger kind differs, the guide is already done, the fight or
		/// level does not match, or the guide type has no creator. The trigger string needs at
		/// least two fields, because indexes 0 and 1 are read before any length check.
		/// </summary>
		public static FightGuide CreateFightGuideBehavior(
			net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguideinfoGuideinfo4Proto config, BlackBoard blackBoard)
		{
			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 1: 检查引导触发条件。

			// 1.2 检查触发类型，获得触发所需参数
			var triggerParams = config.triggerParam.Split(new[] {';'});

			// StringUtil.ToInteger converts the first field, which selects the trigger kind
			// compared with fightGuideType.
			var fightGuideTypeFromXml = StringUtil.ToInteger(triggerParams[0]);
			if (fightGuideTypeFromXml != fightGuideType)
				return null;

			// 1.3 检查是否可以重复触发
			if (FightGuideUtility.HasGuideDone(config.guideId))
				return null;

			// 1.5 检查引导条件
			var fightType = (FightType) StringUtil.ToInteger(triggerParams[1]);

			// Passed by ref so that, on success, triggerParams is replaced by only the
			// guide-specific fields that the creator reads from index 0. On failure it returns
			// null and leaves the array as it was.
			var behaviorCreator = FindBehaviorCreatorByPlayType(fightType, ref triggerParams);
			if (behaviorCreator == null)
				return null;

			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 2: 创建行为树。

			// 2.1 创建行为树
			var context = new FightGuideContext
			{
				guideId = config.guideId,
				triggerParams = triggerParams,
				guideType = StringUtil.ToInt32Array(config.guideType),
				autoSkipTime = StringUtil.ToInt32Array(config.autoCloseTime),
				canSkip = FightGuideUtility.ToBoolArray(config.skipType),
				isDark = FightGuideUtility.ToBoolArray(config.screenType),
				isPause = FightGuideUtility.ToBoolArray(config.stopType),
				dialogContent = FightGuideUtility.ToGuideContentArray(config.guideStepTxt),
				dialogPosition = FightGuideUtility.ToVector2Array(config.dialogPosition),
				blackBoard = blackBoard
			};

			// The creator runs only after the context holds the trimmed parameters and the
			// per-step arrays. Creators index those arrays at step 0 (and step 1 for the
			// joystick-and-attack guide), so the config strings must supply that many entries.
			var behavior = behaviorCreator(context);

			// 2.2 创建FightGuide实例
			var priority = config.guidePriority;
			// The config priority is copied as is next to the built tree, and no ordering between
			// guides is decided in this method.
			var guide = new FightGuide
			{
				priority = priority,
				behavior = behavior
			};

			return guide;
		}

		/// <summary>
		/// 查找符合玩法类型的行为树构造器
		/// </summary>
		/// <param name="targetFightType"></param>
		/// <param name="triggerParams"></param>
		/// <returns></returns>
		private static Func<FightGuideContext, Behavior> FindBehaviorCreatorByPlayType(FightType targetFightType, ref string[] triggerParams)
		{
			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 1: 检查引导触发条件。

			// 1.1 获得当前的玩法类型
			var currentFightType = PkLogicManager.GetInstance().fightClass.GetFightType();
			// A guide written for one fight type is never built while a different fight type is
			// running.
			if (currentFightType != targetFightType)
				return null;

			// 1.3 检查玩法ID条件
			var paramoffset = 0;
			// paramoffset counts how many leading trigger fields this method consumes;
			// guideTypeByInt is the key into behaviorCreatorTable.
			var guideTypeByInt = 0;
			switch (targetFightType)
			{
				case FightType.PVE:
					// For PVE the running fight class must be a PveFightClass; if the cast yields
					// null, no guide is built.
					var fightClass = PkLogicManager.GetInstance().fightClass as PveFightClass;
					if (fightClass == null)
						return null;

					// Field 2 is the level id. It must equal the running level, so a PVE guide
					// fires only in its configured level.
					var levelId = StringUtil.ToInteger(triggerParams[2]);

					var levelIdCheck = fightClass.GetLevelId();
					if (levelId != levelIdCheck)
						return null;

					// In the PVE layout the guide type sits at field 3, so four fields are
					// consumed. Example: 6 fields 0..5 leave fields 4 and 5 as the creator's
					// parameters 0 and 1.
					guideTypeByInt = StringUtil.ToInteger(triggerParams[3]);
					paramoffset = 4;
					break;

				// Each of these fight types shares one layout: field 2 is the guide type, with no
				// level check, and three fields are consumed.
				case FightType.ARRNA:
				case FightType.BOSS:
				case FightType.EXPEDITION:
				case FightType.TRIAL:
				case FightType.GUARDBASE:
				case FightType.TEAM:
				case FightType.GUILD_ROB:
				case FightType.DESTROYREBEL:
				case FightType.GUILD_BOSS:
				case FightType.STAR_CRAFT_PLUNDER:
				case FightType.STAR_CRAFT_CAPTURE:
					// 现阶段的引导不区分玩法ID
					guideTypeByInt = StringUtil.ToInteger(triggerParams[2]);
					paramoffset = 3;
					break;
				// Fight types not listed here never produce a guide.
				default:
					return null;
			}

			// 1.4 检查引导类型
			if (!behaviorCreatorTable.ContainsKey(guideTypeByInt))
				return null;

			// 1.5 移除已被解析的trigger参数。
			var paramLength = triggerParams.Length - paramoffset;
			// The new array holds Length minus paramoffset entries. Example: 5 fields with an
			// offset of 3 give 2 entries, copied from source index 3 onward.
			var allParams = new string[paramLength];
			Array.Copy(triggerParams, paramoffset, allParams, 0, paramLength);
			// Overwrites the caller's variable through ref, which is why the context later
			// receives only the tail.
			triggerParams = allParams;

			// The key was confirmed present just above, so this indexer lookup cannot throw.
			return behaviorCreatorTable[guideTypeByInt];
		}

		/// <summary>
		/// 显示摇杆和普通攻击引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateJoystickAndNormalAttackBehavior(FightGuideContext context)
		{
			// Unlike most creators, this one does not call CreateCommonUIBehavior. It shows one
			// combined window fed by dialogContent[0] and dialogContent[1], so both entries must
			// exist.
			var result = new Sequence();

			// 条件：进入副本
			result
				.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new EnterLevelConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂停游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// 显示摇杆和普通攻击引导
			result.AddChild(new ShowJoystickAndAttackGuideWindow()
				.SetLocalData("JoystickGuideContent", context.dialogContent[0], context.blackBoard)
				.SetLocalData("AttackGuideContent", context.dialogContent[1], context.blackBoard));

			// 恢复游戏
			if (context.isPause[0])
				result.AddChild(new ResumeGame());

			return result;
		}

		/// <summary>
		/// 摇杆引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateJoystickBehavior(FightGuideContext context)
		{
			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 1: 解析触发条件。

			// 1.1 解析触发参数
			var targetPosition = JsonUtils.JsonToVector3(context.triggerParams[0]);

			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 2: 构造行为树。

			var result = new Sequence();

			// 2.1 条件
			{
				// The condition node sits inside a TimesLimit with Count 1, and that limit is the
				// first child of the Sequence, so nothing after it runs until the condition node
				// lets the Sequence proceed.
				result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new JoystickConditional())
				);
			}

			// 2.2 条件满足的情况下，执行引导前该引导自身需要完成的行为。
			result.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new CreateMoveTarget()
					.SetLocalData("TargetPosition", targetPosition, context.blackBoard)
					.SetLocalData("Range", 3.5f, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard))
					.AddChild(new PauseGame()); // 不加上一帧的延时背景会闪烁

			// 2.3 当移动到目标位置就完成引导。
			// 显示引导提示。
			/// 注：等待逻辑单独放入Sequence，
			/// 等待玩家移动到目标位置后销毁目标。
			var waitForPerformedBehavior = new Sequence();
			// Target branch: after the player operates the highlighted control, wait until the
			// move target is reached and then remove it.
			waitForPerformedBehavior
				.AddChild(new WaitMoveToTarget())
				.AddChild(new DestroyMoveTarget());

			// The skip branch removes the same move target, so the object created above is
			// destroyed whether the player follows the guide or skips it.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.joystickImageId,
				GuideTargetMapping.joystickBeginMaskId,
				waitForPerformedBehavior,
				new DestroyMoveTarget()));
			return result;
		}

		/// <summary>
		/// 普通攻击引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateNormalAttackBehavior(FightGuideContext context)
		{
			// The structure matches the other simple creators: a condition with Count 1, then
			// RecordGuide, a one-frame wait and an optional pause, then the shared window.
			// WaitWhileIdleOrWalking is passed as the target-performed branch.
			var result = new Sequence();

			// 条件：被玩家操作普通攻击
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new NormalAttackConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂停游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// WaitWhileIdleOrWalking becomes the targetPerformedBehavior, so it runs only when the
			// window's wait ended with the Target value.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.normalAttackImageId,
				GuideTargetMapping.normalAttackMaskId,
				new WaitWhileIdleOrWalking()));
			return result;
		}

		/// <summary>
		/// 技能引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateSkillBehavior(FightGuideContext context)
		{
			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 1: 解析触发条件。

			// 1.1 解析触发参数
			var roleIndex = StringUtil.ToInteger(context.triggerParams[0]);
			// The three trigger fields are role index, skill order and batch id. All three must be
			// present, or indexing throws.
			var skillOrder = StringUtil.ToInteger(context.triggerParams[1]);
			var batchId = StringUtil.ToInteger(context.triggerParams[2]);


			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 2: 构造行为树。

			// 2.1 初始化遮罩id、提示图片id
			var maskTargetId = 0;
			// These stay 0 for any role index or skill order not matched below. A 0 still passes
			// HasValue in CreateCommonUIBehavior, because an int converts to a non-null int?.
			var targetImageId = 0;
			var skillFeatureId = 0;

			switch (roleIndex)
			{
				case 0:
					switch (skillOrder)
					{
						case 1:
							maskTargetId = GuideTargetMapping.role0Skill1MaskId;
							targetImageId = GuideTargetMapping.role0Skill1ImageId;
							skillFeatureId = FeatureMapping.skill1FeatureId;
							break;
						case 2:
							maskTargetId = GuideTargetMapping.role0Skill2MaskId;
							targetImageId = GuideTargetMapping.role0Skill2ImageId;
							skillFeatureId = FeatureMapping.skill2FeatureId;
							break;
						case 3:
							maskTargetId = GuideTargetMapping.role0Skill3MaskId;
							targetImageId = GuideTargetMapping.role0Skill3ImageId;
							skillFeatureId = FeatureMapping.skill3FeatureId;
							break;
					}

					break;
				// For roles 1 and 2 only the mask and image ids are set. skillFeatureId stays 0
				// and is passed as is to the RecordGuide and UnlockFeature steps below.
				case 1:
					maskTargetId = GuideTargetMapping.role1Skill3MaskId;
					targetImageId = GuideTargetMapping.role1Skill3ImageId;
					break;
				case 2:
					maskTargetId = GuideTargetMapping.role2Skill3MaskId;
					targetImageId = GuideTargetMapping.role2Skill3ImageId;
					break;
			}

			var result = new Sequence();

			// 2.2 条件
			{
				// The role index, skill order and batch id are handed to SkillConditional through
				// the blackboard so that the condition can match the exact skill and wave.
				result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(
							new SkillConditional()
								.SetLocalData("RoleIndex", roleIndex, context.blackBoard)
								.SetLocalData("SkillOrder", skillOrder, context.blackBoard)
								.SetLocalData("BatchId", batchId, context.blackBoard)
						)
				);
			}

			// 2.3 条件满足的情况下，执行引导前该引导自身需要完成的行为。
			result.AddChild(new RecordGuide().SetLocalData("GuideId", skillFeatureId, context.blackBoard))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0]) 
				result.AddChild(new PauseGame());

			// The feature is unlocked after the optional pause and before the window opens.
			result.AddChild(new UnlockFeature().SetLocalData("FeatureId", skillFeatureId, context.blackBoard))
				.AddChild(CreateCommonUIBehavior(0, context, targetImageId, maskTargetId));

			return result;
		}

		/// <summary>
		/// 角色切换引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateSwitchHeroBehavior(FightGuideContext context)
		{
			// 1.1 解析触发参数
			var roleIndex = StringUtil.ToInteger(context.triggerParams[0]);

			var maskTargetId = 0;
			var targetImageId = 0;
			// Only role indexes 1 and 2 choose ids. Any other value leaves both at 0, which
			// CreateCommonUIBehavior still treats as present ids.
			switch (roleIndex)
			{
				case 1:
					maskTargetId = GuideTargetMapping.switchRole1MaskId;
					targetImageId = GuideTargetMapping.switchRole1ImageId;
					break;
				case 2:
					maskTargetId = GuideTargetMapping.switchRole2MaskId;
					targetImageId = GuideTargetMapping.switchRole2ImageId;
					break;
			}

			var result = new Sequence();

			// 2.2 条件
			{
				result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(
							new SwitchHeroConditional()
								.SetLocalData("RoleIndex", roleIndex, context.blackBoard)
						)
				);
			}

			// 2.3 条件满足的情况下，执行引导前该引导自身需要完成的行为。
			result.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0]) 
				result.AddChild(new PauseGame());

			// No extra branches are passed, so after the window closes the follow-up Selector has
			// no children to run.
			result.AddChild(CreateCommonUIBehavior(0, context, targetImageId, maskTargetId));
			return result;
		}

		/// <summary>
		/// 转身引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateDoubleClickRotateBehavior(FightGuideContext context)
		{
			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 1: 解析触发条件。

			// 1.1 解析触发参数
			var thresholdAngle = float.Parse(context.triggerParams[0]);


			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 2: 构造行为树。

			var result = new Sequence();

			// 2.1 条件
			{
				// float.Parse reads the first field with the current culture and throws
				// FormatException on text it cannot parse. The same angle is reused by
				// WaitForCameraAlignToRole below.
				result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(
							new DoubleClickRotateConditional()
								.SetLocalData("ThresholdAngle", thresholdAngle, context.blackBoard)
						)
				);
			}

			// 2.2 条件满足的情况下，执行引导前该引导自身需要完成的行为。
			result.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
                result.AddChild(new PauseGame());

			// StopRoleMoving is passed as waitForOtherBehavior, so it becomes a third racer beside
			// the skip wait and the target wait and emits the Other value if it finishes. After
			// the window, the tree waits for the camera to align within the same threshold angle.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.doubleClickRotateImageId,
				GuideTargetMapping.doubleClickRotateMaskId,
				new StopRoleMoving()))
				.AddChild(new WaitForCameraAlignToRole()
					.SetLocalData("ThresholdAngle", thresholdAngle, context.blackBoard));
			return result;
		}

		// 属性介绍引导
		private static Behavior CreatePropertyIntroductionBehavior(FightGuideContext context)
		{
			// Uses BossPropertyConditional, the same condition as the suppress-flag guide, but
			// opens the window in Property dialog mode.
			var result = new Sequence();

			// 条件：Boss类怪物诞生。
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new BossPropertyConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
                result.AddChild(new PauseGame());

			// The three nulls skip the target, skip and other branches so that only the dialog
			// mode argument differs from the defaults.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.bossPropertyImageId,
				GuideTargetMapping.bossPropertyMaskId,
				null,
				null,
				null,
				FightGuideDialogMode.Property));

			return result;
		}

		// 抑制标志介绍引导
		private static Behavior CreatePropertySuppressFlagIntroductionBehavior(FightGuideContext context)
		{
			var result = new Sequence();

			// 条件：Boss类怪物诞生。
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new BossPropertyConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// Same condition as the property introduction, but with suppress-flag targets and the
			// default Dialog mode written out explicitly.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.bossPropertySuppressImageId,
				GuideTargetMapping.bossPropertySuppressMaskId,
				null,
				null,
				null,
				FightGuideDialogMode.Dialog));
			return result;
		}

		/// <summary>
		/// 切换英雄的属性克制引导
		/// </summary>
		/// <param name="context"></param>
		private static Behavior CreateSwitchHeroForPropertyBehavior(FightGuideContext context)
		{
			// FindRestrictionRole runs after the frame wait and before the optional pause, so its
			// work is done before the window appears.
			var result = new Sequence();

			// 条件：Boss类怪物诞生后，玩家合适时机的英雄选择。
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new BossPropertyConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard))
				.AddChild(new FindRestrictionRole());

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// Null image and mask ids mean no ImageTargetIds or MaskTargetId entries are set for
			// the window or the target wait.
			result.AddChild(CreateCommonUIBehavior(0, context, null, null));
			return result;
		}

		/// <summary>
		/// Boss护盾引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateBossShieldIntroductionBehavior(FightGuideContext context)
		{
			// The guide starts from BossShieldConditional and then opens the window in Dialog mode
			// with the boss-shield image and mask targets.
			var result = new Sequence();

			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new BossShieldConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// Only the dialog mode is set beyond the ids; the nulls keep the optional branches
			// absent.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.bossShieldImageId,
				GuideTargetMapping.bossShieldMaskId,
				null,
				null,
				null,
				FightGuideDialogMode.Dialog));
			return result;
		}

		/// <summary>
		/// 闪避引导
		/// </summary>
		/// <param name="context"></param>
		private static Behavior CreateDodgeBehavior(FightGuideContext context)
		{
			// Records two ids, the dodge feature id and then the guide id, before unlocking that
			// feature.
			var result = new Sequence();

			// The feature id from FeatureMapping is recorded as well as the guide id, and
			// UnlockFeature is then given the same feature id.
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new DodgeConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", FeatureMapping.shanbiFeatureId, context.blackBoard))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// The feature unlock happens before the window opens, and WaitWhileIdleOrWalking runs
			// only on the Target outcome.
			result.AddChild(new UnlockFeature().SetLocalData("FeatureId", FeatureMapping.shanbiFeatureId, context.blackBoard))
				.AddChild(CreateCommonUIBehavior(0, context,
					GuideTargetMapping.dodgeImageId,
					GuideTargetMapping.dodgeMaskId,
					new WaitWhileIdleOrWalking()));
			return result;
		}

		/// <summary>
		/// Boss破盾引导
		/// </summary>
		/// <param name="context"></param>
		private static Behavior CreateBossShieldBrokenBehavior(FightGuideContext context)
		{
			var result = new Sequence();

			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new BossShieldBrokenConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// Reuses the normal-attack image, mask and follow-up wait, with
			// BossShieldBrokenConditional as the trigger.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.normalAttackImageId,
				GuideTargetMapping.normalAttackMaskId,
				new WaitWhileIdleOrWalking()));
			return result;
		}

		/// <summary>
		/// 被动的普通攻击引导
		/// 使用普通攻击击杀怪物一定数量之后
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreatePassiveNormalAttackBehavior(FightGuideContext context)
		{
			// Here the condition is not wrapped in a TimesLimit and no RecordGuide step is added.
			// The check gets a CheckDamageInterval of 5 and a ContinuousDamageInterval of 2 as
			// floats.
			var result = new Sequence();

			// 连续普通攻击伤害检查时间间隔
			// 连续普通攻击伤害间 距
			result.AddChild(
					new ContinuousNormalAttackConditional().SetLocalData("CheckDamageInterval", 5f,
							context.blackBoard) // 默认时间限制 五秒钟
						.SetLocalData("ContinuousDamageInterval", 2f, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// Shows the same normal-attack targets and follow-up wait as the normal attack guide.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.normalAttackImageId,
				GuideTargetMapping.normalAttackMaskId,
				new WaitWhileIdleOrWalking()));
			return result;
		}

		/// <summary>
		/// 自动出手的引导
		/// </summary>
		/// <returns>The ai behavior.</returns>
		/// <param name="context">Context.</param>
		private static Behavior CreateAiBehavior(FightGuideContext context)
		{
			// Like the dodge guide, this records a feature id from FeatureMapping before the guide
			// id and unlocks that feature before the window opens.
			var result = new Sequence();

			// 条件：进入副本
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new EnterLevelConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", FeatureMapping.aiFeatureId, context.blackBoard))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// The unlock comes before the shared window, which uses the AI image and mask ids.
			result.AddChild(
					new UnlockFeature().SetLocalData("FeatureId", FeatureMapping.aiFeatureId, context.blackBoard))
				.AddChild(CreateCommonUIBehavior(0, context, GuideTargetMapping.aiImageId,
					GuideTargetMapping.aiMaskId));

			return result;
		}

		/// <summary>
		/// 能量自动恢复引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateEnergyRecoveryBehavior(FightGuideContext context)
		{
			// The first trigger field is the batch id that EnergyRecoveryConditional is told to
			// watch.
			var batchId = StringUtil.ToInteger(context.triggerParams[0]);

			var result = new Sequence();

			// 条件：指定批次的能量恢复
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new EnergyRecoveryConditional()
							.SetLocalData("BatchId", batchId, context.blackBoard)))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// Only the energy recovery bar ids are passed, so the shared window has no follow-up
			// branches.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.energyRecoveryBarImageId,
				GuideTargetMapping.energyRecoveryBarMaskId));
			return result;
		}

		/// <summary>
		/// 人物护盾的引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreatePlayerShieldBehavior(FightGuideContext context)
		{
			// The guide starts from PlayerShieldConditional and then opens the window on the
			// player shield image and mask ids with no follow-up branches.
			var result = new Sequence();

			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new PlayerShieldConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// There are no extra branches, so only the window and its wait run after the
			// condition.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.playerShieldImageId,
				GuideTargetMapping.playerShieldMaskId));
			return result;
		}

		/// <summary>
		/// 无尽模式的游戏中能量回复点引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateUnlimitedEnergyBehavior(FightGuideContext context)
		{
			// The guide shares EnterLevelConditional with the joystick-and-attack and AI guides
			// but points the window at the energy cube targets.
			var result = new Sequence();

			//条件：进入无尽模式
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new EnterLevelConditional()))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));
			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// Uses the energy cube image and mask ids; no follow-up branches.
			result.AddChild(CreateCommonUIBehavior(0, context,
				GuideTargetMapping.energyCubesImageId,
				GuideTargetMapping.energyCubesMaskId));
			return result;
		}

		/// <summary>
		/// 小怪属性抑制引导
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		private static Behavior CreateLittleMonsterPropertySuppressBehavior(FightGuideContext context)
		{
			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 1: 解析触发条件。

			// 1.1 解析触发参数
			var batchId = StringUtil.ToInteger(context.triggerParams[0]);
			// The second field is optional. If there is only one field the index defaults to 0,
			// which selects EdgeTag.First.
			var indexBuriedPointInBatch = context.triggerParams.Length > 1
				? StringUtil.ToInteger(context.triggerParams[1])
				: 0;
			// EdgeTag.First is also kept for any index other than 0, 1 or 2, because the switch
			// has no default case.
			var edgeTag = EdgeTag.First;
			switch (indexBuriedPointInBatch)
			{
				case 0:
					edgeTag = EdgeTag.First;
					break;
				case 1:
					edgeTag = EdgeTag.Second;
					break;
				case 2:
					edgeTag = EdgeTag.Third;
					break;
			}


			// The root is a ParallelSequence holding two Sequences: the guide window flow and the
			// batch monster HP view.
			var result = new ParallelSequence();

			var uiPart = new Sequence();
			// 条件：指定批次的怪物出现
			uiPart
				.AddChild(new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
					.AddChild(new MonsterBatchConditional()
						.SetLocalData("BatchId", batchId, context.blackBoard)))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard));

			// 暂时停止游戏
			if (context.isPause[0])
				uiPart.AddChild(new PauseGame());

			uiPart.AddChild(
				new ShowPropertySuppressGuideWindow().SetLocalData("GuideContent", context.dialogContent[0],
					context.blackBoard));

			// 恢复游戏
			if (context.isPause[0])
				uiPart.AddChild(new ResumeGame());


			// 创建UI部分和怪物血条部分的并行。
			var refChildSequence = new Sequence();
			// The HP view child gets only the chosen EdgeTag, and it has no condition of its own
			// in this Sequence.
			refChildSequence.AddChild(new ShowBatchMonsterHpView()
					.SetLocalData("EdgeTag", edgeTag, context.blackBoard));
			result.AddChild(uiPart)
				.AddChild(refChildSequence);
			return result;
		}

		/// <summary>
		/// 自动切换英雄的群怪属性抑制引导
		/// </summary>
		/// <param name="context"></param>
		private static Behavior CreateSwitchHeroForBatchMonsterPropertyBehavior(FightGuideContext context)
		{
			//////////////////////////////////////////////////////////////////////////////////
			/// 阶段 1: 解析触发条件。

			// 1.1 解析触发参数
			var batchId = StringUtil.ToInteger(context.triggerParams[0]);


			// FindRestrictionRoleForBatchMonster runs after the batch condition and frame wait,
			// before the optional pause and the window.
			var result = new Sequence();

			// 条件：指定批次的怪物出现后，玩家合适时机的英雄选择。
			result.AddChild(
					new TimesLimit().SetLocalData("Count", 1, context.blackBoard)
						.AddChild(new MonsterBatchConditional()
							.SetLocalData("BatchId", batchId, context.blackBoard)))
				.AddChild(new RecordGuide().SetLocalData("GuideId", context.guideId, context.blackBoard))
				.AddChild(new WaitForFrame().SetLocalData("Frame", 1, context.blackBoard))
				.AddChild(new FindRestrictionRoleForBatchMonster());

			// 暂时停止游戏
			if (context.isPause[0])
				result.AddChild(new PauseGame());

			// As in the boss variant, null ids leave the window's image and mask targets unset.
			result.AddChild(CreateCommonUIBehavior(0, context, null, null));
			return result;
		}

		#region 可复用的引导UI部分

		/// <summary>
		/// 可复用的引导UI部分
		/// </summary>
		/// <param name="stepIndex"></param>
		/// <param name="context"></param>
		/// <param name="imageId"></param>
		/// <param name="maskId"></param>
		/// <param name="targetPerformedBehavior"></param>
		/// <param name="skipPerformedBehavior"></param>
		/// <param name="waitForOtherBehavior"></param>
		/// <param name="dialogMode"></param>
		/// <param name="waitForTargetUIBehavior"></param>
		/// <returns></returns>
		private static Behavior CreateCommonUIBehavior(
			int stepIndex,
			FightGuideContext context,
			int? imageId,
			int? maskId,
			Behavior targetPerformedBehavior = null,
			Behavior skipPerformedBehavior = null,
			Behavior waitForOtherBehavior = null,
			FightGuideDialogMode dialogMode = FightGuideDialogMode.Dialog,
			Behavior waitForTargetUIBehavior = null)
		{
			// Builds three phases in order: open the window with step data, race the possible
			// outcomes under a ParallelSelector, then run the branch matching the emitted outcome.
			// stepIndex indexes every per-step array in the context, so each array must be longer
			// than stepIndex.
			var result = new Sequence();

			// 1. 出现引导窗口
			var openFightGuideWindowBehavior = new OpenFightGuideWindow()
				.SetLocalData("DialogContent", context.dialogContent[stepIndex],
					context.blackBoard)
				.SetLocalData("DialogPosition", context.dialogPosition[stepIndex],
					context.blackBoard)
				.SetLocalData("GuideType", context.guideType[stepIndex],
					context.blackBoard)
				.SetLocalData("CanSkip", context.canSkip[stepIndex], context.blackBoard)
				.SetLocalData("IsDark", context.isDark[stepIndex], context.blackBoard)
				.SetLocalData("FightGuideDialogMode", dialogMode, context.blackBoard);

			// ImageTargetIds is written as a one-element array only when an id is supplied; null
			// leaves the key unset.
			if (imageId.HasValue)
				openFightGuideWindowBehavior.SetLocalData("ImageTargetIds", new[] {imageId.Value},
					context.blackBoard);

			// 2. 等待被引导者按照期望方式操作，使引导内容获得体现。

			var resource = waitForTargetUIBehavior;
			// A caller-supplied target wait replaces the default one. In that case IsMask and
			// MaskTargetId are not written.
			if (resource == null)
			{
				var tempResource = new WaitForTargetUIPerformed();
				resource = tempResource;
				// IsMask is false only when this step's guide type equals 2; any other value masks
				// the screen around the target.
				tempResource.SetLocalData("IsMask", !(context.guideType[stepIndex] == 2),
					context.blackBoard);
				if (maskId.HasValue)
					tempResource.SetLocalData("MaskTargetId", maskId.Value,
						context.blackBoard);
			}

			// Each racer is a Sequence whose last child emits a distinct value under
			// uiBehaviorKey. The emitted value is written only if that racer's wait finishes.
			var behaviorOtherPerformed = new Sequence();
			{
				// 2.1 等待被引导者操作目标UI。
				behaviorOtherPerformed
					.AddChild(resource) // 触发时间1：期望被引导者的操作。
					.AddChild(new EmitValue()
						.SetLocalData("KeyForEmit", uiBehaviorKey, context.blackBoard)
						.SetLocalData("ValueForEmit", BehaviorType.Target, context.blackBoard));
			}

			// 2.2 等待跳过
			var skipBeforeBehavior = new Sequence();
			{
				// A positive autoSkipTime adds a timer raced against the manual skip. Example: 5
				// runs WaitForTime with TimeSpan 5f next to WaitForFightGuideWindowSkiped. A value
				// of 0 or below waits for the manual skip alone.
				Behavior waitForSkipBehavior = null;
				var autoSkipTime = context.autoSkipTime[stepIndex];
				if (autoSkipTime > 0)
				{
					waitForSkipBehavior = new ParallelSelector();
					waitForSkipBehavior.AddChild(new WaitForFightGuideWindowSkiped())
						.AddChild(
							new WaitForTime().SetLocalData("TimeSpan", (float) autoSkipTime, context.blackBoard));
				}
				else
				{
					waitForSkipBehavior = new WaitForFightGuideWindowSkiped();
				}

				skipBeforeBehavior.AddChild(waitForSkipBehavior)
					.AddChild(new EmitValue()
						.SetLocalData("KeyForEmit", uiBehaviorKey, context.blackBoard)
						.SetLocalData("ValueForEmit", BehaviorType.Skip, context.blackBoard));
			}

			// 2.4 检查对应条件的UI的操作是否完成。
			var otherPerformed = new ParallelSelector();
			// The race always has the skip and target racers, optionally the Other racer, and then
			// GuideWindowAutoHide as the last child.
			otherPerformed.AddChild(skipBeforeBehavior);
			otherPerformed.AddChild(behaviorOtherPerformed);

			// Only callers that pass waitForOtherBehavior get the racer that emits
			// BehaviorType.Other; no branch below checks that value.
			if (waitForOtherBehavior != null)
			{
				var uiOtherPerformed = new Sequence();
				uiOtherPerformed.AddChild(waitForOtherBehavior)
					.AddChild(new EmitValue()
						.SetLocalData("KeyForEmit", uiBehaviorKey, context.blackBoard)
						.SetLocalData("ValueForEmit", BehaviorType.Other, context.blackBoard));
				otherPerformed.AddChild(uiOtherPerformed);
			}

			// 自动关闭引导
			otherPerformed.AddChild(new GuideWindowAutoHide());

			// The Selector's children each start with a CheckValue against uiBehaviorKey, so at
			// most one follow-up runs: the target branch when Target was emitted, the skip branch
			// when Skip was emitted.
			var performedBehavior = new Selector();

			// 3. 根据结果进行相应的逻辑处理。
			if (targetPerformedBehavior != null)
			{
				// CheckValue must see Target before targetPerformedBehavior runs, so the follow-up
				// runs only when the player performed the guided action.
				var behaviorTargetPerformed = new Sequence();
				behaviorTargetPerformed.AddChild(
						new CheckValue()
							.SetLocalData("KeyForCheck", uiBehaviorKey, context.blackBoard)
							.SetLocalData("ValueForCheck", BehaviorType.Target, context.blackBoard))
					.AddChild(targetPerformedBehavior);
				performedBehavior.AddChild(behaviorTargetPerformed);
			}


			// Added after the target branch, so the Selector tries the Target check first and the
			// Skip check second.
			if (skipPerformedBehavior != null)
			{
				var behaviorSkipPerformed = new Sequence();
				behaviorSkipPerformed.AddChild(new CheckValue()
						.SetLocalData("KeyForCheck", uiBehaviorKey, context.blackBoard)
						.SetLocalData("ValueForCheck", BehaviorType.Skip, context.blackBoard))
					.AddChild(skipPerformedBehavior);
				performedBehavior.AddChild(behaviorSkipPerformed);
			}

			// The race is wrapped in ReturnSuccess and then ClearGuide, placed between opening the
			// window and the follow-up Selector, so the Selector reads whichever value the race
			// emitted.
			result.AddChild(openFightGuideWindowBehavior)
				.AddChild(new ClearGuide()
					.AddChild(new ReturnSuccess()
						.AddChild(otherPerformed)))
				.AddChild(performedBehavior);
			return result;
		}

		#endregion

		/// <summary>
		/// Per-guide data gathered by CreateFightGuideBehavior and read by the creators. The arrays
		/// come from the config and are indexed by step, and triggerParams holds only the fields
		/// left after the fight and guide type fields are removed.
		/// </summary>
		private class FightGuideContext
		{
			public int guideId;
			public string[] triggerParams;
			public string[] dialogContent;
			public Vector2[] dialogPosition;
			public int[] guideType;
			public int[] autoSkipTime;
			public bool[] canSkip;
			public bool[] isDark;
			public bool[] isPause;
			public BlackBoard blackBoard;
		}

		/// <summary>
		/// Values emitted under uiBehaviorKey to report which racer in CreateCommonUIBehavior
		/// finished. They must stay distinct, because CheckValue compares them directly.
		/// </summary>
		private static class BehaviorType
		{
			public const int Target = 1;
			public const int Skip = 2;
			public const int Other = 3;
		}
	}
}
