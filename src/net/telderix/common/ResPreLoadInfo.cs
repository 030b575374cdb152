/*
 * Describes what to load before a scene is shown: a map id and map table, id arrays for roles,
 * teammates, opponents, rebels, NPCs and sounds, model names and extra resource paths. The arrays
 * default to empty and mapId to -1, so an untouched instance lists nothing. GetPlayerIDs merges
 * the character id arrays into one list without duplicates, and FillEnterFightData copies the map
 * fields from an EnterFightData.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.common
{
    /// <summary>
    ///     需要预加载的资源的信息
    /// </summary>
    public class ResPreLoadInfo
    {
        /// <summary>
        ///     需要加载的地图ID
        /// </summary>
        public int mapId = -1;

        /// <summary>
        ///     需要提前加载的角色
        /// </summary>
        public int[] roleIds = new int[] { };

        /// <summary>
        ///     需要加载的场景对象模型
        /// </summary>
        public string[] pkObjectModels = new string[] { };

        /// <summary>
        ///     我方队友
        /// </summary>
        public int[] teammateIds = new int[]{ };

        /// <summary>
        ///     NPC
        /// </summary>
        public int[] npcIds = new int[] { };

        /// <summary>
        ///     npc章节对应的音效
        /// </summary>
        public int[] soundIds = new int[] { };

        /// <summary>
        ///     对方英雄
        /// </summary>
        public int[] vsHeros = new int[] { };

        /// <summary>
        ///     反抗军角色
        /// </summary>
        public int[] rebelHeros = new int[] { };

        /// <summary>
        ///     地图配置
        /// </summary>
        public TresGoblinmap4Proto mapTable = null;

        // 通过配置获取的资源，不属于地图资源，例如冰晶角色，跨服战角色
        public List<string> resList = new List<string>();

        // 获取预加载的角色ID集合
        /// <summary>
        /// m_roleIds
        /// </summary>
        /// <returns></returns>
        public int[] GetPlayerIDs()
        {
            // Merges in the order roleIds, vsHeros, teammateIds, rebelHeros and keeps the first
            // occurrence of each id: roleIds {1,2} and vsHeros {2,3} give {1,2,3}. npcIds,
            // soundIds and pkObjectModels are not included. Contains scans the list, so the cost
            // grows with the square of the id count. Setting any of the four arrays to null makes
            // this throw.
            var tempList = new List<int>();
            // roleList
            for (var i = 0; i < roleIds.Length; i++)
            {
                var temp = roleIds[i];
                if (!tempList.Contains(temp)) tempList.Add(temp);
            }
            // m_vsHeroIds
            for (var i = 0; i < vsHeros.Length; i++)
            {
                var temp = vsHeros[i];
                if (!tempList.Contains(temp)) tempList.Add(temp);
            }
            // teamMatesIDList
            for (var i = 0; i < teammateIds.Length; i++)
            {
                var temp = teammateIds[i];
                if (!tempList.Contains(temp)) tempList.Add(temp);
            }
            // rebelIDList
            for (var i = 0; i < rebelHeros.Length; i++)
            {
                var temp = rebelHeros[i];
                if (!tempList.Contains(temp)) tempList.Add(temp);
            }
            return tempList.ToArray();
        }

        /// <summary>
        /// Copies only the map id and map table; the id arrays and resList keep their current
        /// contents.
        /// </summary>
        public void FillEnterFightData(EnterFightData enterFightData)
        {
            mapId = enterFightData.mapId;
            mapTable = enterFightData.mapTable;
        }
    }
}
