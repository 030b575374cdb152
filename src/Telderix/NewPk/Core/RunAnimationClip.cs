/*
 * Clip whose entry sends a MoveEvent with floatValue 0.2f, where the Jipao clip sends 2, and then
 * turns applyRootMotion off. OnUpdate has no root-motion step. It advances _timer and passes the
 * from/to window to each entry in events and then to defaultSwitcher when one exists.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core{public class RunAnimationClip:BLLogicAnimationClip{ 
 public RunAnimationClip(Role role,TblskillAnimationlength4Proto proto):base(role,proto){ 
 } 
 //////////////////////////////////////////////////////////////////////////
	// override

	/**
	 * 子类重写此方法以完成每次进入动作后的资源初始化
	 */
 override public void  OnSubEnter() {
  if (BLDebug.isLogWarningEnabled) {
   BLDebug.LogWarning(thisRole.getRoleIdStr() + "进入动画：" + name);
  }
  var evt=AnimationViewEvent.NewEvent();
  evt.sender = thisRole;
  evt.type = AnimationViewEventType.MoveEvent;
  evt.stringValue = name;
  // A fixed value replaces normalizedTime here, in the same slot where the Jipao clip sends 2.
  evt.floatValue = 0.2f;
  PKViewEventManager.Send(evt);

  // Set after the event is sent. OnUpdate here never checks it.
  applyRootMotion = false;
 } 
 /**
	 * 子类重写此方法以完成每次离开动作前的资源清除
	 */
 override public void  OnSubExit() {
  if (BLDebug.isLogWarningEnabled) {
   BLDebug.LogWarning(thisRole.getRoleIdStr() + "退出动画：" + name);
  }
 } 
 //////////////////////////////////////////////////////////////////////////
	// 每帧更新

	/**
	 * deltaTime—from last update to this update.
	 */
 override public void  OnUpdate(float deltaTime) {
  var from=timer;
  _timer+=deltaTime;
  var to=timer;//to

  // events receive the window before defaultSwitcher does.
  for (var i=0;i<events.Count;i++) {//events
   events[i].OnUpdate(from,to);
  }//events


  if (defaultSwitcher != null) {//defaultSwitcher
   defaultSwitcher.OnUpdate(from,to);
  }//defaultSwitcher
 } 
}}
