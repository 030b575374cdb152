/*
 * Base class for a group of roles that share one MP value, a combo-hit tracker and a
 * collection-level state machine. OnUpdate drives the lifecycle: while disabled it does nothing,
 * while inactive it only ticks the activator, and once active it updates every role. When every
 * role is dead or a Fenshen, it switches to Dead and calls the subclass OnSubDead hook. Id lookups
 * search the roles, each role's fenshen list, then whatever assistants a subclass exposes.
 * InitEdgeTag, OnStartAtivator, IsActivating and inactive updates all need an activator set
 * through OnInitActivator first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using Telderix.NewPk.Events;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 角色集合
	/// 
	/// 主要的目的是让多个角色在生存期内拥有共享的数据，如共享的怒气值，共享的血量等。
	/// 主要的应用场景是：
	/// 1 一次PK时双方多角色之间的切换。
	/// 2 一次战斗时一批怪物之间的切换
	/// </summary>
	public abstract class RoleCollection
	{
		//角色集合状态机
		public RoleCollectionStateMachine stateMachine = new RoleCollectionStateMachine();
        /// <summary>
        /// Ticked at the end of every OnUpdate after the collection is active.
        /// </summary>
        public BLPKComboHits pkComboHits = new BLPKComboHits();
        public bool isZhaohuanguais = false;
        public bool isPorting;

		//角色集合所有者id，角色集合在游戏中的唯一标识,pkPlayer的id,batch的id等
		private int _zoneId;
		private int _collectionId;
		private int _level;

		//集合中所有角色拥有的共享的魔法值，即怒气值
		private MPValue shareMPValue;
		//角色集合类型;
		private RoleCollectionType _collectionType = RoleCollectionType.Camp01;
		//所属地龙类型
		private EdgeTag edgeTag = EdgeTag.Bridge;

		//激活器
		protected RoleCollectionActivator _activator;

		//集合中的角色
		public List<Role> roles = new List<Role>();

        /// <summary>
        /// Vector3.zero doubles as the not-yet-computed marker, so a centroid that really sits at
        /// the origin is recomputed on every read.
        /// </summary>
        private Vector3 _center = Vector3.zero;

		//和敌对的角色集合
		private List<RoleCollection> enemyRoleCollections;


		/// <summary>
		/// Filled by callers through killEnimyRoleTimeLog; this class only reads it when formatting
		/// the log string.
		/// </summary>
		private List<float> _killEnimyRoleTimeLog = new List<float>();

		public RoleCollection(int zId, int cId, int plevel, RoleCollectionType roleCollectionType)
		{
			_zoneId = zId;
			_collectionId = cId;
			_level = plevel;
			_collectionType = roleCollectionType;
		}

		public int zoneId
		{
			get
			{
				return _zoneId;
			}
		}

		public int collectionId
		{
			get
			{
				return _collectionId;
			}
		}

		public int level
		{
			get
			{
				return _level;
			}
		}

		//激活器
		public RoleCollectionActivator activator
		{
			get
			{
				return _activator;
			}
		}

		public RoleCollectionType collectionType
		{
			get
			{
				return _collectionType;
			}
		}

        public Vector3 center {
            get {
                // The average of the role positions is computed once and cached, so later movement
                // or added roles do not change it. For example, roles at (0,0,0) and (4,0,2) give
                // (2,0,1).
                if (_center == Vector3.zero) {
                    int roleCount = GetRoleCount();
                    for (int i = 0; i < roleCount; i++) {
                        Role role = GetRoleByIndex(i);
                        _center += role.GetPosition();
                    }
                    _center /= roleCount;
                }
                return _center;
            }
        }

		public List<float> killEnimyRoleTimeLog{
			get{
				return _killEnimyRoleTimeLog;
			}
		}


		

        public string GetKillEnimyRoleTimeLogStr () {
			StringBuilder sb = new StringBuilder ();
			for (int i = 0; i < _killEnimyRoleTimeLog.Count; i++) {
				// Produces entries such as "0=1.250,1=3.000," with three decimals and a trailing
				// comma.
				sb.Append (i).Append ("=").Append (_killEnimyRoleTimeLog [i].ToString ("F3")).Append (",");
			}
			return sb.ToString ();
		}

		public void OnInitActivator(RoleCollectionActivator activator)
		{
			_activator = activator;
		}


		/// <summary>
		/// Returns one above the highest roleId among roles and assistants: ids 3 and 7 give 8, and
		/// an empty collection gives 1. Fenshen ids are not scanned, and negative ids have no
		/// effect because the scan starts from 0.
		/// </summary>
		public int GetValidateEmptyId()
		{
			int roleId = 0;
			for (int i = 0; i < roles.Count; i++) {
				if (roleId <  roles [i].roleId) {
					roleId = roles [i].roleId;
				}
			}

			int assistantCount = GetAssistantCount ();
			for (int i = 0; i < assistantCount; i++) {
				Role assistant = GetAssistantByIndex (i);
				if (roleId <  assistant.roleId) {
					roleId = assistant.roleId;
				}
			}

			return roleId + 1;
        }

		public int GetRoleCount()
		{
			return roles.Count;
		}

		//不包括隐藏的角色
		public int GetPresentedRoleCount()
		{
			var num = 0;
			var rolesCount = roles.Count;
			for (int i = 0; i < rolesCount; i++) {
				var role = roles [i];
				// Non-selectable roles count as hidden and are skipped.
				if (!role.IsSelectable ()) {
					continue;
				}
				num++;
			}
			return num;
		}

		public Role GetRoleByIndex(int index)
		{
			if (0 <= index && index < roles.Count)
			{
				return roles[index];
			}
			return null;
		}

		/// <summary>
		/// The base collection exposes no assistants. Subclasses override both members to extend
		/// GetRoleById and GetValidateEmptyId.
		/// </summary>
		public virtual int GetAssistantCount(){
			return 0;
		}
		public virtual Role GetAssistantByIndex(int index){
			return null;
        }

		/// <summary>
		/// Search order is each role, then that role's fenshen list, then the assistants. The first
		/// match wins, so a duplicate id resolves to the earliest entry, and null means no match.
		/// </summary>
		public Role GetRoleById(int roleId)
		{
			int rolesCount = roles.Count;
			for (int i = 0; i < rolesCount; i++) {
				Role role = roles [i];
				if (roleId == role.roleId) {
					return role;
				}
				List<Fenshen> fenshenList = role.GetFenshen ();
				if (fenshenList != null) {
					for (int j = 0; j < fenshenList.Count; j++) {
						Fenshen fenshen = fenshenList [j];
						if (fenshen.roleId == roleId) {
							return fenshen;
						}
					}
				}
			}
			int assistantCount = GetAssistantCount ();
			for (int i = 0; i < assistantCount; i++) {
				Role assistant = GetAssistantByIndex (i);
				if (assistant.roleId == roleId) {
					return assistant;
				}
			}

			return null;
		}

        public void InitShareMPValue() {
            // Creates the value only once, so later calls keep whatever exists, including one set
            // by the overload below. The start value is maxValue times the chushinengliangxishu
            // global: for example, max 100 and factor 0.5 give 50. HPToEnergy is scaled by 0.0001.
            if (shareMPValue == null) {
                shareMPValue = new MPValue((long)ConfigUtils.GetGlobalValue("MaxEnergy"), ConfigUtils.GetGlobalValue("HPToEnergy") * 0.0001f, (int)ConfigUtils.GetGlobalValue("HPToEnergyMax")); ;
                shareMPValue.crtValue = shareMPValue.maxValue * ConfigUtils.GetGlobalValue("chushinengliangxishu");
            }
        }

        public void InitShareMPValue(MPValue mpValue)
        {
            // Overwrites any existing shared value unconditionally.
            shareMPValue = mpValue;
        }

		public float GetSharedMpCrtValue()
		{
			// An uninitialised shared value reads as 0 and logs an error when error logging is
			// enabled.
			if (shareMPValue != null) {
				return shareMPValue.crtValue;
			}
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError ("GetSharedMpCrtValue|取不到shareMPValue, zoneid" + zoneId + "|playerId" + collectionId);
			}
			return 0f;
		}

		public Role GetRoleByType(RoleType roleType)
		{
			for (int i = 0; i < roles.Count; i++)
			{
				Role role = roles[i];
				if (role.GetRoleType() == roleType)
				{
					return role;
				}
			}
			return null;
		}

		public MPValue GetShareMPValue()
		{
			return shareMPValue;
		}

		public bool IsMyEnemy(RoleCollection anotherRoleCollection)
		{
			// The same type never counts as an enemy, and a Neutral target never does either. A
			// Neutral collection, however, treats every non-Neutral type as an enemy.
			return anotherRoleCollection.collectionType != collectionType && anotherRoleCollection.collectionType != RoleCollectionType.Neutral;
		}

		public bool IsMyThreateningEnemy(RoleCollection anotherRoleCollection)
		{
			// Same rule as IsMyEnemy, except that Static collections are also excluded.
			return anotherRoleCollection.collectionType != collectionType && anotherRoleCollection.collectionType != RoleCollectionType.Neutral
				&& anotherRoleCollection.collectionType != RoleCollectionType.Static;
		}

		public void ChangeRoleCollectionType(RoleCollectionType newType)
		{
			_collectionType = newType;
		}

		public void OnUpdate(float deltaTime)
		{
			ProfileSample.BeginSample("RoleCollection.OnUpdate");
			// Disabled collections skip everything, including the activator. Inactive ones tick
			// only the activator and do not update their roles.
			if (stateMachine.IsDisabled())
			{
				ProfileSample.EndSample();
				return;
			}
			if (stateMachine.IsInactive())
			{
				_activator.OnUpdate(deltaTime);
				ProfileSample.EndSample();
				return;
			}

			int deadRolesCount = 0;
			for (int i = 0; i < roles.Count; i++)
			{
				var role = roles[i];
				role.OnRoleUpdate(deltaTime);
				// A Fenshen is counted with the dead so that it can never keep the collection
				// alive.
				if (role.stateMachine.IsDead() || role.GetRoleType() == RoleType.Fenshen)
				{
					deadRolesCount++;
				}
			}
			// The Dead switch happens once. An empty roles list matches the count of 0, so an
			// active empty collection dies on its first update.
			if (!stateMachine.IsDead() && deadRolesCount == roles.Count)
			{
				stateMachine.ChangeState(RoleCollectionState.Dead);
				OnDead();
			}
			ProfileSample.BeginSample("RoleCollection.OnSubUpdate");
			OnSubUpdate(deltaTime);
			ProfileSample.EndSample();
			if (pkComboHits != null) {
				pkComboHits.OnUpdate(deltaTime);
			}
			ProfileSample.EndSample();
		}

		public virtual void OnSubUpdate(float deltaTime)
		{

		}

		public void OnDead()
		{
			OnSubDead();
		}
        /// <summary>
        ///初始化所属地龙 
        /// </summary>
		public void InitEdgeTag()
		{
			// Looks at the collection directly before this one in the manager's list. If that one
			// is not isZhaohuanguais, has the same type and sits on a different edge, the
			// activator is modified.
			edgeTag = PkEdgeManager.GetInstance().TagTest(this);
			//当多个角色连续出现在一个地龙上时，增强它们激活的时候的空间上的先后关系
			PkLogicManager fightManager = PkLogicManager.GetInstance();
			int roleCollectionCount = fightManager.GetRoleCollectionCount();
			for (int i = 0; i < roleCollectionCount; i++) {
				RoleCollection rc = fightManager.GetRoleCollectionByIndex (i);
				if(rc == this){
					if (0 < i) {
						var previousRoleCollection = fightManager.GetRoleCollectionByIndex(i-1);
						if (!previousRoleCollection.isZhaohuanguais && previousRoleCollection.collectionType == collectionType && previousRoleCollection.GetEdgeTag() != edgeTag) {
							_activator.Modify();
						}
					}

					break;
				}
			}
		}

		public EdgeTag GetEdgeTag()
		{
			return edgeTag;
		}

		public void OnStartAtivator()
		{
			// A zero-delta tick lets the activator evaluate its start conditions immediately.
			_activator.OnUpdate(0f);
		}

        public virtual Role GetMainRole() {
            return null;
        }



		public bool IsPKCollection()
		{
			// Judged by the first role only. An empty collection yields null and therefore false.
			return GetRoleByIndex(0) is PkRole;
		}

		public virtual RoleSwitcher GetRoleSwitcher()
		{
			return null;
		}
		//角色集合是否在该集合激活完成之后至少还存在一个活着的角色
		//如果有可能存在，返回true,否则返回false
		public bool IsThreatening()
		{
			// An inactive collection counts as threatening because its roles have not had a chance
			// to appear yet.
			return stateMachine.IsInactive() || (stateMachine.IsActived() && !IsAllRolesDead());
		}

		public bool IsActivating()
		{
			return _activator.activating;
		}

		public bool IsAllRolesDead()
		{
			for (int i = 0; i < roles.Count; i++)
			{
				var role = roles[i];
				// Fenshen roles are ignored. An empty collection, or one holding only Fenshen
				// roles, reports all dead.
				if (role.GetRoleType() == RoleType.Fenshen) {
					continue;
				}
				if(!role.stateMachine.IsDead()){
					return false;
				}
			}
			return true;
		}

		public int GetAliveRoleCount()
		{
			int i = 0;
			for (int j = 0; j < roles.Count; j++)
			{
				var role = roles[j];
				if (role.GetRoleType() == RoleType.Fenshen) {
					continue;
				}
				if(!role.stateMachine.IsDead()){
					i++;
				}
			}
			return i;
		}

		public string GetCollectionIdStr()
		{
			// For example, collection 12 in zone 3 gives "12@3".
			return collectionId + "@" + zoneId;
		}
        //调试瞬间记录做碰撞盒校准
        public void AppendDebugStr(StringBuilder sb) {
            sb.Append(_collectionType).Append(collectionId).Append("@").Append(zoneId).Append("|");
            for (int i = 0; i < roles.Count; i++) {
                Role role = roles[i];
                // Only roles in the Actived state are written, whereas AppendDebugStr4All writes
                // every role.
                if (role.stateMachine.IsActived()) {
                    role.AppendDebugStr(sb);
                }
            }
        }
		//调试瞬间记录做作一帧
		public void AppendDebugStr4All(StringBuilder sb) {
			sb.Append(_collectionType).Append(collectionId).Append("@").Append(zoneId).Append("|");
			for (int i = 0; i < roles.Count; i++) {
				Role role = roles[i];
				role.AppendDebugStr(sb);
			}
		}
		/// <summary>
		/// Subclasses decide how roles are added and activated, what switch cooldown they report,
		/// their RCType, and what happens on death.
		/// </summary>
		public abstract void AddRole(Role role);
		public abstract void OnActive();
		public abstract float GetRoleSwitchCdTimeTotal();
		public abstract float GetRoleSwitchCdLeftTime();
		public abstract RCType GetRCType();
		public abstract void OnSubDead();
	}
}
