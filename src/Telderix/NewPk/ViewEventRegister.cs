/*
 * Subscribes a handler to each fight view event type. Register reads the PKViewEventManager
 * instance once, then makes one static AddListener call per event type. Each call takes the event
 * class as its type argument and, as the handler, a method on the manager's field holding that
 * event class. A later send of that event type can then reach the handler. The calls share no
 * state beyond the manager instance and need nothing done before them except that the manager and
 * its event fields exist.
 */
namespace Telderix.NewPk
{
	/// <summary>
	/// Registers the preset listeners of the fight's view events: each event class that handles
	/// itself (PiaoziViewEvent.OnPiaoziEvent, DoorViewEvent.OnDoorEvent, ...) is wired to
	/// PKViewEventManager through the manager's shared instance of that event. PkSceneManager calls
	/// it once while a fight scene loads; registering twice adds nothing (the manager skips a
	/// listener it already has).
	/// </summary>
	public static class ViewEventRegister
	{
		/// <summary>
		/// Has no parameters or return value; its only effect is the listeners it adds through
		/// PKViewEventManager.AddListener.
		/// </summary>
		public static void Register()
		{
			// The manager is read once, and each handler below is a delegate bound to the event
			// object in the manager's field at this moment. If one of those fields is later given
			// a new object, the registered listener still calls the old one.
			PKViewEventManager manager = PKViewEventManager.Instance;
			// Each line pairs a type argument with the handler of the matching manager field. A
			// new view event class is only wired here if it gets both a field on the manager and a
			// line of its own in this list.
			PKViewEventManager.AddListener<AnimationViewEvent>(manager.animationViewEvent.OnAnimationViewEvent);
			PKViewEventManager.AddListener<DoorViewEvent>(manager.doorViewEvent.OnDoorEvent);
			PKViewEventManager.AddListener<PiaoziViewEvent>(manager.piaoziViewEvent.OnPiaoziEvent);
			PKViewEventManager.AddListener<BottleViewEvent>(manager.bottleViewEvent.OnBottleEventCallBack);
			PKViewEventManager.AddListener<PreeffectViewEvent>(manager.preeffectViewEvent.OnPreeffectViewEventCallback);
			PKViewEventManager.AddListener<DamageFrameViewEvent>(manager.damageFrameViewEvent.OnDamageFrameViewEventCallback);
			PKViewEventManager.AddListener<RoleBuffChangedEvent>(manager.roleBuffChangedEvent.OnRoleBuffChangedEventCallBack);
			PKViewEventManager.AddListener<TrapViewEvent>(manager.trapViewEvent.OnTrapEventCallBack);
			PKViewEventManager.AddListener<GetHitViewEvent>(manager.getHitViewEvent.OnGetHitViewEventCallBack);
			PKViewEventManager.AddListener<ActiveViewEvent>(manager.activeViewEvent.OnActiveViewEvent);
			PKViewEventManager.AddListener<FenshenViewEvent>(manager.fenshenViewEvent.OnFensehnViewEvent);
			PKViewEventManager.AddListener<DisableViewEvent>(manager.disableViewEvent.OnDisableViewEvent);
			PKViewEventManager.AddListener<FuhuoSuccEvent>(manager.fuhuoSuccEvent.OnFuhuoSuccEventCallBack);
			PKViewEventManager.AddListener<HuilanSuccEvent>(manager.huilanSuccEvent.OnHuilanSuccEventCallBack);
			PKViewEventManager.AddListener<ShieldViewEvent>(manager.shieldViewEvent.OnShieldViewEvent);
			PKViewEventManager.AddListener<DingpingViewEvent>(manager.dingpingViewEvent.OnDingpingViewEvent);
			PKViewEventManager.AddListener<QieruViewEvent>(manager.qieruViewEvent.OnQieruViewEvent);
			PKViewEventManager.AddListener<MotionBlurViewEvent>(manager.motionBlurViewEvent.OnMotionBlurViewEvent);
			PKViewEventManager.AddListener<MoveGuideTargetViewEvent>(manager.moveGuideTargetViewEvent.OnMoveGuideTargetEventCallBack);
			PKViewEventManager.AddListener<BossTimeViewEvent>(manager.bossTimeViewEvent.OnBossTimeViewEvent);
			PKViewEventManager.AddListener<BufStartViewEvent>(manager.bufStartViewEvent.OnBufStartViewEvent);
			PKViewEventManager.AddListener<BufEndViewEvent>(manager.bufEndViewEvent.OnBufEndViewEvent);
			PKViewEventManager.AddListener<SkillCameraViewEvent>(manager.skillCameraViewEvent.OnSkillCameraViewEvent);
			PKViewEventManager.AddListener<GhostViewEvent>(manager.ghostViewEvent.OnGhostViewEvent);
			PKViewEventManager.AddListener<SceneViewEvent>(manager.sceneViewEvent.OnSceneViewEvent);
			PKViewEventManager.AddListener<HostageFreeViewEvent>(manager.hostageFreeViewEvent.OnHostageFreeViewEvent);
			PKViewEventManager.AddListener<BossKuangBaoViewEvent>(manager.bossKuangBaoViewEvent.OnBossKuangBaoViewEvent);
			PKViewEventManager.AddListener<KuaichuanViewEvent>(manager.kuaichuanViewEvent.OnKuaichuanViewEvent);
			PKViewEventManager.AddListener<PlayEffectViewEvent>(manager.playEffectViewEvent.OnPlayEffectViewEvent);
			PKViewEventManager.AddListener<PlayAudioViewEvent>(manager.playAudioViewEvent.OnPlayAudioViewEvent);
			PKViewEventManager.AddListener<MonsterDeadViewEvent>(manager.monsterDeadViewEvent.OnMonsterDeadViewEvent);
			// The CombinedTrapViewEvent type is paired with the combinedTrapYujingEvent field and
			// its OnCombinedTrapYujingEvent handler. The field's name does not follow the event
			// type's name, so trace this event by its type.
			PKViewEventManager.AddListener<CombinedTrapViewEvent>(manager.combinedTrapYujingEvent.OnCombinedTrapYujingEvent);
			PKViewEventManager.AddListener<SingleTrapViewEvent>(manager.singleTrapViewEvent.OnSingleTrapViewEvent);
			PKViewEventManager.AddListener<BuffBallViewEvent>(manager.buffBallViewEvent.OnBuffBallViewEvent);
			PKViewEventManager.AddListener<DeadViewEvent>(manager.deadViewEvent.OnDeadViewEvent);
			PKViewEventManager.AddListener<RankedGameViewEvent>(manager.rankedGameViewEvent.OnRankedGameViewEvent);
			PKViewEventManager.AddListener<FightWinCameraRolEvent>(manager.fightWinCameraRolEvent.OnFightWinCameraRolEvent);
			PKViewEventManager.AddListener<AssistantSkillViewEvent>(manager.assistantSkillViewEvent.OnAssistantSkillViewEvent);
			PKViewEventManager.AddListener<ShengranZhinuViewEvent>(manager.shengranZhinuViewEvent.OnShengranZhinuViewEvent);
			PKViewEventManager.AddListener<BulletViewEvent>(manager.bulletViewEvent.OnBulletViewEvent);
			PKViewEventManager.AddListener<MultiSkillerViewEvent>(manager.multiSkillerViewEvent.OnMultiSkillerViewEvent);
			// Register only adds listeners and removes none.
			PKViewEventManager.AddListener<ShanbiQianghuaViewEvent>(manager.shanbiQianghuaViewEvent.OnShanbiQianghuaViewEvent);
		}
	}
}
