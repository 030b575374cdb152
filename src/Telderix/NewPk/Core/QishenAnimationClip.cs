/*
 * Enters like the Dead clip: it logs and then sends an AnimationEvent with the clip name and
 * normalizedTime. It leaves applyRootMotion as it is. OnUpdate still skips root motion entirely.
 * It only advances _timer and passes the from/to window to each entry in events and to
 * defaultSwitcher.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core{public class QishenAnimationClip:BLLogicAnimationClip{ 
 public QishenAnimationClip(Role role,TblskillAnimationlength4Proto proto):base(role,proto){ 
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
  evt.type = AnimationViewEventType.AnimationEvent;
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
  // No ApplyRootMotion call follows, even when applyRootMotion is true, so this clip never moves
  // the role through root motion.
  var to=timer;//to


  for (var i=0;i<events.Count;i++) {//events
   events[i].OnUpdate(from,to);
  }//events


  // Skipped when no defaultSwitcher is set.
  if (defaultSwitcher != null) {//defaultSwitcher
   defaultSwitcher.OnUpdate(from,to);
  }//defaultSwitcher
 } 
}}
