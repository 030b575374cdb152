/*
 * Wraps one RoleCollection with the viewers of its roles, passing through its zone id, collection
 * id and combo hits. Callers can find a viewer by index, by role id, by role type, or as the
 * collection's first, second or third role. Each OnUpdate passes the frame's delta time to every
 * viewer in added order, unless the collection's state machine is disabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
	public class RoleCollectionViewer
	{
		private RoleCollection _thisRoleCollection;
		/// <summary>
		/// Filled by AddRoleViewer in call order; duplicates are not checked, so lookups return the
		/// first match.
		/// </summary>
		private List<RoleViewer> roleViewers = new List<RoleViewer>();
		public RoleCollectionViewer(RoleCollection roleCollection)
		{
			this._thisRoleCollection = roleCollection;
		}
		
		public RoleCollection thisRoleCollection
		{
			get
			{
				return this._thisRoleCollection;
			}
		}
		
		public int zoneId
		{
			get
			{
				return this._thisRoleCollection.zoneId;
			}
		}
		
		public int collectionId
		{
			get
			{
				return this._thisRoleCollection.collectionId;
			}
		}
		
		public void AddRoleViewer(RoleViewer roleViewer)
		{
			this.roleViewers.Add(roleViewer);
		}
		
		public int GetRoleViewerCount()
		{
			return this.roleViewers.Count;
		}
		
		public RoleViewer GetRoleViewerByIndex(int index)
		{
			// Out-of-range indexes, negative or at or past the count, return null instead of
			// throwing.
			if (0 <= index && index < this.roleViewers.Count)
			{
				return this.roleViewers[index];
			}
			return null;
		}
		
		public RoleViewer GetRoleViewerByRoleId(int roleId)
		{
			int num = this.roleViewers.Count;
			for (int i = 0; i < num; i++)
			{
				RoleViewer roleViewer = this.roleViewers[i];
				if (roleViewer.roleId == roleId)
				{
					return roleViewer;
				}
			}
			return null;
		}

		public void OnUpdate(float deltaTime)
		{
			ProfileSample.BeginSample("RoleCollectionViewer.OnUpdate");
			if (this.thisRoleCollection.stateMachine.IsDisabled())
			{
				ProfileSample.EndSample();
				return;
			}
			for(int i=0;i<roleViewers.Count;i++)
			{
				roleViewers[i].OnUpdate(deltaTime);
			}
			ProfileSample.EndSample();
		}
		
		public BLPKComboHits GetPkComboHits()
		{
			return this.thisRoleCollection.pkComboHits;
		}
		
		public RoleViewer GetFirstRoleViewer()
		{
			// Goes by role id, so it returns null if no viewer with the main role's id was added.
			Role mainRole = this.thisRoleCollection.GetMainRole();
			if (mainRole != null)
			{
				return this.GetRoleViewerByRoleId(mainRole.roleId);
			}
			return null;
		}
		
		public RoleViewer GetSecondRoleViewer()
		{
			// Only a SwitchableRoleCollection has a second role; for any other collection this
			// returns null.
			SwitchableRoleCollection switchableRoleCollection = this.thisRoleCollection as SwitchableRoleCollection;
			if (switchableRoleCollection != null)
			{
				Role secondRole = switchableRoleCollection.GetSecondRole();
				if (secondRole != null)
				{
					return this.GetRoleViewerByRoleId(secondRole.roleId);
				}
			}
			return null;
		}
		
		public RoleViewer GetThirdRoleViewer()
		{
			SwitchableRoleCollection switchableRoleCollection = this.thisRoleCollection as SwitchableRoleCollection;
			if (switchableRoleCollection != null)
			{
				Role thirdRole = switchableRoleCollection.GetThirdRole();
				if (thirdRole != null)
				{
					return this.GetRoleViewerByRoleId(thirdRole.roleId);
				}
			}
			return null;
		}
		
		public RoleViewer GetRoleViewerByType(RoleType roleType)
		{
			int num = this.roleViewers.Count;
			for (int i = 0; i < num; i++)
			{
				RoleViewer roleViewer = this.roleViewers[i];
				// Returns the first viewer in added order whose role has this type.
				if (roleViewer.role.GetRoleType() == roleType)
				{
					return roleViewer;
				}
			}
			return null;
		}

		public bool HasJishuQianghuaPassiveSkill()
		{
			for (int i = 0; i < roleViewers.Count; i++)
			{
				RoleViewer roleViewer=roleViewers[i];
				// True if any Mecha role has a non-null JishuQianghua skill; other role types are
				// not checked for it.
				if(roleViewer.role.GetRoleType() == RoleType.Mecha&&roleViewer.role.GetJinengJishuQianghuaBLPassiveSkill()!=null)
				{
					return true;
				}
			}
			return false;
		}
	}
}
