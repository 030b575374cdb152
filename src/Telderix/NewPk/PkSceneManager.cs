/*
 * Runs one PK battle scene as a per-scene singleton. A coroutine starts the logic, view, guide and
 * network parts over several frames. Update then steps the battle from frame-sync input, advancing
 * the logic and view managers once per input frame plus extra catch-up frames. Before ShowPKTip
 * sets Time.timeScale to 0, Update only waits for data init, starts the dialog and tips, and
 * retries settlement. While timeScale is 0, the battle runs on unscaled delta time, and the
 * network timeout, dialog, hit-stop, ultimate-effect and boss-camera states can each take over a
 * frame. Battle state lives in pkLogicManager.stateMachine, which the intro sequence moves through
 * PkInitData, PkDialog, PkHeroCameraTime and PkFighting.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.unitytools.utils;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans.@base;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.jigsaw.configdatas;
using net.telderix.gecaoshoulie.modules.pve;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.zerofloat;
using Telderix.NewPk.FightGuide;
using Telderix.NewPk.FightGuide.code;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.modules.guide;
using Telderix.UI;

using System.Collections;

namespace Telderix.NewPk
{
	[DisallowMultipleComponent]
	public class PkSceneManager : GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>
	{

		#region 属性
		/// <summary>
		/// 逻辑管理器
		/// </summary>
		public Telderix.NewPk.Core.PkLogicManager pkLogicManager = new Telderix.NewPk.Core.PkLogicManager ();
		/// <summary>
		/// 视图管理器
		/// </summary>
		public Telderix.NewPk.View.PkViewManager pkViewManager = new Telderix.NewPk.View.PkViewManager ();
		/// <summary>
		/// ai管理器
		/// </summary>
		public PkAIManager pkAIManager = new PkAIManager ();
		/// <summary>
		/// boss摄像机管理器
		/// </summary>
		public PkBossCamManager pkBossCamManager = new PkBossCamManager ();
		/// <summary>
		/// 大招特效管理器
		/// </summary>
		public PkDazhaoTexiaoManager pkDazhaoTexiaoManager = new PkDazhaoTexiaoManager ();
		/// <summary>
		/// 时停管理器
		/// </summary>
		public PkDingpingManager pkDingpingManager = new PkDingpingManager ();
		/// <summary>
		/// 输入管理器
		/// </summary>
		public PkInputManager pkInputManager = new PkInputManager ();
		/// <summary>
		/// 引导管理器
		/// </summary>
		public PkFightGuideManager pkFightGuideManager = new PkFightGuideManager ();

		private float pauseTime = 0;

		/// <summary>
		/// 备战管理器
		/// </summary>
		public PrepareSpace prepareSpace;

		/// <summary>
		/// 顿帧的持续时间，单位为秒
		/// </summary>
		public float dingpingDuration = 0.15f;
		#endregion
		#region 构造方法
		public PkSceneManager ()
		{
		}
		#endregion

		#region 技能计数器

		/// <summary>
		/// 获取当前技能计数器编号（编号不会增加）
		/// </summary>
		/// <value>The current skill seq counter.</value>
		public int CurrentSkillSeqCounter{
			// Reads the last number handed out by GetNextSkillSeqCounter without advancing it;
			// this is 0 until the first call.
			get{ return skillSeqCounter; }
		}

		/// <summary>
		/// 获取下一个技能计数器编号（编号会自增）
		/// </summary>
		/// <value>The get next skill seq counter.</value>
		public int GetNextSkillSeqCounter{
			// This getter has a side effect: each read increments first and returns the new value,
			// so a fresh counter yields 1, 2, 3 on successive reads, and any read made only for
			// logging also uses up a number.
			get{ skillSeqCounter++; return skillSeqCounter; }
		}
		#endregion
		/// <summary>
		/// 网络管理器
		/// </summary>
		public PkNetManager pkNetManager;

		/// <summary>
		/// 日志开关，开启后打印每个技能的持续时间
		/// </summary>
		public bool logAttackTime = false;
		/// <summary>
		///  关闭伤害
		/// </summary>
		public bool turnoffDamage = false;

		/// <summary>
		/// 控制顿屏
		/// </summary>
		public bool testDingping = false;

		/// <summary>
		/// Backing counter for both skill sequence properties; it starts at 0 and nothing in this
		/// class resets it.
		/// </summary>
		private int skillSeqCounter;

		/// <summary>
		/// Clears the missing-effect path cache, config dictionary and random seed so state from an
		/// earlier battle does not carry into this one. It then subscribes to the boss fight result
		/// notification, which QuitFight, OnRelease and OnShowfightResultUpdate later unsubscribe.
		/// </summary>
		protected override void Init ()
		{
			net.telderix.unitytools.utils.ModelEffectPreviewStateMachineBehaviour.ClearNotExistEffectPrefabPathSet ();

			//重置配置
			ConfigUtils.ResetDic ();
			//重置随机数种子
			RandomUtils.ResetRandomSeed ();

			CaltariaUnityEventManager.AddListener<DataNotifyImBigBossShowFightResultUpdateChanged> ("OnDataNotifyImBigBossShowFightResultUpdateChanged", OnShowfightResultUpdate);
		}

		/// <summary>
		/// Set when ReTryJiesuan starts the timed exit, so the quit or refight logic runs at most
		/// once per manager.
		/// </summary>
		private bool runedExitPk = false;

		/// <summary>
		/// PK开始
		/// </summary>
		/// <param name="pkParams"></param>
		public void OnStart (PKPKMainLogicSceneShowParam pkParams)
		{
			// The startup work runs inside the coroutine, so this returns before any of it has
			// happened.
			StartCoroutine (OnStartInternal (pkParams));
		}

		/// <summary>
		/// Each stage is timed with TimeUtil and logged when file logging is on. The config,
		/// event-register, guide and network stages catch and log their own exceptions, so the
		/// sequence continues past them. Exceptions from the logic and view start calls are not
		/// caught in this method.
		/// </summary>
		public IEnumerator OnStartInternal (PKPKMainLogicSceneShowParam pkParams)
		{

			var startTime = TimeUtil.currentTimeMillis ();

			var endTime = TimeUtil.currentTimeMillis ();

			try {
				startTime = TimeUtil.currentTimeMillis ();
				BLSkillActionStatusConditionUtil.InitConfig ();

				endTime = TimeUtil.currentTimeMillis ();
				if (BLDebug.isLog2FileEnable) {
					BLDebug.Log2File ("[PerformanceCounter] - BLSkillActionStatusConditionUtil.InitConfig|耗时：" + (endTime - startTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
			} catch (Exception ex) {
				Debug.LogError ("读取本地参数config" + ex.ToString ());
			}

			// Yields a frame between stages, so the loading work is split across frames.
			yield return null;

			try {
				startTime = TimeUtil.currentTimeMillis ();
				//1、注册预置的事件监听器
				ViewEventRegister.Register ();

				endTime = TimeUtil.currentTimeMillis ();
				if (BLDebug.isLog2FileEnable) {
					BLDebug.Log2File ("[PerformanceCounter] - ViewEventRegister.Register|耗时：" + (endTime - startTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
				}

				startTime = TimeUtil.currentTimeMillis ();
				// Entering PkInitData makes Update return early every frame until the logic moves
				// on to PkInitDataDone.
				pkLogicManager.stateMachine.ChangeState (BLSceneState.PkInitData);
				endTime = TimeUtil.currentTimeMillis ();
				if (BLDebug.isLog2FileEnable) {
					BLDebug.Log2File ("[PerformanceCounter] - pkLogicManager.stateMachine.ChangeState(BLSceneState.PkInitData)|耗时：" + (endTime - startTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);

				}


			} catch (Exception ex) {
				Debug.LogError ("注册视图事件、播放背景音乐" + ex.ToString ());
			}
			yield return null;


			startTime = TimeUtil.currentTimeMillis ();
			// The coroutine waits on the value returned by pkLogicManager.OnStart, so the view
			// starts only after the logic start finishes; both receive the player's zone id and
			// player id.
			yield return pkLogicManager.OnStart (pkParams, GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.zoneId, GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId);


			endTime = TimeUtil.currentTimeMillis ();
			if (BLDebug.isLog2FileEnable) {
				BLDebug.Log2File ("[PerformanceCounter] - pkLogicManager.OnStart|耗时：" + (endTime - startTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);

			}

			startTime = TimeUtil.currentTimeMillis ();
			yield return pkViewManager.OnStart (GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.zoneId, GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId);

			endTime = TimeUtil.currentTimeMillis ();
			if (BLDebug.isLog2FileEnable) {
				BLDebug.Log2File ("[PerformanceCounter] - pkViewManager.OnStart|耗时：" + (endTime - startTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);

			}


			startTime = TimeUtil.currentTimeMillis ();

			try {
				pkFightGuideManager.OnStart ();

			} catch (Exception ex) {
				Debug.LogError ("启动引导" + ex.ToString ());
			}

			endTime = TimeUtil.currentTimeMillis ();
			if (BLDebug.isLog2FileEnable) {
				BLDebug.Log2File ("[PerformanceCounter] - pkFightGuideManager.OnStart|耗时：" + (endTime - startTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);

			}

			startTime = TimeUtil.currentTimeMillis ();

			try {
				// InitNetManager reads pkLogicManager.frameSyncInfo, so it runs after the logic
				// start. The logic scene is then marked as loaded and the cut to the main scene is
				// made; if the current logic scene is not a PKPKMainLogicScene, an error is logged
				// instead.
				InitNetManager ();
				var ls = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene as PKPKMainLogicScene;
				if (ls != null) {
					ls.SetSceneLoadDone ();

					GecaoMonoBehaviourSingleton4UnityGolbal<TestCutScene>.Instance.CutToMainScene ();
				} else {
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError ("战斗场景的LogicScene不是PKPKMainLogicScene");
					}
				}
			} catch (Exception ex) {
				Debug.LogError ("网络" + ex.ToString ());
			}

			// prepareSpace is optional and is started only when it has been assigned.
			if (prepareSpace != null) {
				prepareSpace.OnStart ();
			}

			endTime = TimeUtil.currentTimeMillis ();
			if (BLDebug.isLog2FileEnable) {
				BLDebug.Log2File ("[PerformanceCounter] - InitNetManager|耗时：" + (endTime - startTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);

			}
		}


		/// <summary>
		/// Called from Update on both the pre-fight and running paths, and does nothing until the
		/// fight class reports that settlement has run. After that, a closed fight window switches
		/// this component and the head view off. Otherwise, the exit is forced once more than 5
		/// real seconds have passed since RunCombatSettleedTime.
		/// </summary>
		private void ReTryJiesuan ()
		{

			//战斗上报成功那么不用重试结算接口
			if (pkLogicManager.fightClass.IsRunCombatSettleed) {

				if (!CaltariaWinManager.GetWindow<BLFightWindow> ().IsOpened ()) {

					// Disabling the component stops Unity from calling Update, which ends the
					// battle loop.
					enabled = false;
					if (HeadViewManager.InstanceWithNotCreate != null) {
						HeadViewManager.Instance.enabled = false;
					}
					return;
				}

				// realtimeSinceStartup keeps counting while timeScale is 0. For example, with
				// settlement at 100.0 s, a frame at 105.2 s gives 5.2, which exceeds 5, so the
				// exit runs. A settle time of 0 or less skips the check entirely.
				if (pkLogicManager.fightClass.RunCombatSettleedTime > 0f && (Time.realtimeSinceStartup - pkLogicManager.fightClass.RunCombatSettleedTime) > 5f) {
					if (runedExitPk) {
						Debug.LogError ("战斗上报失败之后，超出时间但是已经执行了退出战斗的逻辑" + Time.frameCount + "|BLFightWindow.IsOpened=" + CaltariaWinManager.GetWindow<BLFightWindow> ().IsOpened ());
					} else {
						runedExitPk = true;
						Debug.LogError ("战斗上报失败之后，超出时间5s于是执行退出战斗的逻辑" + Time.frameCount + "|BLFightWindow.IsOpened=" + CaltariaWinManager.GetWindow<BLFightWindow> ().IsOpened ());
						var fc = pkLogicManager.fightClass as PveFightClass;
						// Beginner PVE fights restart through OnReFight; every other fight quits
						// through the fight class.
						if (fc != null && fc.IsBeginnerFight ()) {
							fc.OnReFight ();
						} else {
							pkLogicManager.fightClass.OnQuitFight ();
						}


						enabled = false;
						if (HeadViewManager.InstanceWithNotCreate != null) {
							HeadViewManager.Instance.enabled = false;
						}
					}

				}
			}


		}

		void Update ()
		{
            // Checked before any branch can return, so trap effects are hidden on every frame
            // after the fight has ended.
            if (pkLogicManager.stateMachine.IsFightEnd())
            {
                this.HideSceneEffect();
            }

			//时间停止 的统一处理入口
			if (Time.timeScale > 0) {


				// Time.timeScale above 0 means ShowPKTip has not yet paused the game, because the
				// battle loop below runs only at timeScale 0. While data init is still running,
				// nothing else happens.
				if (pkLogicManager.stateMachine.IsPkInitData ()) {
					return;
				}

				// ShowPKDialog either moves PVE fights to PkDialog or calls ShowPKTip, which sets
				// timeScale to 0. Either way, this block normally runs once.
				if (pkLogicManager.stateMachine.IsPkInitDataDone ()) {

					ActiveStartRoles (); // 激活返回卡、召唤军团的老家 

					ShowPKDialog ();
				}

				//重试结算情况
				ReTryJiesuan ();



				return;
			}

			//else  如果时间停止了

			//无网络情况
			if (pkNetManager != null && pkInputManager != null) {
				
				//第一帧之前超时80s，之后超时50s
				long addTime = LogicTime.GetCurrent ().frameCount < 1 ? 80000 : 50000;
				//当前网络状况较差,延长超时处理时间
				string text = Localization.GetTextByKey ("dang_qian_wang_luo_zhuang_kuang_jiao_cha"); 
				// Measures the time since the input manager last received a frame. For example,
				// the limit is 80000 ms at logic frame 0 and 50000 ms after that. Past the limit,
				// isShowedNetTimeDialog ensures the dialog opens only once, but every later frame
				// still returns here, freezing the battle until OK or close sends the player to
				// the main scene.
				if (TimeUtil.currentTimeMillis () - pkInputManager.lastGetInputForCurrentFrameTime > addTime) {

					if (!pkInputManager.isShowedNetTimeDialog) {
						var win = CaltariaWinManager.GetWindow<PanelDialog> ();
						System.Action callback = () => {
							GecaoshoulieGameManager.Instance.EnterMainScene ();
						};
						win.Open ();
						win.SetContent (new PanelDialog.Data () {
							YesLocal = "ji_xu_lian_jie",
							Mode = PanelDialog.Mode.Ok,
							OnYes = callback,
							OnClosed = callback,
							Text = text,
                            fontSize=24
						});
					}

					pkInputManager.isShowedNetTimeDialog = true;
					return;
				}

			}

			//出顿屏、入场、结算不让他走顿屏逻辑
			var deltaTimeFloat = Time.unscaledDeltaTime;
			// From here on, all timing uses unscaledDeltaTime because timeScale is 0. During the
			// PVE dialog only the view advances; the logic does not.
			if (pkLogicManager.stateMachine.IsPkDialog ()) {
				pkViewManager.OnUpdate (deltaTimeFloat, deltaTimeFloat);
				return;
			}
			//顿屏逻辑
			if (pkDingpingManager.IsDingping ()) {
				// While hit-stop is active, only the hit-stop manager advances, so logic and view
				// stay frozen for that frame.
				pkDingpingManager.OnUpdate (deltaTimeFloat);
				return;
			}
			//覆盖顿屏的状态
			if (pkDazhaoTexiaoManager.OnUpdate (deltaTimeFloat)) {
				return;
			}
			if (pkBossCamManager.OnUpdate (deltaTimeFloat)) {
				return;
			}

            // 每帧进入尝试重试结算,
			ReTryJiesuan ();

			//以下内容的逻辑是：进战斗前要展示摄像机逻辑，这时候要等待服务器通知 同样也是要停掉的 

			if (this.pkLogicManager.fightClass.GetFightType () != FightType.GUILD_BOSS && pkLogicManager.stateMachine.IsPkHeroCameraTime ()) {
				// Hero camera time, which GUILD_BOSS fights skip: only the view advances, and the
				// pk window countdown also ticks when no fight tip is playing. The logic waits
				// until the state reaches PkFighting.
				if (PkCameraManager.GetInstance ().IsPlayingFightTip ()) {
					pkViewManager.OnUpdate (deltaTimeFloat, deltaTimeFloat);
				} else {
					if (PkUIManager.GetInstance ().pkWindow != null && PkUIManager.GetInstance ().pkWindow.gameObject.activeInHierarchy) {
						PkUIManager.GetInstance ().pkWindow.RefreshCountDown (deltaTimeFloat);
					}
					pkViewManager.OnUpdate (deltaTimeFloat, deltaTimeFloat);
				}
				return;
			}

			// The guide updates on every running frame, including frames without input. Without
			// frame sync, pkInputManager then builds the player's input locally from this frame's
			// delta.
			pkFightGuideManager.DoUpdate ();

			//获取帧数据，如果没有拿到，那么本次逻辑帧不更新
			if (!LogicTime.GetCurrent ().isFrameSync) {
				//主角的逻辑
				pkInputManager.genFrameInputData (deltaTimeFloat);
			}
			// When a network manager exists, the ready op is sent again each frame until the
			// client is marked ready, and then the connection is pumped. The debug stats text
			// refreshes on logic frames divisible by 10, such as 0, 10 and 20.
			if (pkNetManager != null) {
				if (!pkNetManager.clientIsReady) {
					pkInputManager.sendReadyOp ();  
				}

				pkNetManager.OnUpdate (deltaTimeFloat);
				if (GecaoshoulieGameManager.pkDebugStrEnable) {
					if (pkLogicManager.logicTime.frameCount % 10 == 0 && pkViewManager != null && pkViewManager.pkUIManager != null && pkViewManager.pkUIManager.pkWindow != null) {
						pkViewManager.pkUIManager.pkWindow.UpdateDebugText (this.pkNetManager.GetNetStatText (pkLogicManager.logicTime.frameCount, pkLogicManager.logicTime.time));
					}
				}
			}

			// The buffer length is read before this frame's input is taken, and it later selects
			// the catch-up count.
			int frameBuffLen = pkInputManager.getFrameSyncFrameBuffLength ();

			FrameSyncDataArray m_FrameSyncDataArray = pkInputManager.getInputForCurrentFrame ();
			// No input means no logic or view update this frame. Only the prepare space keeps
			// ticking, and only while lastFsda is null.
			if (m_FrameSyncDataArray == null) {
				if (BLDebug.isLogEnabled) {
					BLDebug.Log ("没有帧数据：frameBuffLen=" + frameBuffLen);
				}
                // 没有数据也要备战空间消耗时间
				if (pkInputManager.lastFsda == null && prepareSpace != null) {
					prepareSpace.OnUpdate (Time.unscaledDeltaTime);
				}
                
				return;
			}
				
			// The frame's seed is added before the AI and logic run, so any random draws they make
			// for this frame follow this seed update.
			RandomUtils.AddRandomSeed (m_FrameSyncDataArray.randomSeed);


			//ai管理器
			pkAIManager.OnUpdate (m_FrameSyncDataArray.deltaTimeFloat, m_FrameSyncDataArray);

			//以浮点数表述的帧的逻辑时间
			float allLogicDelta = m_FrameSyncDataArray.deltaTimeFloat;
			//以浮点数表述的帧的视图逻辑时间
			float allViewDelta = allLogicDelta;

			//执行逻辑
			OnLogicUpdate (allLogicDelta);
			//本次逻辑时间的差值
			float logicDeltaTime = pkLogicManager.logicTime.deltaTime;

			// Catch-up scans the keys in order, and the first key that frameBuffLen exceeds
			// selects the matching value as the number of extra frames. For example, keys {20,10}
			// with values {3,1} and a length of 15 skip 20, match 10 and run 1 extra frame, while
			// a length of 5 runs none. Keys must be ordered largest first, and values must be at
			// least as long as keys.
			if (LogicTime.GetCurrent ().isFrameSync) {

				//根据帧缓冲长度按配置决定追帧次数
				int calTimes = 0;

				int[] keys = ConfigData.GetInstance ().gameSet.zhuizhen_celue_keys;
				int[] values = ConfigData.GetInstance ().gameSet.zhuizhen_celue_values;
				for (int i = 0; i < keys.Length; i++) {
					if (frameBuffLen > keys [i]) {
						calTimes = values [i];
						break;
					}

				}


				// Each extra frame repeats the seed, AI and logic steps, and the loop stops early
				// when the buffer runs dry. Both deltas are summed so that the single view update
				// afterwards covers every logic frame that was stepped.
				for (int i = 0; i < calTimes; i++) {
					m_FrameSyncDataArray = pkInputManager.getInputForCurrentFrame ();

					if (m_FrameSyncDataArray == null) {
						if (BLDebug.isLogEnabled) {
							BLDebug.Log ("帧延迟因此追帧发现没数据了第" + i + "|" + calTimes + "倍速追帧");

						}
						break;
					}

					RandomUtils.AddRandomSeed (m_FrameSyncDataArray.randomSeed);

					pkAIManager.OnUpdate (m_FrameSyncDataArray.deltaTimeFloat, m_FrameSyncDataArray);

					OnLogicUpdate (m_FrameSyncDataArray.deltaTimeFloat);

					allViewDelta += m_FrameSyncDataArray.deltaTimeFloat;
					logicDeltaTime += pkLogicManager.logicTime.deltaTime;

				}
			}


			//逻辑本身更新完毕，采用最新的数据
			OnViewUpdate (logicDeltaTime, allViewDelta);
		}


		/// <summary>
		/// 初始化网络连接管理器
		/// </summary>
		public void InitNetManager ()
		{
			// Creates the connection at most once; later calls only log a warning. It needs
			// frameSyncInfo with a non-empty server IP, otherwise no manager is created and Update
			// skips all network steps.
			if (pkNetManager == null) {


				if (pkLogicManager.frameSyncInfo != null && pkLogicManager.frameSyncInfo.pkServerIp != null && pkLogicManager.frameSyncInfo.pkServerIp.Length > 0) {
					pkNetManager = new PkNetManager ();

					pkNetManager.pkSessionId = pkLogicManager.frameSyncInfo.pkSessionId;
					pkNetManager.serverIp = pkLogicManager.frameSyncInfo.pkServerIp;
					pkNetManager.serverPort = pkLogicManager.frameSyncInfo.pkServerUdpPort;


					// A pure UDP port above 1 switches to pure UDP and replaces the regular UDP
					// port; a value of 0 or 1 keeps the regular port.
					if (pkLogicManager.frameSyncInfo.pkServerPureUdpPort > 1) {
						pkNetManager.usePureUdp = true;
						pkNetManager.serverPort = pkLogicManager.frameSyncInfo.pkServerPureUdpPort;
					} else {

						pkNetManager.usePureUdp = false;
					}

					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning ("初始化UDP|pkSessionId|" + pkLogicManager.frameSyncInfo.pkSessionId);
					}
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning ("初始化UDP|serverIp|" + pkLogicManager.frameSyncInfo.pkServerIp);
					}
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning ("初始化UDP|pkServerUdpPort|" + pkLogicManager.frameSyncInfo.pkServerUdpPort);
					}

					// Frame sync on the current logic clock starts only after the server
					// connection has been started.
					pkNetManager.StartServer ();

					LogicTime.GetCurrent ().StartFramSync (true);

				} else {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning ("没有帧同步的服务器信息，因此不能初始化网络连接");
					}
				}
			} else {

				if (BLDebug.isLogWarningEnabled) {
					BLDebug.LogWarning ("网络连接管理器已经初始化过了");
				}
			}

		}

		void OnDrawGizmos ()
		{
			// Gizmos are drawn only while timeScale is 0, which is the running-fight state.
			if (Time.timeScale > 0)
				return;

			PkCollisionManager.GetInstance ().DrawGizmos ();
			PkEdgeManager.GetInstance ().DrawGizmos ();
			DrawDamageGizmos ();
		}

		private void DrawDamageGizmos ()
		{
			// Takes the logic manager from PkLogicManager.GetInstance; within this method, that
			// local variable hides the pkLogicManager field.
			var pkLogicManager = PkLogicManager.GetInstance ();

			int count = pkLogicManager.GetRoleCollectionCount ();
			for (int i = 0; i < count; ++i) {
				var roleCollection = pkLogicManager.GetRoleCollectionByIndex (i);
				// Only active collections and fightable roles are drawn. Each role's damage body
				// is moved to its XZ position and facing, then drawn as a yellow polygon.
				if (roleCollection.stateMachine.IsActived ()) {
					int roleCount = roleCollection.GetRoleCount ();
					for (int j = 0; j < roleCount; ++j) {
						var role = roleCollection.GetRoleByIndex (j);
						if (role.stateMachine.IsFightable ()) {
							var damageBody = role.damageBody.TransformConvexPolygon (role.GetPosition ().ToXZ (), role.GetForward ().ToXZ ());
							GizmosUtil.DrawConvexPolygon (damageBody, Color.yellow);
						}
					}
				}
			}

		}



		/// <summary>
		/// 逻辑执行的driver
		/// </summary>
		public void OnLogicUpdate (float deltaTime)
		{
			if (PkLogicManager.isLog2FileForceEnable) {
				PkLogicManager.Log2FileForce (pkLogicManager.GetDebugLogStr ());
			}
			// 逻辑姑且更新
			pkLogicManager.logicTime.OnUpdate (deltaTime);


			// The logic clock advances first, and its resulting deltaTime, not the raw argument,
			// goes to the input manager, the logic manager and the prepare space in that order, so
			// input is updated before logic.
			float logicDelta = pkLogicManager.logicTime.deltaTime;

			//pk输入管理器
			pkInputManager.OnUpdate (logicDelta);

			//pk逻辑管理器
			pkLogicManager.OnUpdate (logicDelta);

			if (prepareSpace != null) {
				prepareSpace.OnSyncUpdate (logicDelta);
			}
		}


		/// <summary>
		/// 视图执行的driver
		/// </summary>
		public void OnViewUpdate (float scaleDeltaTime, float deltaTime)
		{
			// The view clock advances by the summed logic clock delta, while pkViewManager also
			// receives the summed delta taken from the frame input data.
			pkViewManager.viewTime.OnUpdate (scaleDeltaTime);
			pkViewManager.OnUpdate (scaleDeltaTime, deltaTime);
		}


		/// <summary>
		/// 显示暂停战斗界面
		/// </summary>
		public void PauseFight ()
		{
			// Pauses the audio and opens the pause window; it changes neither timeScale nor the
			// battle state.
			AudioManager.Instance.Pause ();
			CaltariaWinManager.Show<BLFightPauseWindow> (null);
		}

		/// <summary>
		/// 激活战斗场景中，本来是隐藏的几个role
		/// </summary>
		public void ActiveStartRoles ()
		{
			// Calls activator.OnStart on every role collection, so roles that are hidden at scene
			// load become active.
			for (int i = 0; i < this.pkLogicManager.GetRoleCollectionCount(); i++) {
				var collection = this.pkLogicManager.GetRoleCollectionByIndex (i);
				collection.activator.OnStart ();
			}
		}


		/// <summary>
		/// 显示战斗关内的PK对话框
		/// </summary>
		public void ShowPKDialog ()
		{

			// Every fight type except RANKING_SEASON hides the scene's Effects object, looked up
			// by the path made from the active scene name plus "/Effects".
			if (pkLogicManager.fightClass.GetFightType () != FightType.RANKING_SEASON) {
				GameObject effectObject = GameObject.Find (UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name + "/Effects");
				if (effectObject != null) {
					effectObject.SetActive (false);
				}
			}

			//pve战斗先进入对话，对话结束后再显示PK提示
			var fightClass = pkLogicManager.fightClass;
			// PVE fights switch to PkDialog, hide the player, and pass ShowPKTip as the callback
			// for when the level dialog ends. All other fights call ShowPKTip directly.
			if (fightClass is PveFightClass) {
				pkLogicManager.stateMachine.ChangeState (BLSceneState.PkDialog);
				PkCameraManager.GetInstance ().hidePlayer ();
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.EnterDialog ((fightClass as PveFightClass).GetLevelId (), ShowPKTip);

				var t = TimeUtil.currentTimeMillis ();
				// The music row is found by active scene name. musicName holds track names
				// separated by ';', for example "a;b" splits into 2 entries, and one entry is
				// picked with the Sound random key. The track loops when loopPlay is 1.
				var tmusicMusic4Proto = TmusicMusic4ProtoArrayCsvHelper.GetBy (s => s.fightMapName == UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
				string[] bgmus = tmusicMusic4Proto.musicName.Split (new char[]{ ';' });
				int index = RandomUtils.Range (0, bgmus.Length, RandomKey.Sound);
				AudioManager.Instance.PlayBg (bgmus [index], tmusicMusic4Proto.initialSoundVolume, tmusicMusic4Proto.loopPlay == 1);
				var t2 = TimeUtil.currentTimeMillis ();
				if (BLDebug.isLog2FileEnable) {
					BLDebug.Log2File ("[PerformanceCounter] - pkLogicManager.stateMachine.ChangeState(BLSceneState.PkInitData)|耗时：" + (t2 - t) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);

				}
			} else {
				var t = TimeUtil.currentTimeMillis ();
				var tmusicMusic4Proto = TmusicMusic4ProtoArrayCsvHelper.GetBy (s => s.fightMapName == UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);

				string[] bgmus = tmusicMusic4Proto.musicName.Split (new char[]{ ';' });
				int index = RandomUtils.Range (0, bgmus.Length, RandomKey.Sound);
				AudioManager.Instance.PlayBg (bgmus [index], tmusicMusic4Proto.initialSoundVolume, tmusicMusic4Proto.loopPlay == 1);
				var t2 = TimeUtil.currentTimeMillis ();
				if (BLDebug.isLog2FileEnable) {
					BLDebug.Log2File ("[PerformanceCounter] - pkLogicManager.stateMachine.ChangeState(BLSceneState.PkInitData)|耗时：" + (t2 - t) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup);

				}
				ShowPKTip ();
			}

		}





		/// <summary>
		/// 显示战斗关内的PK的克敌制胜
		/// </summary>
		public void ShowPKTip ()
		{
			// Shows the player, then sets timeScale to 0, which moves Update onto its
			// running-fight path.
			PkCameraManager.GetInstance ().showPlayer ();

			//战斗开始之前必须是暂停的
			Time.timeScale = 0f;

			// When boss camera time is active, the change to PkHeroCameraTime waits for the boss
			// camera's completion callback. Team fights skip the tip text and go straight to the
			// countdown. This branch tests for TeamFightClass, while the other branch tests for
			// fight type TEAM or RANKING_SEASON.
			if (pkLogicManager.stateMachine.IsPkBossCameraTime ()) {
				PkCameraManager.GetInstance ().bossCamera.RegisterCompletedCallback (() => {

					//英雄摄像机时间
					pkLogicManager.stateMachine.ChangeState (BLSceneState.PkHeroCameraTime);

					if (pkLogicManager.fightClass is TeamFightClass) {
						//组队战斗状态不显示pk文字
						ShowFightCountDown ();
					} else {
						PkCameraManager.GetInstance ().ShowPkTip (BLFightTip.TipType.Xiaoguai, ShowFightCountDown);
					}
				});
			} else {
				pkLogicManager.stateMachine.ChangeState (BLSceneState.PkHeroCameraTime);

				if (pkLogicManager.fightClass.GetFightType () == FightType.TEAM || pkLogicManager.fightClass.GetFightType () == FightType.RANKING_SEASON) {
					//组队战斗状态不显示pk文字
					ShowFightCountDown ();
				} else {
					PkCameraManager.GetInstance ().ShowPkTip (BLFightTip.TipType.Xiaoguai, ShowFightCountDown);
				}
			}

		}


		/// <summary>
		/// 战斗关内显示读秒
		/// </summary>
		public void ShowFightCountDown ()
		{
			// Arena fights enter PkFighting only when the window's countdown ends; all other
			// fights enter it at once.
			BLFightWindow fw = CaltariaWinManager.Show<BLFightWindow> (null);
			if (pkLogicManager.fightClass is ArenaFightClass) {
				fw.ShowFightCountDown (() => {
					pkLogicManager.stateMachine.ChangeState (BLSceneState.PkFighting);
				});
			} else {
				pkLogicManager.stateMachine.ChangeState (BLSceneState.PkFighting);
			}
		}


		/// <summary>
		/// 加载逃生舱模型
		/// </summary>
		GameObject LoadEscapeCapsule ()
		{
			// Returns null when the instantiated "Escape" model is missing or is not a Transform.
			Transform escape = ResModelManager.Instance.Instiantiate ("Escape") as Transform;
			if (escape) {
				return escape.gameObject;
			}
			return null;
		}




		/// <summary>
		/// 退出战斗
		/// </summary>
		public void QuitFight ()
		{
			//退出战斗重置时间
			Time.timeScale = 1f;
			// timeScale is restored to 1 first, which puts Update back on its timeScale > 0
			// branch. The state becomes PkCompleted before the fight class runs its quit logic.
			pkLogicManager.stateMachine.ChangeState (BLSceneState.PkCompleted);
			pkLogicManager.fightClass.OnQuitFight ();


			CaltariaUnityEventManager.RemoveListener<DataNotifyImBigBossShowFightResultUpdateChanged> ("OnDataNotifyImBigBossShowFightResultUpdateChanged", OnShowfightResultUpdate);
		}

		/// <summary>
		/// 停止战斗
		/// </summary>
		public void StopFight ()
		{
			//关闭所有动画器（Animator）的applyRootMotion属性
			var animators = UnityEngine.Object.FindObjectsOfType<Animator> ();
			// Turns off applyRootMotion on every active Animator, so animation no longer moves
			// those objects.
			for (int i = 0; i < animators.Length; i++) {
				animators [i].applyRootMotion = false;
			}
		}



		/// <summary>
		/// When the singleton is released, this closes the network manager, restores timeScale to 1
		/// and unsubscribes the boss result listener.
		/// </summary>
		protected override void OnRelease ()
		{
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning ("释放该单例子了");
			}

			if (pkNetManager != null) {
				pkNetManager.ClearAll ();
			}
			Time.timeScale = 1f;

			CaltariaUnityEventManager.RemoveListener<DataNotifyImBigBossShowFightResultUpdateChanged> ("OnDataNotifyImBigBossShowFightResultUpdateChanged", OnShowfightResultUpdate);
		}

		/// <summary>
		/// 关闭和服务器之间的连接
		/// </summary>
		public void ClosePkNetManager ()
		{
			if (pkNetManager != null) {
				pkNetManager.ClearAll ();
			}
		}

		/// <summary>
		/// 通知BOSS跳转到Boss结算界面
		/// </summary>
		/// <param name="notify">Notify.</param>
		void OnShowfightResultUpdate (DataNotifyImBigBossShowFightResultUpdateChanged notify)
		{
			// Ignores the notification unless the current fight is a BossFightClass with the same
			// teamId. If settlement has not been reported, it is sent with the stored win result.
			// The listener is then removed so that the result window is shown only once.
			var fightClass = pkLogicManager.fightClass as BossFightClass;
			if (fightClass == null) {


				Debug.LogError ("收到结算通知，但当前不是Boss试炼战斗");
				return;
			}

			if (fightClass.teamId != notify.teamId) {
				Debug.LogError ("收到结算通知，但是通知内容的teamid是:" + notify.teamId + "|而不是" + fightClass.teamId + ",不跳结算界面");
				return;
			}

			//补发
			//如果没有上报结果，那么补报一下，仅仅是为了体验效果和保障账号ok(活动本身已经把自身的数据维护过一遍了)
			if (!fightClass.IsRunCombatSettleed) {
				fightClass.RunCombatSettle (fightClass.isWinResult);
				Debug.LogError ("上报结算 当收到结算的通知后没有上报的情况下");
			}

			CaltariaUnityEventManager.RemoveListener<DataNotifyImBigBossShowFightResultUpdateChanged> ("OnDataNotifyImBigBossShowFightResultUpdateChanged", OnShowfightResultUpdate);
			DataNotifyImBigBossShowFightResultUpdateChanged data = notify;
			if (data == null) {

				Debug.LogError ("收到通知，但是通知内容是空的");
				CaltariaWinManager.Show<BossFightResultWindow> (data);
				return;
			}

			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError ("收到通知，显示结算界面:" + StringUtil.toXML (data));
			}

			CaltariaWinManager.Show<BossFightResultWindow> (data);

		}

		/// <summary>
		/// 延迟战斗结束到显示结算界面
		/// </summary>
		/// <param name="delayTime">Delay time.</param>
		/// <param name="callback">Callback.</param>
		public void Delay4FightRes (float delayTime, Action callback)
		{
			// The wait runs as a coroutine on this component, so it stops if the object is
			// destroyed before delayTime has passed.
			StartCoroutine (Delay4FightResCore (delayTime, callback));
		}

		IEnumerator Delay4FightResCore (float delayTime, Action callback)
		{
			// After delayTime seconds, the callback runs when it is not null.
			yield return new WaitForSeconds (delayTime);
			if (callback != null) {
				callback ();
			}
		}

        /// <summary>
        /// 处理结算发暗问题
        /// </summary>
        public void HideSceneEffect()
        {
            // Update calls this every frame once the fight has ended; it hides trap effects only
            // when the trap view manager exists.
            Telderix.NewPk.View.PkTrapViewManager pkTrapViewManager = Telderix.NewPk.View.PkTrapViewManager.GetInstance();

            if (pkTrapViewManager != null)
            {
                pkTrapViewManager.HideAllTrapEffect();
            }
        }
	}
}
