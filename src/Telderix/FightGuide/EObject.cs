using UnityEngine;

namespace Telderix.FightGuide {
/// <summary>
/// None is 0, so an unset or default TipGraphic draws nothing.
/// </summary>
public enum TipGraphic {
	None = 0,//什么都不显示
	JoystickCircle = 1, //虚拟摇杆圆
	NormalCircle = 2,//正常圆圈
	Rectangle = 3, //矩形
}

/// <summary>
/// Numbering starts at 1, so a default value of 0 matches no listener.
/// </summary>
public enum JoystickListener {
	MoveBegin = 1, //面板位移开始
	MoveSpeed = 2, //面板位移
	MoveEnd = 3, //面板位移结束
}
}
