/*
 * Keeps the fight view's own clock and a queue of delayed callbacks. OnUpdate, which the caller
 * must drive at a fixed rate, adds the raw delta to time and frame count and then steps the queue
 * in DoDelay. Each queued entry first counts its time down, then its frames, and runs on the
 * update after both have reached zero. StartFramSync and ClearAll drop everything still queued,
 * and isPauseGame is only stored here for PauseGame and ResumeGame to set.
 */
using UnityEngine;
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
    public class ViewTime
    {
        private bool _isFrameSync = false;

        private float _time = 0;
        private float _deltaTime = 0;
        private int _frameCount = 0;
        private float _timeScale = 1f;

        public bool m_ShowDebugLog = false;

        /// <summary>
        /// Nothing in this class reads this flag except ToString.
        /// </summary>
        public bool isPauseGame=false;

        /// <summary>
        /// Pending entries in the order they were added; remove collects the entries to drop during
        /// one DoDelay pass so the list is not changed while it is walked.
        /// </summary>
        private List<DelayAction> _delayActions = new List<DelayAction>();
        private List<DelayAction> remove = new List<DelayAction>();

        /// <summary>
        /// Looked up through the scene manager on every call, so it follows whichever view manager
        /// is current.
        /// </summary>
        public static ViewTime GetCurrent()
        {
            return PkSceneManager.Instance.pkViewManager.viewTime;
        }


        public bool isFrameSync
        {
            get
            {
                return _isFrameSync;
            }
        }

        public float time
        {
            get
            {
                return _time;
            }
        }

        public float deltaTime
        {
            get
            {
                // Only this property is scaled; time and the delay queue use the unscaled value
                // passed to OnUpdate, so timeScale does not stretch delays.
                return this._deltaTime * this.timeScale;
            }
        }

        public int frameCount
        {
            get
            {
                return this._frameCount;
            }
        }

        public float timeScale
        {
            get
            {
                return _timeScale;
            }
            set
            {
                // Negative values are clamped to 0, which makes deltaTime 0.
                _timeScale = Mathf.Max(0, value);
            }
        }

        public void ClearAll()
        {
            // Drops pending callbacks without running them; time and frame count are kept.
            _delayActions.Clear();
        }

        //所有帧将同步，会跳过游戏中的一些过渡帧，如果这个值为true,那么死亡特效等动画可能会跳播到最后一帧
        //船新规则不需要设置为true
        public void StartFramSync(bool isFrameSync)
        {
            //清除延时执行的代码
            _delayActions.Clear();

            // The counters reset only when sync is turned on; turning it off keeps them, but
            // pending callbacks are cleared either way.
            _isFrameSync = isFrameSync;
            if (isFrameSync)
            {
                _time = 0;
                _deltaTime = 0;
                _frameCount = 0;
            }
        }

        void Start()
        {
            m_ShowDebugLog = false;
        }

        //外部必须设置为固定频率更新
        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("ViewTime.OnUpdate");

            // _deltaTime keeps the last raw delta, and time accumulates it unscaled.
            this._deltaTime = deltaTime;
            this._frameCount++;
            _time += deltaTime;

            DoDelay(deltaTime);

            ProfileSample.EndSample();
        }

        private void DoDelay(float deltaTime)
        {
            remove.Clear();
            // count freezes the length at the start, so entries added by callbacks wait until the
            // next update, while the second check stops the walk if a callback shrinks the list.
            for (int i = 0, count = _delayActions.Count; i < count && i < _delayActions.Count; i++)
            {
                DelayAction delayAction = _delayActions[i];
                // For example DelayRunByTime(0.5) with deltas of 0.2 goes 0.3, 0.1, -0.1 and runs
                // on the fourth update; DelayRunByFrame(2) goes 1, 0 and runs on the third.
                if (delayAction.time <= 0)
                {
                    if (delayAction.frame <= 0)
                    {
                        if (delayAction.action != null)
                        {
                            if (m_ShowDebugLog && BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError(_delayActions.Count + "延迟调用的是：" + delayAction.action.Target + "的" + delayAction.action.Method);
                            }

                            // A throwing callback is logged and still removed, and the remaining
                            // entries keep being processed.
                            try
                            {
                                delayAction.action();
                            }
                            catch (System.Exception ex)
                            {
                                if (BLDebug.isLogErrorEnabled)
                                {
                                    BLDebug.LogError("延迟调用出错" + ex);
                                }
                                Debug.LogException(ex);
                            }
                        }
                        // Entries with a null action are removed without running anything.
                        remove.Add(delayAction);
                    }
                    else
                    {
                        delayAction.frame--;
                    }
                }
                else
                {
                    delayAction.time -= deltaTime;
                }
            }
            for (int i = 0; i < remove.Count; i++)
            {
                // Contains skips entries that are already gone, for example after ClearAll was
                // called from inside a callback.
                if (_delayActions.Contains(remove[i]))
                {
                    _delayActions.Remove(remove[i]);
                }
            }
        }

        /// <summary>
        /// A frameCount of 0 runs on the next update.
        /// </summary>
        public void DelayRunByFrame(int frameCount, System.Action action)
        {
            DelayAction d = new DelayAction();
            d.frame = frameCount;
            d.time = 0;
            d.action = action;
            _delayActions.Add(d);
        }

        public void DelayRunByTime(float delayTime, System.Action action)
        {
            DelayAction d = new DelayAction();
            d.frame = 0;
            d.time = delayTime;
            d.action = action;
            _delayActions.Add(d);
        }

        /// <summary>
        /// All entries share the same time, then entry i waits i + 1 frames, so after the delay
        /// they run one per update in array order.
        /// </summary>
        public void DelayRunByPerFram(float delayTime, System.Action[] actions)
        {
            for (int i = 0; i < actions.Length; i++)
            {
                DelayAction d = new DelayAction();
                d.frame = i + 1;
                d.time = delayTime;
                d.action = actions[i];
                _delayActions.Add(d);
            }
        }

        /// <summary>
        /// Entry i runs on update i + 2 after the call, e.g. the first action on the second update.
        /// </summary>
        public void RunByPerFram(System.Action[] actions)
        {
            for (int i = 0; i < actions.Length; i++)
            {
                _delayActions.Add(new DelayAction() { frame = i + 1, time = 0, action = actions[i] });
            }
        }

        /// <summary>
        /// Time is counted down before frames.
        /// </summary>
        public void DelayRun(float delayTime, int frameCount, System.Action action)
        {
            _delayActions.Add(new DelayAction() { frame = frameCount, time = delayTime, action = action });
        }


        /// <summary>
        /// Mutable counters that DoDelay decrements in place.
        /// </summary>
        class DelayAction
        {
            public float time;
            public int frame;
            public System.Action action;
        }


        public override string ToString()
        {
            return string.Format("[CaltariaPkTimeManager: isPauseGame={0}, timeScale={1}, m_ShowDebugLog={2}, isFrameSync={3}, time={4}, deltaTime={5}, frameCount={6}]", isPauseGame, timeScale, m_ShowDebugLog, isFrameSync, time, deltaTime, frameCount);
        }
    }
}
