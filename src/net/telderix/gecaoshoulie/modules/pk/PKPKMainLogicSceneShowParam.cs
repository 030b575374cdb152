/*
 * Carries what the PK scene needs when it is shown: the fight type, player and role data, ally and
 * enemy entities, level and challenge details, and the ids handed to resource preloading. Each
 * SetPKRoles overload and SetTeamPKRoles clears roleArray and overwrites the preload id arrays in
 * m_ResPreLoadInfo. Calls therefore do not add up, and the last one made decides the roles. The
 * constructor creates m_ResPreLoadInfo, which every setter writes to.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pk.abstracts;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.characterinfo;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Telderix.NewPk.Core;
using Plugins.Config.Logic;
using net.telderix.gecaoshoulie.modules.pve.levelselect.support;


namespace net.telderix.gecaoshoulie.modules.pk
{

	public class PKPKMainLogicSceneShowParam : AbstractPKPKMainLogicSceneShowParam
	{
		public FightClass fightClass;

		public Tuser4ZoneserverGameplayer4Proto playerInfo;

		/// <summary>
		/// Created here so the role setters can clear it without first checking for null.
		/// </summary>
		public Tuser4ZoneserverGameroleinfo4ProtoArray roleArray = new Tuser4ZoneserverGameroleinfo4ProtoArray();

		public List<PlayerFightEntity> allyRoles;

		public List<PlayerFightEntity> enemyRoles = new List<PlayerFightEntity>();

		public Dictionary<string, GameObject> batchNodeDict = new Dictionary<string, GameObject>();

		public TpveMaplevel4Proto pveMapLevel;

		public bool auotFight;

		public string validateCode = string.Empty;

		public float attackTotalDamage;

		public int vsPlayerId;

		public bool isImBoss;

		public int vsPlayerZoneId;

		public float levelLimitTime;

		public long challengeEndTime;

		public int floorId;

		public int seqId;

		public int guanqia;

		public LevelOrder order;

		public bool isQuickThrough;

		public string gongfangshushengdians;

		public string shoufangshushengdians;

		public int monsterMechaId;

		public Dictionary<int, int> conditions = new Dictionary<int, int>();

		public PKFightInitInfo pkFightInitInfo;

		public int raidUnionId;

		public PKPKMainLogicSceneShowParam()
		{
			// Filled in by whoever builds the show parameter.
			this.playerInfo = new Tuser4ZoneserverGameplayer4Proto();
			this.m_ResPreLoadInfo = new ResPreLoadInfo();
		}

		public void SetPKRoles(PlayerFightEntity fightEntity)
		{
			// Clearing first drops roles left over from an earlier setter call.
			this.roleArray.tuser4ZoneserverGameroleinfoItems.Clear();
			List<int> list = new List<int>();
			int i = 0;
			int count = fightEntity.mecha4Fights.Count;
			while (i < count)
			{
				Tuser4ZoneserverGameroleinfo4Proto item = new Tuser4ZoneserverGameroleinfo4Proto
				{
					roleId = fightEntity.mecha4Fights[i].mechaId,
					crtLevel = fightEntity.mecha4Fights[i].level
				};
				this.roleArray.tuser4ZoneserverGameroleinfoItems.Add(item);
				// Unlike the list overload, duplicates are kept here, so a mecha listed twice puts
				// its id twice into roleIds.
				list.Add(fightEntity.mecha4Fights[i].mechaId);
				i++;
			}
			this.m_ResPreLoadInfo.roleIds = list.ToArray();
		}

		/// <summary>
		/// Flattens the mechas of every entity from startIndex onward into roleArray, which keeps
		/// duplicates, while roleIds keeps each mecha id once. Example: entities A with mechas
		/// {5,7} and B with mechas {5} give three role entries and roleIds {5,7} when startIndex is
		/// 0, and only {5} when startIndex is 1. A startIndex at or past the count leaves both
		/// empty.
		/// </summary>
		public void SetPKRoles(List<PlayerFightEntity> fightEntitys, int startIndex = 0)
		{
			this.roleArray.tuser4ZoneserverGameroleinfoItems.Clear();
			List<int> list = new List<int>();
			for (int i = startIndex; i < fightEntitys.Count; i++)
			{
				PlayerFightEntity playerFightEntity = fightEntitys[i];
				for (int j = 0; j < playerFightEntity.mecha4Fights.Count; j++)
				{
					int mechaId = playerFightEntity.mecha4Fights[j].mechaId;
					int level = playerFightEntity.mecha4Fights[j].level;
					Tuser4ZoneserverGameroleinfo4Proto item = new Tuser4ZoneserverGameroleinfo4Proto
					{
						roleId = mechaId,
						crtLevel = level
					};
					this.roleArray.tuser4ZoneserverGameroleinfoItems.Add(item);
					// Contains scans the whole list, so the dedup cost grows with the number of
					// distinct ids.
					if (!list.Contains(mechaId))
					{
						list.Add(mechaId);
					}
				}
			}
			this.m_ResPreLoadInfo.roleIds = list.ToArray();
		}

		/// <summary>
		/// Splits team members by comparing each fellowId with the local player's id. The local
		/// player's mechas become roles with their levels, and other members' mechas only go into
		/// teammateIds, each id once. Example: the local player with {3,4} and a teammate with
		/// {4,9} give roles 3 and 4, roleIds {3,4} and teammateIds {4,9}.
		/// </summary>
		public void SetTeamPKRoles(List<TeamInfo4ClientV2> teamInfos)
		{
			this.roleArray.tuser4ZoneserverGameroleinfoItems.Clear();
			List<int> list = new List<int>();
			List<int> list2 = new List<int>();
			for (int i = 0; i < teamInfos.Count; i++)
			{
				int fellowId = teamInfos[i].fellowId;
				List<MechaInfo> mechas = teamInfos[i].mechas;
				// The local player id comes from the global game manager singleton, so it must be
				// set before this call.
				if (fellowId != GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId)
				{
					for (int j = 0; j < mechas.Count; j++)
					{
						if (!list2.Contains(mechas[j].mechaId))
						{
							list2.Add(mechas[j].mechaId);
						}
					}
				}
				else
				{
					for (int k = 0; k < mechas.Count; k++)
					{
						Tuser4ZoneserverGameroleinfo4Proto item = new Tuser4ZoneserverGameroleinfo4Proto
						{
							roleId = mechas[k].mechaId,
							crtLevel = mechas[k].level
						};
						this.roleArray.tuser4ZoneserverGameroleinfoItems.Add(item);
						list.Add(mechas[k].mechaId);
					}
				}
			}
			// Both arrays are replaced, so teammate ids from an earlier call are dropped even if
			// this team has no other members.
			this.m_ResPreLoadInfo.teammateIds = list2.ToArray();
			this.m_ResPreLoadInfo.roleIds = list.ToArray();
		}

		/// <summary>
		/// Only roleId is filled, so each entry's crtLevel keeps its default value.
		/// </summary>
		public void SetPKRoles(List<MechaInfo4Fight> mechas)
		{
			this.roleArray.tuser4ZoneserverGameroleinfoItems.Clear();
			List<int> list = new List<int>();
			for (int i = 0; i < mechas.Count; i++)
			{
				Tuser4ZoneserverGameroleinfo4Proto item = new Tuser4ZoneserverGameroleinfo4Proto
				{
					roleId = mechas[i].mechaId
				};
				this.roleArray.tuser4ZoneserverGameroleinfoItems.Add(item);
				list.Add(mechas[i].mechaId);
			}
			this.m_ResPreLoadInfo.roleIds = list.ToArray();
		}
    }
}
