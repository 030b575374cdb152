/*
 * Event-kind enums for view objects, one per object type: animation, assistant skill,
 * BossKuangBao, bottle, buff ball, bullet, Dingping, Fenshen, single trap and skill camera. Every
 * member has an explicit value counted from 0 in order, so each enum's default is its first
 * member.
 */
namespace Telderix.NewPk
{
	public enum AnimationViewEventType
	{
		MoveEvent = 0,
		StopMoveEvent = 1,
		AnimationEvent = 2,
	}

	public enum AssistantSkillViewEventType
	{
		PlayEffect = 0,
		StopEffect = 1,
	}

	public enum BossKuangBaoViewEventType
	{
		Play = 0,
		Stop = 1,
	}

	public enum BottleViewEventType
	{
		Drop = 0,
		Drink = 1,
		Disable = 2,
		CdEffect = 3,
	}

	public enum BuffBallViewEventType
	{
		Genning = 0,
		BlueExplore = 1,
		RedExplore = 2,
		Cd = 3,
		HideCd = 4,
		Hide = 5,
	}

	public enum BulletViewEventType
	{
		Launch = 0,
		Stop = 1,
	}

	public enum DingpingViewEventType
	{
		DamageFrame = 0,
		Dazhao = 1,
	}

	public enum FenshenViewEventType
	{
		Show = 0,
		Hide = 1,
	}

	public enum SingleTrapViewEventType
	{
		Warnning = 0,
		Effect = 1,
		ScaleEffect = 2,
		StopEffect = 3,
		BatteryShow = 4,
		BatteryHide = 5,
		BulletDamage = 6,
	}

	public enum SkillCameraViewEventType
	{
		Play = 0,
		Stop = 1,
	}
}
