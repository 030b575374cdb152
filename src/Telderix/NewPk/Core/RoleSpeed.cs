/*
 * Moves a role forward each update and switches it into and out of sprint. crtValue reads the
 * state machine and returns 0 unless running has lasted more than one frame. Otherwise it returns
 * the sprint value while sprinting, or the standard speed scaled by the clamped wanfenbi addition.
 * OnUpdate multiplies that by the animator speed, moves the role through Mover.Move and counts the
 * run and sprint timers. Sprint begins once the sprint timer passes the role's cooldown, and it
 * ends when the role stops or can no longer sprint.
 */
using System;
using Telderix.Common.Security;
using net.telderix.common.util;

namespace Telderix.NewPk.Core
{
				public class RoleSpeed
    {
								public RoleSpeed (Role role, float stdSpeed, float sprintSpeed)
								{
												_role = role;
												_stdValue = stdSpeed;
												_spintValue = sprintSpeed;
												_jipao = false;
								}
								
								private Role _role;
								
								public Role role
								{
												get
												{
																return _role;
												}
								}
								
								private bool _jipao;
								
								public bool jipao
								{
												get
												{
																return _jipao;
												}
								}
								
								private float _stdValue;
								
								public float stdValue
								{
												get
												{
																return _stdValue;
												}
								}
								
								private float _spintValue;
								
								public float sprintValue
								{
												get
												{
																return _spintValue;
												}
								}

								/// <summary>
								/// frame holds the frame count of the first read that saw the role
								/// running; isRunning holds the previous read's result.
								/// </summary>
								private int frame;
								private bool isRunning;

								public float crtValue
								{
												get
												{
														bool isRun = role.stateMachine.IsRunning();
														if(isRun)
														{
																if(!isRunning)
																{
																		frame = LogicTime.GetCurrent().frameCount;
																}
																isRunning = isRun;

																// Only reads past a one-frame gap return a speed: if
																// running is first seen at frame 100, frames 100 and
																// 101 give 0 and frame 102 moves.
																if(LogicTime.GetCurrent().frameCount - frame > 1)
																{
																		if(jipao)
																		{
																				//如果在集跑
																				return sprintValue;
																		}
																		else
																		{
																				return crtValue4Run();
																		}
																}
																else
																{
																		return 0;
																}
														}
														else
														{
																isRunning = isRun;
																
																return 0;
														}
												}
								}
								
								private float crtValue4Run()
								{
										// A zero addition returns the base speed without reading
										// the global config.
										if(_speedAdditionWanfenbi == 0)
										{
												return stdValue;
										}
												
										//增加速度的上限和下限
										long downLimitValue = WanfenbiUtil.WanfenbiFloat2Long(ConfigUtils.GetGlobalValue("jiansuxiaxian"));
										long upLimitValue = WanfenbiUtil.WanfenbiFloat2Long(ConfigUtils.GetGlobalValue("jiasushangxian"));
										
										// These checks only log; the limits read from config are
										// used as they are.
										if(downLimitValue != 3000 && BLDebug.isLogErrorEnabled)
										{
												BLDebug.LogError("jiansuxiaxian 读配置有误，需要核实一下");
										}
										if(upLimitValue != 30000 && BLDebug.isLogErrorEnabled)
										{
												BLDebug.LogError("jiasushangxian 读配置有误，需要核实一下");
										}

										//global.csv 文件中的加速下限 和 加速上限 值应用在这里
										return stdValue * Math.Min(upLimitValue, Math.Max(downLimitValue, 10000+_speedAdditionWanfenbi)) * 0.0001f;
								}
								
								private float _jipaoTimer;
								private float _runTimer;
								
								public float runTimer
								{
												get
												{
																return _runTimer;
												}
								}
								
								private long _speedAdditionWanfenbi;
								
								public long speedAdditionWanfenbi
								{
												get
												{
																return _speedAdditionWanfenbi;
												}
								}

								public void IncreaseSpeedAdditionWanfenbi(long additionWanfenbi)
								{
										// Additions accumulate, so an increase is undone only by a
										// decrease of the same amount; the log line also reads
										// config through crtValue4Run.
										_speedAdditionWanfenbi = _speedAdditionWanfenbi + additionWanfenbi;
										if(BLDebug.isLogErrorEnabled)
										{
												BLDebug.LogError("增加速度加成系数后_speedAdditionWanfenbi=" + _speedAdditionWanfenbi + "|for|" + additionWanfenbi + "|跑动基准速度:" + _stdValue + "|当前跑动速度:" + crtValue4Run());
										}
								}

								public void DecreaseSpeedAdditionWanfenbi(long additionWanfenbi)
								{
										_speedAdditionWanfenbi = _speedAdditionWanfenbi - additionWanfenbi;
										if(BLDebug.isLogErrorEnabled)
										{
												BLDebug.LogError("减少速度加成系数后_speedAdditionWanfenbi=" + _speedAdditionWanfenbi + "|for|-" + additionWanfenbi + "|跑动基准速度:" + _stdValue + "|当前跑动速度:" + crtValue4Run());
										}
								}
								
								public void OnUpdate (float deltaTime)
								{
												ProfileSample.BeginSample("RoleSpeed.OnUpdate");
												
												float actualSpeed = crtValue * role.logicAnimator.speed;
												// No movement (not running, the first frames of a
												// run, or a zero animator speed) resets both timers
												// and ends any sprint. EndSample must run before
												// this early return to keep the profiler samples
												// paired.
												if (actualSpeed <= 0) {
																_runTimer = 0;
																_jipaoTimer = 0;
																if (jipao) {
																				StopJipao ();
																}
																ProfileSample.EndSample();
																return;
												}
												
												UnityEngine.Vector3 crtPos = role.GetPosition ();
												UnityEngine.Vector3 crtForward = role.GetForward ();
												UnityEngine.Vector3 moveVector = crtForward * actualSpeed * deltaTime;
												UnityEngine.Vector3 prePos = crtPos + moveVector;
												UnityEngine.Vector3 newPos = Mover.Move (role, prePos, role.stateMachine.IsGhost ());
												role.SetPosition (newPos);
												
												_runTimer += deltaTime;
												if (role.IsJipaoable ()) {
																_jipaoTimer += deltaTime;
																// Sprint starts on the first update where the timer
																// exceeds the cooldown; crtValue returns sprintValue
																// from the next read on.
																if (role.GetJipaoCdTime () < _jipaoTimer && !_jipao) {
																				OnJipao ();
																}
												} else {
																_jipaoTimer = 0f;
																if (_jipao) {
																				// Unlike the stop on zero speed, losing sprint
																				// eligibility while moving also sets the run
																				// trigger.
																				StopJipao ();
																				role.logicAnimator.SetTrigger ("run");
																}
												}
												
												ProfileSample.EndSample();
								}
								
								
								private void OnJipao ()
								{
												//jipao start
												PlayEffectViewEvent evt = PlayEffectViewEvent.NewEvent (role, "jipao", true);
												PKViewEventManager.Send<PlayEffectViewEvent> (evt);
												
												_jipao = true;
												role.logicAnimator.SetTrigger ("jipao");
								}
								
								private void StopJipao ()
								{
												//jipao stop
												_jipao = false;
												// Clearing the timer means a new sprint needs the
												// full cooldown again.
												_jipaoTimer = 0;
												PlayEffectViewEvent evt = PlayEffectViewEvent.NewEvent (role, "jipao", false);
												PKViewEventManager.Send<PlayEffectViewEvent> (evt);
								}
				}
}
