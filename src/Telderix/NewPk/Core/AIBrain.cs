namespace Telderix.NewPk.Core
{
	using UnityEngine;

	/// <summary>
	/// Base of every fighter's AI. A subclass decides each logic frame what its role does (target,
	/// skill, follow); this base keeps the shared timers and ranges, the on/off switch, the
	/// assistant-skill choice and the path walking of MoveTo. Commands go out through
	/// SyncEventSender in the subclasses' Move, StopMove and PlaySkill.
	/// </summary>
	public abstract class AIBrain
	{
		protected Role thisRole;

		public Role targetRole;

		protected bool enableFlag = false;

		/// <summary>
		/// Target list refresh: a kept target is re-checked once attackListRefreshTime (rolled
		/// between min and max) has passed since lastAttackListResfreshTime.
		/// </summary>
		protected float lastAttackListResfreshTime = 0f;
		protected float attackListRefreshTime = 0f;
		protected float minAttackListRefreshTime = 1f;
		protected float maxAttackListRefreshTime = 2f;

		/// <summary>
		/// Squared XZ distances: enemies are searched inside sqrSearchRng, and a hatred role is
		/// dropped once it is farther than sqrDiscardRng.
		/// </summary>
		protected float sqrSearchRng = 15f * 15f;
		protected float sqrDiscardRng = 20f * 20f;

		protected float patrolRadiusMin = 2f;
		protected float patrolRadiusMax = 6f;

		/// <summary>
		/// Pauses after a skill of each kind exits before the next one is chosen, in logic seconds.
		/// </summary>
		protected float attackTimeInterval = 0.2f;
		protected float skillTimeInterval = 0.5f;
		protected float dazhaoTimeInterval = 1f;

		protected float lastPlaySkillTime = 0f;

		/// <summary>
		/// XZ distance to the target, kept by the skill choosers of the subclasses.
		/// </summary>
		protected float distance = 0f;

		/// <summary>
		/// A point and the logic time it was set, free for the subclasses (patrol point, detour).
		/// </summary>
		protected Vector3 cachedPoint = Vector3.zero;
		protected float cachedTimePoint = 0f;

		/// <summary>
		/// The path MoveTo walks: pathCornors[pathCornorsIndex] is the corner headed for; -1 means
		/// no path, so the next MoveTo searches a new one.
		/// </summary>
		protected Vector3[] pathCornors = null;
		protected int pathCornorsIndex = -1;
		private float lastPathingTime = 0f;

		public AIBrain(Role role)
		{
			thisRole = role;
		}

		public virtual void Enable()
		{
			enableFlag = true;
		}

		public virtual void Disable()
		{
			enableFlag = false;
		}

		public bool IsEnabled()
		{
			return enableFlag;
		}

		public abstract void OnUpdate(float deltaTime);

		/// <summary>
		/// Called while a skill is being played, for roles that turn toward their target during it.
		/// </summary>
		public virtual void OnAutoRotateUpdate4Skill()
		{
		}

		/// <summary>
		/// Asks the brain to open with its big skill. Only brains that have one act on it.
		/// </summary>
		public virtual void UseDazhaoAtFirst()
		{
		}

		protected abstract bool CheckAICondition();

		protected abstract Role SelectTarget();

		protected abstract Skill SelectSkill();

		protected abstract void Follow(Role role, float deltaTime);

		protected abstract bool IsMovable();

		protected abstract bool HasArrived(Vector3 point);

		protected abstract void Move(Vector3 forward);

		protected abstract void StopMove();

		protected abstract void PlaySkill(Skill skill);

		/// <summary>
		/// Walks toward point along a path from AIHelper.FindPath, one corner after another.
		/// Returns true once HasArrived(point) holds, after stopping the role; false while still on
		/// the way or when the role cannot move. The path is searched again every pathing_interval
		/// frames (30 a second); in between only its end is moved to the new point.
		/// </summary>
		protected bool MoveTo(Vector3 point, float deltaTime)
		{
			if (!IsMovable())
			{
				return false;
			}

			if (HasArrived(point))
			{
				StopMove();
				return true;
			}

			Vector3 position = thisRole.GetPosition();
			if (IsTimeToRefreshPath())
			{
				pathCornors = AIHelper.FindPath(position, point);
				// Corner 0 is the start itself.
				pathCornorsIndex = 1 < pathCornors.Length ? 1 : 0;
			}
			else
			{
				pathCornors[pathCornors.Length - 1] = point;
			}

			Vector3 cornor = pathCornors[pathCornorsIndex];
			// Corners already reached are passed; the last one is the point itself.
			while (pathCornorsIndex < pathCornors.Length - 1 && (cornor - position).ZeroY().magnitude < thisRole.GetRadius())
			{
				pathCornorsIndex++;
				cornor = pathCornors[pathCornorsIndex];
			}

			Vector3 forward = (cornor - position).ZeroYNormal();
			if (forward == Vector3.zero)
			{
				forward = (point - position).ZeroYNormal();
			}
			Move(forward);
			return false;
		}

		private bool IsTimeToRefreshPath()
		{
			if (pathCornors == null || pathCornorsIndex < 0 || pathCornors.Length <= pathCornorsIndex)
			{
				lastPathingTime = LogicTime.GetCurrent().time;
				return true;
			}
			float interval = ConfigData.GetInstance().aiSet.pathing_interval / 30.0f;
			if (interval < LogicTime.GetCurrent().time - lastPathingTime)
			{
				lastPathingTime = LogicTime.GetCurrent().time;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The current skill of the first assistant of this role's collection that still has one,
		/// or null. Assistant skills are played one after the other, so only this one can go next.
		/// </summary>
		protected Skill GetCrtAssistantSkill()
		{
			RoleCollection roleCollection = thisRole.roleCollection;
			if (roleCollection == null)
			{
				return null;
			}
			for (int i = 0, count = roleCollection.GetAssistantCount(); i < count; i++)
			{
				Role assistant = roleCollection.GetAssistantByIndex(i);
				if (assistant == null)
				{
					continue;
				}
				AssistantSkill assistantSkill = assistant.GetAssistantSkill();
				if (assistantSkill != null && assistantSkill.crtSkill != null)
				{
					return assistantSkill.crtSkill;
				}
			}
			return null;
		}

		/// <summary>
		/// The assistant skill to add to the candidates: the current one when its assistant can
		/// play it now and the target is within its range. The id is sent as this role's skill;
		/// SyncEventCallback hands it to the assistant whose current skill it is.
		/// </summary>
		protected Skill SelectAssistantSkill(SkillManager skillMgr)
		{
			RoleCollection roleCollection = thisRole.roleCollection;
			if (roleCollection == null)
			{
				return null;
			}
			for (int i = 0, count = roleCollection.GetAssistantCount(); i < count; i++)
			{
				Role assistant = roleCollection.GetAssistantByIndex(i);
				if (assistant == null)
				{
					continue;
				}
				AssistantSkill assistantSkill = assistant.GetAssistantSkill();
				if (assistantSkill == null || assistantSkill.crtSkill == null)
				{
					continue;
				}
				Skill skill = assistantSkill.crtSkill;
				if (!assistantSkill.IsPlayable(skill.Id))
				{
					continue;
				}
				if (targetRole != null)
				{
					float targetDistance = (thisRole.GetPosition() - targetRole.GetPosition()).ZeroY().magnitude;
					if (skill.GetRange().y * ConfigData.GetInstance().aiSet.player_skill_range_scale < targetDistance - targetRole.GetRadius())
					{
						continue;
					}
				}
				return skill;
			}
			return null;
		}
	}
}
