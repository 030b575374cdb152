/*
 * Decides each frame, from frame-sync data, which roles this client drives by AI. A playerAI entry
 * whose value is this client's "collectionId@zoneId" string names an offline player; that player's
 * collection gets AI enabled and is tracked until a frame leaves it out while its state machine is
 * active. npcAI entries with the same value add their key to aiKeys, and entries with other values
 * remove it. Each role in another Batch PK collection then has AI enabled when roleId % 5 is in
 * aiKeys, and disabled otherwise. FormatAndCache and GetPairString convert between id pairs and
 * those strings through one shared cache.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.NewPk
{
	public class PkAIManager
	{
		private Role[] _patrollingRoles;

		/// <summary>
		/// Allocated lazily and reallocated whenever patrol_count_max differs from the array
		/// length; for example, a change from 4 to 6 replaces the array with 6 empty slots and
		/// drops the earlier contents.
		/// </summary>
		public Role[] patrollingRoles
		{
			get
			{
				if (this._patrollingRoles == null || _patrollingRoles.Length != ConfigData.GetInstance().aiSet.patrol_count_max)
				{
					this._patrollingRoles = new Role[ConfigData.GetInstance().aiSet.patrol_count_max];
				}
				return this._patrollingRoles;
			}
		}

		public static PkAIManager GetInstance()
		{
			return PkSceneManager.Instance.pkAIManager;
		}

		#region 离线托管ai
        // 这些是boss
		List<int> aiKeys = new List<int>();

        /// <summary>
        /// Holds one parsed or formatted id string with its parts, so repeated lookups avoid
        /// reformatting or re-splitting the string.
        /// </summary>
        public class KeyPairString
        {
            public int zoneId;
            public int playerId;
            public string stringId;
        }
        
        /// <summary>
        /// Offline players' collections whose AI this client has enabled, kept across frames so
        /// that their AI can be turned off later.
        /// </summary>
        List<RoleCollection> offlinedCollections = new List<RoleCollection>();
        /// <summary>
        /// Collections named in the current frame's playerAI, rebuilt each frame and compared
        /// against offlinedCollections.
        /// </summary>
        List<RoleCollection> crtOfflinedCollections = new List<RoleCollection>();
		/// <summary>
		/// Cache shared by FormatAndCache and GetPairString; entries are added and never removed.
		/// </summary>
		List<KeyPairString> keyPairStrings = new List<KeyPairString>();

		public void OnUpdate(float deltaTime, FrameSyncDataArray fsda)
        {
            // Outside frame sync nothing runs, so AI flags and lists keep their previous values.
            if (!LogicTime.GetCurrent().isFrameSync)
            {
                return;
            }
            crtOfflinedCollections.Clear();
            var myCollection = PkViewManager.GetInstance().GetCrtRoleCollection();

            #region 离线托管ai
            var playerAi = fsda.playerAI;
            for (int i = 0; i < playerAi.Count; i++)
            {
                var stringPair = playerAi[i];
                // Only entries assigned to this client matter; with zoneId 3 and collectionId
                // 1001, the value compared is "1001@3".
                if (stringPair.value == FormatAndCache(myCollection.zoneId, myCollection.collectionId))
                {
                    var keyPair = GetPairString(stringPair.key);
                    if (keyPair != null)
                    {
                        RoleCollection collection = PkLogicManager.GetInstance().GetRoleCollectionById(keyPair.zoneId, keyPair.playerId);
                        // A key that resolves to this client's own collection is only logged; its
                        // AI is left unchanged.
                        if (collection == myCollection)
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("自己离线了？？逻辑错误");
                            }
                        }
                        else if (collection != null)
                        {
                            var roleCount = collection.GetRoleCount();
                            for (int j = 0; j < roleCount; j++)
                            {
                                var role = collection.GetRoleByIndex(j);
                                if (!role.aiBrain.IsEnabled())
                                {
                                    role.aiBrain.Enable();
                                }
                            }
                            // Both lists are kept free of duplicates, so a player listed twice in
                            // one frame is tracked once.
                            if (!crtOfflinedCollections.Contains(collection))
                            {
                                crtOfflinedCollections.Add(collection);
                            }
                            if (!offlinedCollections.Contains(collection))
                            {
                                offlinedCollections.Add(collection);
                            }
                        }
                        else if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("找不到离线玩家引用：" + keyPair.stringId);
                        }
                    }
                    else if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("解析错误:" + stringPair.key);
                    }
                }
            }
            // Runs backwards because Remove happens inside the loop. A collection missing from
            // this frame stays in the list while its state machine is not active, and is released
            // on a later frame once it is.
            for (int i = offlinedCollections.Count - 1; i >= 0; i--)
            {
                var collection = offlinedCollections[i];
                if (collection.stateMachine.IsActived() && !crtOfflinedCollections.Contains(collection))
                {
                    var roleCount = collection.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        var role = collection.GetRoleByIndex(j);
                        if (role.aiBrain.IsEnabled())
                        {
                            role.aiBrain.Disable();
                        }
                    }
                    offlinedCollections.Remove(collection);
                }
            }
            #endregion

            #region 正常托管ai
            var npcAi = fsda.npcAI;
            for (int i = 0; i < npcAi.Count; i++)
            {
                var intPair = npcAi[i];
                // A key reassigned to another client is dropped. Keys absent from this frame's
                // npcAI keep whatever membership they already had.
                if (intPair.value == FormatAndCache(myCollection.zoneId, myCollection.collectionId))
                {
                    if (!aiKeys.Contains(intPair.key))
                    {
                        aiKeys.Add(intPair.key);
                    }
                }
                else
                {
                    if (aiKeys.Contains(intPair.key))
                    {
                        aiKeys.Remove(intPair.key);
                    }
                }
            }

            PkLogicManager plm = PkLogicManager.GetInstance();
            int collectionCount = plm.GetRoleCollectionCount();
            for (int i = 0; i < collectionCount; i++)
            {
                var collection = plm.GetRoleCollectionByIndex(i);
                if (myCollection == collection)
                {
                    continue;
                }
                if (!collection.IsPKCollection())
                {
                    continue;
                }
                if (collection.GetRCType() != RCType.Batch)
                {
                    continue;
                }
                var roleCount = collection.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    var role = collection.GetRoleByIndex(j);
                    // For example, roleId 17 gives 17 % 5 = 2, so the role is AI-driven while key
                    // 2 is in aiKeys.
                    if (aiKeys.Contains(role.roleId % 5))
                    {
                        if (!role.aiBrain.IsEnabled())
                        {
                            role.aiBrain.Enable();
                        }
                    }
                    else
                    {
                        if (role.aiBrain.IsEnabled())
                        {
                            role.aiBrain.Disable();
                        }
                    }
                }
            }
            #endregion
        }

		/// <summary>
		/// Linear search of the cache; on a miss it stores and returns "playerId@zoneId", for
		/// example 1001 and 3 give "1001@3".
		/// </summary>
		private string FormatAndCache(int _zondId, int _playerId)
		{
			for (int i = 0; i < keyPairStrings.Count; i++)
			{
				var keyPair = keyPairStrings[i];
				if (keyPair.zoneId == _zondId && keyPair.playerId == _playerId)
				{
					return keyPair.stringId;
				}
			}

			KeyPairString value = new KeyPairString();
			keyPairStrings.Add(value);
			value.zoneId = _zondId;
			value.playerId = _playerId;
			value.stringId = $"{_playerId}@{_zondId}";
			return value.stringId;
		}

		private KeyPairString GetPairString(string stringId)
		{
			for (int i = 0; i < keyPairStrings.Count; i++)
			{
				var keyPair = keyPairStrings[i];
				if (keyPair.stringId == stringId)
				{
					return keyPair;
				}
			}
			// Empty parts are dropped before counting: "1001@3" gives two parts, while "1001@"
			// gives one and "a@b@c" gives three, and both of the latter return null.
			var split = stringId.Split(new char[] { '@' }, System.StringSplitOptions.RemoveEmptyEntries);
			if (split.Length == 2)
			{
				KeyPairString value = new KeyPairString();
				keyPairStrings.Add(value);
				// The first part is playerId and the second is zoneId, mirroring FormatAndCache. A
				// non-numeric part makes int.Parse throw, and nothing in this method catches it.
				value.playerId = int.Parse(split[0]);
				value.zoneId = int.Parse(split[1]);
				value.stringId = stringId;
				return value;
			}
			return null;
		}
		#endregion
	}
}
