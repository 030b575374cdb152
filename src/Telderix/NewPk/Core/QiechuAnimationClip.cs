/*
 * Clip that ties a buff to its own lifetime. On entry it calls
 * BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger with trigger 2, then logs and sends an
 * AnimationEvent with the name and normalizedTime. On exit it calls YichuTeshuBuffByTrigger with
 * the same 2. Per-frame work matches the Dead clip: root motion when enabled, then events, then
 * defaultSwitcher.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core{public class QiechuAnimationClip:BLLogicAnimationClip{ 
 public QiechuAnimationClip(Role role,TblskillAnimationlength4Proto proto):base(role,proto){ 
 } 
 //////////////////////////////////////////////////////////////////////////
	// override

	/**
	 * 子类重写此方法以完成每次进入动作后的资源初始化
	 */
 override public void  OnSubEnter() {
  // Runs before the log and the view event. OnSubExit passes the same 2 to the Yichu call, so the
  // two trigger values must be changed together.
  BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(thisRole, 2, null);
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
  // Runs before the exit log, using the trigger value that OnSubEnter passed.
  BLSkillBuffRunnerUtil.YichuTeshuBuffByTrigger(thisRole, 2);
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
  // from and to bracket this frame's advance of _timer.
  var from=timer;
  _timer+=deltaTime;
  var to=timer;//to
  if (applyRootMotion) {//applyRootMotion
   ApplyRootMotion(from,to,false);
  }//applyRootMotion


  for (var i=0;i<events.Count;i++) {//events
   events[i].OnUpdate(from,to);
  }//events


  if (defaultSwitcher != null) {//defaultSwitcher
   defaultSwitcher.OnUpdate(from,to);
  }//defaultSwitcher
 } 
}}
