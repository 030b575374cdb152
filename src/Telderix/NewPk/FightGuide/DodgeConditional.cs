/*
 * Behavior-tree condition that succeeds when the main role stands inside any damage area announced
 * by a warning view event. OnInit calls UseDazhaoAtFirst on every boss's aiBrain. OnEnter
 * subscribes to WarnningViewEvent, the callback collects each reported area, and OnUpdate tests
 * the main role against them. The subscription is dropped on Success, and OnExit empties the
 * collected areas.
 */
using System;
using System.Collections.Generic;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class DodgeConditional : Conditional
    {
        /// <summary>
        /// Keeps the same callback from being subscribed twice when OnEnter runs again before a
        /// Success has unsubscribed it.
        /// </summary>
        private bool hasListen;

        /// <summary>
        /// Holds every area reported since the last OnExit, not just this frame's, in arrival
        /// order.
        /// </summary>
        private readonly List<DamageArea> lastFrameDamageAreas = new List<DamageArea>();

        protected override void OnInit(BehaviorData data)
        {
            RoleCollection bossCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS);
            for (int i = 0, count = bossCollection.GetRoleCount(); i < count; i++)
            {
                Role boss = bossCollection.GetRoleByIndex(i);
                boss.aiBrain.UseDazhaoAtFirst();
            }
        }

        protected override void OnEnter(BehaviorData data)
        {
            if (!hasListen)
            {
                PKViewEventManager.AddListener<WarnningViewEvent>(OnWarnningViewEventCallback);
                hasListen = true;
            }
        }

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            // With no warning received yet, the check fails without looking up the role.
            if (lastFrameDamageAreas.Count < 1)
            {
                return BehaviorState.Failure;
            }

            RoleCollection collection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            if (collection == null)
            {
                return BehaviorState.Failure;
            }

            Role role = collection.GetMainRole();
            if (role == null)
            {
                return BehaviorState.Failure;
            }

            if (!CheckRoleInsideAnyDamageArea(role))
            {
                return BehaviorState.Failure;
            }

            // Unsubscribing and clearing hasListen together lets a later OnEnter subscribe again.
            PKViewEventManager.RemoveListener<WarnningViewEvent>(OnWarnningViewEventCallback);
            hasListen = false;
            return BehaviorState.Success;
        }

        protected override void OnExit(BehaviorData data)
        {
            lastFrameDamageAreas.Clear();
        }

        private void OnWarnningViewEventCallback(WarnningViewEvent evt)
        {
            lastFrameDamageAreas.Add(evt.damageArea);
        }

        private bool CheckRoleInsideAnyDamageArea(Role role)
        {
            for (int i = 0; i < lastFrameDamageAreas.Count; i++)
            {
                var area = lastFrameDamageAreas[i];
                bool inArea = area.Contains(role);
                if (inArea)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
