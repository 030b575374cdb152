/*
 * Behaves like the other clips with root motion, except that entering sends a StopMoveEvent
 * instead of an AnimationEvent. The clip name and normalizedTime still go through
 * PKViewEventManager. OnUpdate advances _timer and passes the resulting from/to window to
 * ApplyRootMotion (when applyRootMotion is set), to each entry in events, and to defaultSwitcher.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core{public class IdleAnimationClip:BLLogicAnimationClip{ 
 public IdleAnimationClip(Role role,TblskillAnimationlength4Proto proto):base(role,proto){ 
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
  evt.type = AnimationViewEventType.StopMoveEvent;
  evt.stringValue = name;
  evt.floatValue = normalizedTime;
  PKViewEventManager.Send(evt);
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
  if (applyRootMotion) {//applyRootMotion
   ApplyRootMotion(from,to,false);
  }//applyRootMotion


  for (var i=0;i<events.Count;i++) {//events
   events[i].OnUpdate(from,to);
  }//events


  // defaultSwitcher may be null, and then this step is skipped. It receives the same window as the
  // events above, after all of them have run.
  if (defaultSwitcher != null) {//defaultSwitcher
   defaultSwitcher.OnUpdate(from,to);
  }//defaultSwitcher
 } 
}}
