/*
 * Routes view events from senders to listeners, keyed by the event type's full name, through one
 * scene-level manager. AddListener<T> stores an Action<T> in handlersMap under
 * typeof(T).ToString(). Send looks up the list for the event's runtime type name, or for T's name
 * when the event is null. It copies that list, calls listeners whose target is a
 * CaltariaDataCenterEnable first and the rest afterwards, then sweeps out listeners whose Unity
 * object target reports IsDestroyed(). Every static entry point except AddListener returns early
 * when InstanceWithNotCreate is null, so removing, sending and cleanup do nothing when no manager
 * exists.
 */
using System;
using System.Collections.Generic;
using Telderix.UI;
using UnityEngine.SceneManagement;
using Telderix.DataCenter;
using Telderix;
using net.telderix.common;

namespace Telderix.NewPk
{
    public class PKViewEventManager : GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>
    {

        /// <summary>
        /// One event object per view event type, created together with the manager and exposed
        /// publicly; SwitchRoleSuccEvent is the only one built with constructor arguments, all
        /// zero.
        /// </summary>
        public AnimationViewEvent animationViewEvent = new AnimationViewEvent();
        public DoorViewEvent doorViewEvent = new DoorViewEvent();
        public PiaoziViewEvent piaoziViewEvent = new PiaoziViewEvent();
        public SwitchRoleSuccEvent switchRoleSuccEvent = new SwitchRoleSuccEvent(0, 0, 0);
        public BottleViewEvent bottleViewEvent = new BottleViewEvent();
        public WarnningViewEvent warnningViewEvent = new WarnningViewEvent();
        public PreeffectViewEvent preeffectViewEvent = new PreeffectViewEvent();
        public DamageFrameViewEvent damageFrameViewEvent = new DamageFrameViewEvent();
        public RoleBuffChangedEvent roleBuffChangedEvent = new RoleBuffChangedEvent();
        public TrapViewEvent trapViewEvent = new TrapViewEvent();
        public GetHitViewEvent getHitViewEvent = new GetHitViewEvent();
        public ActiveViewEvent activeViewEvent = new ActiveViewEvent();
        public FenshenViewEvent fenshenViewEvent = new FenshenViewEvent();
        public DisableViewEvent disableViewEvent = new DisableViewEvent();
        public FuhuoSuccEvent fuhuoSuccEvent = new FuhuoSuccEvent();
        public HuilanSuccEvent huilanSuccEvent = new HuilanSuccEvent();
        public ZhiliaoSuccEvent zhiliaoSuccEvent = new ZhiliaoSuccEvent();
        public ZhaoHuanViewEvent zhaoHuanViewEvent = new ZhaoHuanViewEvent();
        public ShieldViewEvent shieldViewEvent = new ShieldViewEvent();
        public DingpingViewEvent dingpingViewEvent = new DingpingViewEvent();
        public QieruViewEvent qieruViewEvent = new QieruViewEvent();
        public MotionBlurViewEvent motionBlurViewEvent = new MotionBlurViewEvent();
        public MoveGuideTargetViewEvent moveGuideTargetViewEvent = new MoveGuideTargetViewEvent();
        public BossTimeViewEvent bossTimeViewEvent = new BossTimeViewEvent();
        public BufStartViewEvent bufStartViewEvent = new BufStartViewEvent();
        public BufEndViewEvent bufEndViewEvent = new BufEndViewEvent();
        public SkillCameraViewEvent skillCameraViewEvent = new SkillCameraViewEvent();
        public GhostViewEvent ghostViewEvent = new GhostViewEvent();
        public SceneViewEvent sceneViewEvent = new SceneViewEvent();
        public HostageFreeViewEvent hostageFreeViewEvent = new HostageFreeViewEvent();
        public BossKuangBaoViewEvent bossKuangBaoViewEvent = new BossKuangBaoViewEvent();
        public KuaichuanViewEvent kuaichuanViewEvent = new KuaichuanViewEvent();
        public PlayEffectViewEvent playEffectViewEvent = new PlayEffectViewEvent();
        public PlayAudioViewEvent playAudioViewEvent = new PlayAudioViewEvent();
        public MonsterDeadViewEvent monsterDeadViewEvent = new MonsterDeadViewEvent();
        public CombinedTrapViewEvent combinedTrapYujingEvent = new CombinedTrapViewEvent();
        public SingleTrapViewEvent singleTrapViewEvent = new SingleTrapViewEvent();
        public BuffBallViewEvent buffBallViewEvent = new BuffBallViewEvent();
        public DeadViewEvent deadViewEvent = new DeadViewEvent();
        public RankedGameViewEvent rankedGameViewEvent = new RankedGameViewEvent();
        public FightWinCameraRolEvent fightWinCameraRolEvent = new FightWinCameraRolEvent();
        public AssistantSkillViewEvent assistantSkillViewEvent = new AssistantSkillViewEvent();
        public ShengranZhinuViewEvent shengranZhinuViewEvent = new ShengranZhinuViewEvent();
        public BulletViewEvent bulletViewEvent = new BulletViewEvent();
        public MultiSkillerViewEvent multiSkillerViewEvent = new MultiSkillerViewEvent();
        public ShanbiQianghuaViewEvent shanbiQianghuaViewEvent = new ShanbiQianghuaViewEvent();

        /// <summary>
        /// Maps a type name such as the result of typeof(DoorViewEvent).ToString() to its listeners
        /// in registration order; an entry's list can become empty and stay in the map.
        /// </summary>
        private Dictionary<string, List<Delegate>> handlersMap = new Dictionary<string, List<Delegate>>();

        protected override void OnRelease()
        {
            // Drops every registered listener, so anything registered before release must register
            // again to receive events.
            handlersMap.Clear();
        }

        /// <summary>
        /// The key is T's full type name, so a listener only receives sends whose key resolves to
        /// exactly that type; a listener for a base type does not receive derived events sent with
        /// their runtime type.
        /// </summary>
        public static void AddListener<T>(Action<T> callback) where T : ViewEvent
        {
            PKViewEventManager.Instance.RegisterListener(typeof(T).ToString(), callback);
        }

        /// <summary>
        /// Removal matches by target and method, so a new delegate built from the same instance
        /// method removes the one added earlier.
        /// </summary>
        public static void RemoveListener<T>(Action<T> callback) where T : ViewEvent
        {
            if(PKViewEventManager.InstanceWithNotCreate == null)
            {
                return;
            }
            PKViewEventManager.Instance.UnregisterListener(typeof(T).ToString(), callback);
        }

        /// <summary>
        /// Routing follows the runtime type of a non-null event:
        /// Send&lt;ViewEvent&gt;(someDoorViewEvent) reaches listeners added with
        /// AddListener&lt;DoorViewEvent&gt;, not those added with AddListener&lt;ViewEvent&gt;.
        /// </summary>
        public static void Send<T>(T caltariaEvent) where T : ViewEvent
        {
            if(PKViewEventManager.InstanceWithNotCreate == null)
            {
                return;
            }

            // A null event carries no runtime type, so the static T chooses the key instead.
            if (caltariaEvent == null)
            {
                PKViewEventManager.Instance.SendCaltariaUnityEvent<T>(typeof(T).ToString(), caltariaEvent);
            }
            else
            {
                PKViewEventManager.Instance.SendCaltariaUnityEvent<T>(caltariaEvent.GetType().ToString(), caltariaEvent);
            }
        }

        /// <summary>
        /// Rejects a null callback with an error log, creates the list on first use of a name, and
        /// appends, so listeners run in the order they were added within each dispatch pass.
        /// </summary>
        private void RegisterListener(string caltariaEventName, Delegate callback)
        {
            if (callback == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Failed to add CaltariaUnityEvent Listener because the given callback is null!" + caltariaEventName);
                }
                return;
            }
            if (!handlersMap.ContainsKey(caltariaEventName))
            {
                handlersMap.Add(caltariaEventName, new List<Delegate>());
            }
            List<Delegate> delegates = handlersMap[caltariaEventName];
            for (int i = 0; i < delegates.Count; i++)
            {
                // Delegate equality compares target and method, so adding the same method on the
                // same object twice is refused with a warning rather than doubling calls.
                if (callback == delegates[i])
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("Failed to add CaltariaUnityEvent Listener because the given callback is exists!" + caltariaEventName);
                    }
                    return;
                }
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("注册的事件名称是：" + caltariaEventName);
            }
            delegates.Add(callback);
        }

        /// <summary>
        /// 从事件注册表中移除一个事件
        /// </summary>
        /// <param name="caltariaEventName">需要移除的事件名称</param>
        /// <param name="callback">对应的事件执行函数</param>
        private void UnregisterListener(string caltariaEventName, Delegate callback)
        {
            if (!handlersMap.ContainsKey(caltariaEventName))
            {
                return;
            }
            List<Delegate> delegates = handlersMap[caltariaEventName];
            // Only the first delegate with the same method and target is removed; finding no match
            // returns silently.
            Delegate existingDelegate = delegates.Find(x => x.Method == callback.Method && x.Target == callback.Target);
            if (existingDelegate == null)
            {
                return;
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("移除的事件名称是：" + caltariaEventName);
            }
            delegates.Remove(existingDelegate);
        }

        /// <summary>
        /// 发送BILIN事件
        /// </summary>
        /// <param name="caltariaEventName">代表这个事件的名称，参考PKViewEventManager内的定义。</param>
        /// <param name="e">相关的参数，可为空，类型继承ViewEvent</param>
        private void SendCaltariaUnityEvent<T>(string caltariaEventName, T e) where T : ViewEvent
        {
            // Sending an event nobody has ever registered for only logs and returns.
            if (!handlersMap.ContainsKey(caltariaEventName))
            {
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("没有接收事件的回调 " + caltariaEventName);
                }
                return;
            }
            bool hasDirtyEvents = false;
            bool hasDispatch = false;

            List<Delegate> delegates = handlersMap[caltariaEventName];
            // Handlers run against a snapshot, so a listener added during this send is not called
            // until the next send, and one removed during it is still called if it was in the
            // snapshot.
            List<Delegate> handlers = new List<Delegate>(delegates);

            var length = handlers.Count;
            // First pass: CaltariaDataCenterEnable targets are always called ahead of every other
            // listener, whatever their registration order.
            for(int i = 0; i < length; ++i)
            {
                var handler = handlers[i];
                var handlerTarget = handler.Target;
                if(handlerTarget is CaltariaDataCenterEnable)
                {
                    hasDispatch = true;
                    DispatchEvent<T>(e, caltariaEventName, handler);
                }
            }

            // The second pass skips the targets already called in the first pass, so each handler
            // runs at most once per send.
            for(int i = 0; i < length; ++i)
            {
                var handler = handlers[i];
                var handlerTarget = handler.Target;
                if (handlerTarget is CaltariaDataCenterEnable)
                {
                    continue;
                }

                // A static-method handler has a null Target, which fails both type tests and goes
                // to the else branch, where it is always called.
                if(handlerTarget is UnityEngine.Object)
                {
                    UnityEngine.Object target = (UnityEngine.Object)handlerTarget;
                    // A destroyed Unity target is skipped rather than called, and the flag
                    // triggers a cleanup once both passes are done.
                    if (target.IsDestroyed())
                    {
                        hasDirtyEvents = true;
                        continue;
                    }
                    hasDispatch = true;
                    DispatchEvent<T>(e, caltariaEventName, handler);
                }
                else
                {
                    hasDispatch = true;
                    DispatchEvent<T>(e, caltariaEventName, handler);
                }
            }

            if (BLDebug.isLogEnabled)
            {
                // The logged count is the snapshot size, including skipped handlers.
                BLDebug.Log("处理的事件回调："+ caltariaEventName + "|" + handlers.Count);
            }
            if(hasDirtyEvents)
            {
                // The cleanup sweeps every key in handlersMap, not just this event's list, and
                // runs after the loops, so the snapshot being iterated is never changed.
                ClearDirtyEvents();
            }
        }

        /// <summary>
        /// Each handler call is wrapped in try/catch, so an exception in one listener is logged and
        /// the send loop goes on to the next listener.
        /// </summary>
        private static void DispatchEvent<T>(T e, string caltariaEventName, Delegate caltariaEventHandler) where T : ViewEvent
        {
            if(e == null)
            {
                try
                {
                    // With a null event the handler, stored by AddListener<T> as Action<T>, is
                    // called with null.
                    Action<T> action = (Action<T>)caltariaEventHandler;
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log("DispatchEvent|action|" 
                            + caltariaEventHandler.Target + "|" + caltariaEventHandler.Method.Name);
                    }
                    action(e);
                }
                catch (Exception ex)
                {
                    if (BLDebug.isLogExceptionEnabled)
                    {
                        BLDebug.LogException(ex);
                    }
                }
            }
            else
            {
                try
                {
                    // This is an exact type test: with T = ViewEvent and a stored
                    // Action<DoorViewEvent>, the test fails and the DynamicInvoke branch binds the
                    // argument by reflection instead.
                    if (caltariaEventHandler.GetType() == typeof(Action<T>))
                    {
                        Action<T> action = (Action<T>)caltariaEventHandler;
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.Log("DispatchEvent|action|" 
                                + caltariaEventHandler.Target + "|" + caltariaEventHandler.Method.Name
                                + "|" + e.GetType());
                        }
                        action(e);
                    }
                    else
                    {
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.Log("DispatchEvent|DynamicInvoke|"
                                + caltariaEventHandler.Target + "|" + caltariaEventHandler.Method.Name
                                + "|" + e.GetType());
                        }
                        // DynamicInvoke wraps an exception thrown by the handler in
                        // TargetInvocationException, so on this path the logged exception is that
                        // wrapper.
                        caltariaEventHandler.DynamicInvoke(e);
                    }
                }
                catch (Exception ex)
                {
                    if (BLDebug.isLogExceptionEnabled)
                    {
                        BLDebug.LogException(ex);
                    }
                }

            }
        }

        /// <summary>
        /// Counts and logs listeners with destroyed Unity targets across all event names, with
        /// scene name and frame number, without removing any of them.
        /// </summary>
        public static void DumpDirtyEvents()
        {
            if(PKViewEventManager.InstanceWithNotCreate == null)
            {
                return;
            }

            int dirtyEventsCount = 0;

            foreach (KeyValuePair<string, List<Delegate>> keyValuePair in PKViewEventManager.Instance.handlersMap)
            {
                List<Delegate> delegates = keyValuePair.Value;

                if (delegates == null || delegates.Count <= 0)
                {
                    continue;
                }

                for (int i = 0; i < delegates.Count; i++)
                {
                    Type componentType = null;
                    var target = delegates[i].Target;
                    if(target is UnityEngine.Object)
                    {
                        UnityEngine.Object obj = (UnityEngine.Object)target;
                        if (obj.IsDestroyed())
                        {
                            componentType = obj.GetType();
                            if (BLDebug.isLogEnabled)
                            {
                                BLDebug.Log("PKUIEventManager.当前注册事件脏回调："+ keyValuePair.Key + "|" + i + "|=["+ componentType + "]." + delegates[i].Method.Name  + "|scene:" + SceneManager.GetActiveScene().name + "|frame:" + UnityEngine.Time.frameCount);
                            }
                            dirtyEventsCount++;
                        }
                    }
                }
            }

            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("PKUIEventManager.本次检查到的脏回调数量为：" + dirtyEventsCount);
            }
        }

        public static void ClearAllEvents()
        {
            if (PKViewEventManager.InstanceWithNotCreate == null)
            {
                return;
            }
            PKViewEventManager.Instance.handlersMap.Clear();
        }

        public static void DoRelease()
        {
            if (PKViewEventManager.InstanceWithNotCreate == null)
            {
                return;
            }

            PKViewEventManager.Instance.Release();
        }

        /// <summary>
        /// Removes listeners with destroyed Unity targets from every event's list. Only the lists
        /// change, never the dictionary, so the foreach over handlersMap stays valid, and emptied
        /// lists keep their keys.
        /// </summary>
        public static void ClearDirtyEvents()
        {
            if (PKViewEventManager.InstanceWithNotCreate == null)
            {
                return;
            }

            int dirtyEventsCount = 0;

            foreach(KeyValuePair<string, List<Delegate>> keyValuePair in PKViewEventManager.Instance.handlersMap)
            {
                List<Delegate> delegates = keyValuePair.Value;
                if (delegates == null || delegates.Count <= 0)
                {
                    continue;
                }

                // Walking backwards keeps RemoveAt from shifting entries not yet visited: for [A
                // destroyed, B, C destroyed], i=2 removes C, i=1 keeps B, i=0 removes A, leaving
                // [B].
                for(int i = delegates.Count - 1; i >= 0; i--)
                {
                    Type componentType = null;
                    var target = delegates[i].Target;
                    if(target is UnityEngine.Object)
                    {
                        UnityEngine.Object obj = (UnityEngine.Object)target;
                        if(obj.IsDestroyed())
                        {
                            componentType = obj.GetType();
                            if (BLDebug.isLogWarningEnabled)
                            {
                                BLDebug.LogWarning("清理注册事件脏回调：" + keyValuePair.Key + "|" + i + "|=[" + componentType + "]." + delegates[i].Method.Name + "|scene:" + SceneManager.GetActiveScene().name + "|frame:" + UnityEngine.Time.frameCount);
                            }
                            delegates.RemoveAt(i);
                            dirtyEventsCount++;
                        }
                    }
                }
            }

            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("PKUIEventManager.本次清理脏回调数量为：" + dirtyEventsCount + "|scene:" + SceneManager.GetActiveScene().name + "|frame:" + UnityEngine.Time.frameCount);
            }
        }

        /// <summary>
        /// Looks up by the static type T, which has no ViewEvent constraint here. It returns true
        /// only when that name has at least one listener, and listeners with destroyed targets
        /// still count until a cleanup removes them.
        /// </summary>
        public static bool CheckListener<T>()
        {
            if (PKViewEventManager.InstanceWithNotCreate == null)
            {
                return false;
            }
            return PKViewEventManager.Instance.CheckListenerInternal<T>();
        }

        private bool CheckListenerInternal<T>()
        {
            string caltariaEventName = typeof(T).ToString();
            if (!handlersMap.ContainsKey(caltariaEventName))
            {
                return false;
            }
            var delegates = handlersMap[caltariaEventName];
            if (delegates.Count > 0)
            {
                return true;
            }
            return false;
        }

    }
}
