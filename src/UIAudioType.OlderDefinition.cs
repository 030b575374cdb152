/// <summary>
/// Values are explicit, starting at 1. Keep existing numbers when adding members, since they are
/// referred to by number.
/// </summary>
public enum UIAudioType
{
	ButtonClick = 1,
	LabelClick = 2,
	OpenCloseWindow = 3,
	GetReward = 4,
	NotQulafied = 5,	//不符合条件的音效
	FightWin = 6,
	FightLose = 7,
	Refresh = 8,
	Sell = 9,
	RotateEnergy = 10,
	DrawCard = 11,	//单抽
	DrawCardAnim = 12,	//博士手段 动画
	CrystalMosaic = 13,
	LevelUp = 14,	//升等
	StarUp = 15,	//升星
	SkillUp = 16,	//升级技能
	EquipStarUp = 17,	//强化飞机物品
	FightValueUp = 18,	//技能升级
	EquipSuitUp = 19,	//设备升级
	Raid = 20,//扫荡音效 击飞boss
	ChallangeWinStarShow = 21,
	PlayerLevelUp = 22,
	CountDown = 23,
}
