/*
 * Opens the battlefield doors along one edge. NewEvent(EdgeType) stores the edge on the shared
 * instance. The handler walks the scene triggers of type OpenDoor and keeps those whose position,
 * projected onto the XZ plane, PkEdgeManager reports as lying on that edge. A trigger with an
 * animator plays its state, disables its colliders, and also sinks a separate door transform if it
 * has one. A trigger without an animator sinks its door and deactivates it afterwards.
 */
using DG.Tweening;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;

namespace Telderix.NewPk
{
    /// <summary>
    /// 打开战场门
    /// </summary>
    public class DoorViewEvent : ViewEvent
    {
        public EdgeType edgeType;

        public static DoorViewEvent NewEvent(EdgeType edgeType)
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.doorViewEvent;
            instance.edgeType = edgeType;
            return instance;
        }

        public static DoorViewEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.doorViewEvent;
        }

        public void OnDoorEvent(DoorViewEvent evt)
        {
            var list = GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager>.Instance.sceneTriggers;
            for (int i = 0; i < list.Count; i++)
            {
                var trigger = list[i];
                if (trigger.type != SceneTrigger.TriggerType.OpenDoor)
                    continue;


                var projectPos = global::VectorExtension.ToVector2XZ(trigger.transform.position);
                var pkEdgeManager = PkEdgeManager.GetInstance();
                if (pkEdgeManager.Contains(evt.edgeType, projectPos))
                {
                    if (trigger.animRef != null)
                    {
                        trigger.animRef.Play(trigger.stateName);

                        // All colliders under transRef are disabled. With no transRef, an empty
                        // array means the loop does nothing.
                        var colliders = trigger.transRef ? trigger.transRef.GetComponentsInChildren<Collider>() : new Collider[0];
                        for (int j = 0; j < colliders.Length; j++)
                        {
                            colliders[j].enabled = false;
                        }

                        // The sinking tween runs only when the door transform is a different
                        // object from the animated one, so the animated object itself is never
                        // moved.
                        if (trigger.transRef && trigger.animRef.transform != trigger.transRef)
                        {
                            var t = trigger.transRef;

                            var col1 = t.GetComponentInChildren<BoxCollider>(true);
                            if (!col1)
                            {
                                if (BLDebug.isLogErrorEnabled)
                                    BLDebug.LogError(t + "|没有找到BoxCollider|");

                                // continue skips only this trigger, and the rest of the list is
                                // still processed.
                                continue;
                            }

                            col1.enabled = false;
                            var pos1 = t.position;
                            if (t != null)
                            {
                                // The sink distance is the door's height along its own up axis:
                                // door scale y times collider scale y times box size y, plus
                                // move_door_offset. For example, scales of 2 and 1.5 with a size
                                // of 1 and an offset of 0.2 move the door down 3.2 units.
                                // SetUpdate(Normal, true) makes the tween ignore Time.timeScale.
                                t.DOMove(pos1 + t.up * -(t.localScale.y * col1.transform.localScale.y * col1.size.y + ConfigData.GetInstance().triggerSet.move_door_offset), ConfigData.GetInstance().triggerSet.move_door_duration).
                                    SetUpdate(UpdateType.Normal, true);
                            }
                        }

                        // Animated triggers stop here and never reach the non-animated path below.
                        continue;
                    }

                    {
                        if (!trigger.transRef)
                            continue;

                        var realDoor = trigger.transRef;

                        var col = realDoor.GetComponentInChildren<BoxCollider>(true);
                        if (!col)
                        {
                            if (BLDebug.isLogErrorEnabled)
                                BLDebug.LogError(realDoor + "|没有找到BoxCollider|");

                            continue;
                        }

                        col.enabled = false;
                        var pos = realDoor.position;
                        if (realDoor != null)
                        {
                            realDoor.DOMove(pos + realDoor.up * -(realDoor.localScale.y * col.transform.localScale.y * col.size.y + ConfigData.GetInstance().triggerSet.move_door_offset), ConfigData.GetInstance().triggerSet.move_door_duration).
                                SetUpdate(UpdateType.Normal, true);

                            // Half a second after the tween's duration, the door is deactivated.
                            // The null check covers the case where the door was destroyed in the
                            // meantime.
                            LogicTime.GetCurrent().DelayRunByTime(ConfigData.GetInstance().triggerSet.move_door_duration + 0.5f, () =>
                            {
                                if (realDoor != null)
                                    realDoor.gameObject.SetActiveEfficiently(false);
                            });
                        }
                    }
                }
            }
        }
    }
}
