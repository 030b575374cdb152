/*
 * Pools BLCharacter objects so that roles reuse models instead of spawning new ones. AddCache
 * records, per edge name, which models will be needed, counting monsters by name.
 * GenCachedCharacter merges those per-edge lists and pre-spawns inactive characters under a
 * CachedRoot object. CreateNewCharacter takes a matching pooled character and rebinds it, or
 * spawns a fresh one. Recycle deactivates a character and puts it back in the pool. Monsters match
 * by name alone; other roles must also match zone, player and role type.
 */
using System.Collections.Generic;
using UnityEngine;
using Telderix.NewPk.Core;
using Telderix.UI;
using ElementType = Telderix.UI.ElementType;

namespace Telderix.NewPk.View
{
    //缓存模型信息
    public class CacheModelInfo
    {
        public string name;
        public int modelId;
        public RoleType roleType;
        public ElementType elementType;
        public int zoneId;
        public int playerId;
        /// <summary>
        /// How many characters GenCachedCharacter spawns for this entry.
        /// </summary>
        public int count;
        /// <summary>
        /// 0 when the role has no server data.
        /// </summary>
        public int reformLevel;
    }

    public class PkModelManager
    {
        //缓存的Character
        public List<Telderix.NewPk.View.BLCharacter> cachedCharacters = new List<BLCharacter>();

        // <路线名字,<模型缓存信息>>
        public Dictionary<string, List<CacheModelInfo>> cachedModelInfos = new Dictionary<string, List<CacheModelInfo>>();

        public PkModelManager()
        {
        }

        public static PkModelManager GetInstance()
        {
            return PkViewManager.GetInstance().pkModelManager;
        }

        /// <summary>
        /// 緩存模型信息
        /// </summary>
        /// <param name="roleViewer"></param>
        /// <param name="edgeName"></param>
        public void AddCache(RoleViewer roleViewer, string edgeName)
        {
            //包含这个路线
            if (cachedModelInfos.ContainsKey(edgeName))
            {
                // The edge is already known, so the role joins that edge's list.
                List<CacheModelInfo> infos = cachedModelInfos[edgeName];
                CacheModelInfo info = null;
                // Only monsters merge by name. For example, two goblins on one edge give one entry
                // with count 2, while two non-monster roles always give two entries with count 1
                // each.
                if (roleViewer.role.GetRoleType() == RoleType.Monster)
                {
                    info = GetInfoByName(infos, roleViewer.role.name);
                }

                if (info != null) //已经存在这种怪物，计数+1
                {
                    info.count += 1;
                }
                else //缓存里面没有这个怪物数据，添加这个怪物模型缓存数据
                {
                    infos.Add(new CacheModelInfo()
                    {
                        name = roleViewer.role.name,
                        modelId = roleViewer.role.GetModelId(),
                        roleType = roleViewer.role.GetRoleType(),
                        elementType = roleViewer.GetElementType(),
                        zoneId = roleViewer.zoneId,
                        playerId = roleViewer.playerId,
                        count = 1,
                        reformLevel = roleViewer.role.GetDataFromServer() != null
                            ? roleViewer.role.GetDataFromServer().reformLevel : 0
                    });
                }
            }
            else //不包含这个路线，添加这个怪物的模型缓存数据
            {
                // First role seen for this edge: a new list is started with one entry.
                cachedModelInfos
                    .Add(edgeName, new List<CacheModelInfo>()
                    {
                        new CacheModelInfo()
                        {
                            name = roleViewer.role.name,
                            modelId = roleViewer.role.GetModelId(),
                            roleType = roleViewer.role.GetRoleType(),
                            elementType = roleViewer.GetElementType(),
                            zoneId = roleViewer.zoneId,
                            playerId = roleViewer.playerId,
                            count = 1,
                            reformLevel = roleViewer.role.GetDataFromServer() != null
                                ? roleViewer.role.GetDataFromServer().reformLevel
                                : 0
                        }
                    });
            }
        }

        /// <summary>
        /// Returns the first entry with the same name that is also a Monster, or null.
        /// </summary>
        private CacheModelInfo GetInfoByName(List<CacheModelInfo> infos, string name)
        {
            for (int i = 0; i < infos.Count; i++)
            {
                CacheModelInfo info = infos[i];
                if (info.name == name && info.roleType == RoleType.Monster)
                {
                    return info;
                }
            }

            return null;
        }

        /// <summary>
        /// Merges all edges into one list. Monster counts take the maximum across edges, not the
        /// sum. For example, 3 goblins on edge A and 2 on edge B give one entry with count 3. The
        /// list holds the same objects as cachedModelInfos, so raising a count here also changes
        /// the stored per-edge entry.
        /// </summary>
        private List<CacheModelInfo> combineInfo()
        {
            List<CacheModelInfo> cacheModelInfos = new List<CacheModelInfo>();

            foreach (var kv in this.cachedModelInfos)
            {
                var mdoelInfos = kv.Value;
                for (int i = 0; i < mdoelInfos.Count; i++)
                {
                    CacheModelInfo modelInfo = mdoelInfos[i];

                    CacheModelInfo cachedInfo = null;
                    if (modelInfo.roleType == RoleType.Monster)
                    {
                        // Only monsters are looked up, so other roles always reach the Add below.
                        cachedInfo = GetInfoByName(cacheModelInfos, modelInfo.name);
                    }

                    if (cachedInfo != null)
                    {
                        //角色相同
                        if (cachedInfo.roleType == RoleType.Monster) //是怪物
                        {
                            //怪物取最大值
                            if (cachedInfo.count < modelInfo.count)
                            {
                                cachedInfo.count = modelInfo.count;
                            }
                        }
                        else //非怪物
                        {
                            cachedInfo.count += modelInfo.count;
                        }
                    }
                    else
                    {
                        cacheModelInfos.Add(modelInfo);
                    }
                }
            }

            return cacheModelInfos;
        }

        /// <summary>
        /// Meant to run after the AddCache calls. Each call spawns the full merged set again
        /// without subtracting characters already pooled.
        /// </summary>
        public void GenCachedCharacter()
        {
            var cacheModelInfos = combineInfo();
            CreateNewInCache(cacheModelInfos);
        }

        public void CreateNewInCache(List<CacheModelInfo> models)
        {
            // Reuses an existing root object found by name, otherwise creates one.
            GameObject cachedRootGO = GameObject.Find("CachedRoot");

            if (cachedRootGO == null)
            {
                cachedRootGO = new GameObject("CachedRoot");
            }

            for (int i = 0; i < models.Count; i++)
            {
                CacheModelInfo modelInfo = models[i];
                // Spawns count characters for the entry. Each is parented under the root,
                // deactivated and added to the pool.
                for (int j = 0; j < modelInfo.count; j++)
                {
                    Telderix.NewPk.View.BLCharacter character = Spawner.GenCacheCharacter(modelInfo.name,
                        modelInfo.modelId, modelInfo.roleType, modelInfo.elementType, modelInfo.zoneId,
                        modelInfo.playerId, modelInfo.reformLevel);
                    character.transform.SetParent(cachedRootGO.transform);
                    character.gameObject.SetActive(false);
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log("创建缓存角色 ： " + character.name);
                    }

                    cachedCharacters.Add(character);
                }
            }
        }

        public Telderix.NewPk.View.BLCharacter CreateNewCharacter(RoleViewer roleViewer)
        {
            Telderix.NewPk.View.BLCharacter character = GetInCache(roleViewer);

            if (character != null) //拿到缓存进行复用
            {
                // A pooled character is rebound to the new viewer rather than recreated.
                character.Binding(roleViewer);
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("复用角色 ： " + character.name);
                }
            }
            else
            {
                // Nothing suitable is pooled, so a new character is spawned for the viewer.
                character = Spawner.GenCharacter(roleViewer);
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("创建角色 ： " + character.name);
                }
            }

            return character;
        }

        /// <summary>
        /// 缓存中拿对应的
        /// </summary>
        /// <param name="roleViewer"></param>
        /// <returns></returns>
        private Telderix.NewPk.View.BLCharacter GetInCache(RoleViewer roleViewer)
        {
            Telderix.NewPk.View.BLCharacter character = null;
            int index = -1;

            //怪物匹配名称
            if (roleViewer.role.GetRoleType() == RoleType.Monster)
            {
                // The loop does not break, so the last match wins. For example, goblins at indexes
                // 1 and 4 return index 4.
                for (int i = 0; i < cachedCharacters.Count; i++)
                {
                    if (cachedCharacters[i].name == roleViewer.role.name &&
                        cachedCharacters[i].roleType == RoleType.Monster)
                    {
                        character = cachedCharacters[i];
                        index = i;
                    }
                }
            }
            else //非怪物，需要匹配角色
            {
                for (int i = 0; i < cachedCharacters.Count; i++)
                {
                    if (cachedCharacters[i].name == roleViewer.role.name &&
                        cachedCharacters[i].zoneId == roleViewer.zoneId &&
                        cachedCharacters[i].playerId == roleViewer.playerId &&
                        cachedCharacters[i].roleType == roleViewer.role.GetRoleType())
                    {
                        character = cachedCharacters[i];
                        index = i;
                    }
                }
            }

            if (index >= 0)
            {
                // Removed from the pool so the same character cannot be handed out twice.
                cachedCharacters.RemoveAt(index);
            }

            return character;
        }

        public void Recycle(Telderix.NewPk.View.BLCharacter character)
        {
            // Ignores null characters and characters without a GameObject. Others are hidden and
            // made available to GetInCache again.
            if (character != null && character.gameObject != null)
            {
                character.gameObject.SetActive(false);
                cachedCharacters.Add(character);
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("回收角色 ： " + character.name);
                }
            }
        }
    }
}
