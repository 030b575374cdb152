using UnityEngine;



public enum AnchorsCoordinateSystem
{
	/// <summary>
	/// Default behaves the same as AsChildOfCanvas.
	/// </summary>
	Default,                // Same as AsChildOfCanvas
	AsChildOfCanvas,        // Both Vector2 and Rect will be in relation to the parent Canvas.
	ScreenSpacePixels,      // Both Vector2 and Rect will be in relation to the current viewport -without scaling-.
	AsRect,                 // Both Vector2 and Rect will be in relation to their own dimensions.
	OutsideContainer,       // Vector2 will be drawn outside the container edges while the Rect is in relation to the parent Canvas.
	OutsideCanvas,          // Vector2: OutsideContainer -> AsChildOfCanvas // Rect: ScreenSpacePixels
	InsideCanvas,           // Vector2: OutsideContainer -> ScreenSpacePixels // Rect: AsChildOfCanvas	
}


[UnityEngine.ExecuteInEditMode]
#pragma warning disable
public class xARMProxy : MonoBehaviour {
}
#pragma warning restore
/// <summary>
/// Serializable so the sprite and colour pair can be set in the inspector.
/// </summary>
[System.Serializable]
public struct BloodBarInfo
{
	public Sprite sprite;
	public Color color;
}
//===========================================================================
public enum CoordinateSystem
{
	IgnoreAnchorsAndPivot,
	IgnoreAnchorsAndPivotNormalized,

	AsChildOfCanvas,
	AsChildOfCanvasNormalized,
	ScreenSpacePixels,
}
public enum ConsumeType
{
	Money,
	Diamonds,
	Energy,
	Arena,
}
public enum GecaoSkillCDButtonState
{
	Normal,
	CoolDowning,
}
//根据WarningMessage中的文本内容填写
public enum LevelPassConditionType
{
	Nothing,//无条件,给据数据表中的值设置
	PassDungeon,//通过该关卡
	AllAlive, //全员存活 {{red|{0}星条件未达成：(全员存活，驾驶舱将会消失)}}
	FiniteTimePass,//在指定时间内通过 {{red|{0}星条件未达成：(在剩余{0}秒内通关)}}
	AtLeast2MechaAlive,//至少存活2个机甲
	BigSkillUsing,//使用大招击飞 {{red|{0}星条件未达成：(使用大招击飞【{0}】)}}
	SkillUsing,//使用技能击飞 {{red|{0}星条件未达成：(使用【{0}】击飞)}}
	ComboHitLimit,//连击 {{red|{0}星条件未达成：(使用任意技能{0}连击)}}
	ElementTypeLimit,//属性插入掩码击飞 {{red|{0}星条件未达成：(使用属性为【{0}】的机甲)}}
	DiffElementTypeLimit,//至少使用多个属性技能击飞 {{red|{0}星条件未达成：(至少使用属性为【{0}】以上的技能)}}
	EnergyTypeLimit,//使用指定能量类型技能击飞 {{red|{0}星条件未达成：(使用能量类型为【{0}】的技能)}}
	KillTimeLimit,//指定时间内击飞 {{red|{0}星条件未达成：(在【{0}】秒内击飞)}}
	DamagedTimeLimit,//受击飞行次数限制 {{red|{0}星条件未达成：(受击飞行最多{0}次)}}
	KillDurationLimit,//击飞后不受伤判定的最低时间 {{red|{0}星条件未达成：(击飞后【{0}】秒内不受到伤害)}}
}
/// <summary>
/// Values start at 1, so a default of 0 is not a defined member.
/// </summary>
public enum MapLevelType
{
	Common = 1,
	PrettyBoss = 2,
	FinalBoss = 3,
}
/// <summary>
/// Explicit numbers from 1. TriggerTrap (8) and Trap (14) both mean triggering a trap, as separate
/// values.
/// </summary>
public enum WarningType
{
	StartFight = 1,    //开始战斗
	FirstHitCrystal = 2,    //第一次击碎魔法晶石
	CrystalHit = 3,    //击碎魔法晶石
	FirstHitHostage = 4,    //第一次击碎人质
	HostageHit = 5,    //击碎人质
	BossRage4Player = 6,    //BOSS进入暴走状态[玩家]
	/// <summary>
	/// A pseudo-warning used to display remaining time, not a real alert.
	/// </summary>
	TimeRest = 7,    //伪警告，显示80、60、－时间
	TriggerTrap = 8,    //触发陷阱
	InvasionTimeRest = 9,     //击飞入侵怪时间
	EnemyAllClear = 10,    //所有怪物都被击飞
	EnergyBottleOccur4Boss = 11,    //能量瓶死亡显示[BOSS]
	TheGuardHasnotBeenKilled = 12,     // 守卫没有被击杀
	RescueHostage = 13,     //解救人质
	Trap = 14,     //触发陷阱
	MonsterBatch = 15,     // 怪物来袭
	MeDead = 16,     //机甲死亡显示
	EnergyBottleOccur4Player = 17,     //能量瓶死亡显示[玩家]
	FairMark = 18,     //狂暴信号
	BossRage4Boss = 19,     //BOSS进入暴走状态[BOSS]
}
