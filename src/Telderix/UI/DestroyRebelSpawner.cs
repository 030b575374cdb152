/*
 * Spawns the rebel enemies in the scene when OnRetrievedEnemyList fires. A coroutine reads the
 * enemy list from DestroyRebelManager and creates a character for each entry with a nonzero seqId.
 * It places each one at the server's born position, or at a random point from the scene's
 * BornRegion components, and keeps it in enemyDict by seqId. Spawns are spaced 0.1 seconds apart,
 * and once the loop ends the preloaded models are released from ResModelManager. DestroyRebelUtil
 * spreads the random points over the regions by their percentages.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using System.Collections.Generic;
using UnityEngine;
using Telderix.Common;
using Telderix.Net;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.greens.util;
using System;

namespace Telderix.UI
{
    /// <summary>
    /// 剿灭叛军Spawner,PK场景敌人的Spawner
    /// 优先使用后台下发的位置,如位置不可达,则再使用随机分配的位置
    /// </summary>
    public class DestroyRebelSpawner : net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelSpawner>
    {
        /// <summary>
        /// Maps seqId to the spawned object. An existing entry with the same seqId is destroyed and
        /// removed before the new one is added, so Add never meets a duplicate key.
        /// </summary>
        private readonly Dictionary<int, GameObject> enemyDict = new Dictionary<int, GameObject>();
        BornRegion[] bornRegions;
        protected override void Init()
        {
            // Regions are gathered once here; BornRegion objects that appear later are not used.
            bornRegions = FindObjectsOfType<BornRegion>();
            CaltariaUnityEventManager.AddListener(DestroyRebelEvents.OnRetrievedEnemyList, OnRetrievedEnemyList);
        }

        protected override void OnRelease()
        {
            CaltariaUnityEventManager.RemoveListener(DestroyRebelEvents.OnRetrievedEnemyList, OnRetrievedEnemyList);
        }

        private void OnRetrievedEnemyList()
        {
            SpawnEnemies();
        }

        [ContextMenu("Spawn Enemy")]
        void SpawnEnemies()
        {
            StartCoroutine(SpawnEnemyByDelay());
        }

        System.Collections.IEnumerator SpawnEnemyByDelay()
        {
            // Each spawn run creates its own container to parent that run's characters.
            GameObject enemyContainer = new GameObject() { name = "EnemyContainer" };

            var enemies = DestroyRebelManager.Instance.GetEnemyList();
            int count = 0;
            int serverEnemiesCount = enemies.enemies.Count;
            // Random points are made for every entry, including those skipped with seqId 0, so
            // randomPositions[i] always lines up with enemy index i.
            var randomPositions = DestroyRebelUtil.GetRandomBornPos(bornRegions, serverEnemiesCount);
            for (int i = 0; i < serverEnemiesCount; i++)
            {
                var enemy = enemies.enemies[i];
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log(string.Format("<color=green>Create for {0} {1} {2}</color>", enemy.seqId, enemy.enemyName, enemy.mechaId));
                }
                // Entries with seqId 0 are skipped and not counted in the total.
                if (enemy.seqId == 0)
                {
                    continue;
                }
                count++;
                var seqId = enemy.seqId;

                SimpleCharacter character = SimpleCharacter.GetCharacterFromRoleTable(enemy.mechaId, SimpleCharacter.Identity.Enemy);
                if (character)
                {
                    character.cachedTransform.SetParent(enemyContainer.transform);

                    Vector3 tmpPos = Vector3.zero;
                    // A null or (0,0,0) bornPos means no server position. A server position that
                    // SetPositionWithGrounded rejects also falls back to the random point.
                    if (enemy.bornPos == null || (enemy.bornPos.x == 0 && enemy.bornPos.y == 0 && enemy.bornPos.z == 0))
                    {
                        tmpPos = randomPositions[i];
                        character.SetPositionWithGrounded(tmpPos);
                    }
                    else
                    {
                        tmpPos = new Vector3(enemy.bornPos.x, enemy.bornPos.y, enemy.bornPos.z);
                        if (!character.SetPositionWithGrounded(tmpPos))
                        {
                            tmpPos = randomPositions[i];
                            character.SetPositionWithGrounded(tmpPos);
                        }
                    }
                    
                    // The cull-off flag comes from the row whose modelName matches the character;
                    // with no matching row it is 0.
                    var tap = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == character.cachedTransform.name);
                    int useCullOff = tap?.isCulloff ?? 0;
                    PCNut.ReplaceShaderNoL(character, useCullOff);
                    character.cachedTransform.localRotation = Quaternion.Euler(0, UnityEngine.Random.Range(0, 359), 0);
                    character.cachedGameObject.name = seqId.ToString();
                    // These enemies run at half their table speed.
                    character.runSpeed *= 0.5f;
                }
                if (enemyDict.ContainsKey(seqId))
                {
                    DestroyMechaById(seqId);
                }
                if (!character)
                {
                    continue;
                }

                AddActorNameView(character.cachedAnimator.gameObject, enemy);

                enemyDict.Add(seqId, character.cachedGameObject);
                // One spawn every 0.1 seconds, so 20 enemies take about 2 seconds; skipped entries
                // and failed character loads do not wait.
                yield return new WaitForSeconds(0.1f);
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat("<color=yellow>------------- Total Mechas: {0} ------------ </color>", count);
            }


            {
                // 释放预加载模型
                var preLoadMechas = DestroyRebelManager.Instance.GetPreLoadMechas();
                // Preloaded models are released only after every character has been created from
                // them.
                for (int i = 0; i < preLoadMechas.Count; i++)
                {
                    int mechaID = preLoadMechas[i];
                    var fi = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(mechaID);
                    if (!string.IsNullOrEmpty(fi.assetName))
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.Release(fi.assetName);
                    }
                }
            }
        }

        /// <summary>
        /// The seqId must be present in enemyDict; the Dictionary indexer throws
        /// KeyNotFoundException otherwise.
        /// </summary>
        public void DestroyMechaById(int seqId)
        {
            Destroy(enemyDict[seqId]);
            enemyDict.Remove(seqId);
        }

        void AddActorNameView(GameObject actor, DestroyRebelEnemyEntity enemyEntity)
        {
            var view = HeadViewManager.CreateOnModelByMechaId<RebelNameView>(actor, enemyEntity.mechaId);
            view.SetContent(enemyEntity);
        }
    }
    public static class DestroyRebelUtil
    {
        /// <summary>
        /// Each region except the last gets floor(percent × 0.01 × sumCount) points, capped at
        /// maxCount. The last region keeps adding until resultIndex fills the array, so it takes
        /// whatever slots remain. With 10 points and regions of 30% (max 2) and 50% (max 10), the
        /// first gets min(3,2) = 2, the second 5 and the last the remaining 3. With no regions,
        /// every point stays at Vector3.zero.
        /// </summary>
        public static Vector3[] GetRandomBornPos(BornRegion[] bornRegions, int sumCount)
        {
            var results = new Vector3[sumCount];
            int bornedCount = 0;
            int resultIndex = 0;
            for (int i = 0; i < bornRegions.Length; i++)
            {
                var csv = bornRegions[i];
                int countInRegion = 0;
                if (i == bornRegions.Length - 1)
                {
                    countInRegion = sumCount - bornedCount;
                }
                else
                {
                    countInRegion = Mathf.Min(Mathf.FloorToInt(csv.percent * 0.01f * sumCount), csv.maxCount);
                }

                for (int x = 0; x < countInRegion; x++)
                {
                    if (resultIndex < results.Length)
                    {
                        // The point is uniform over the region's x/z footprint around its center,
                        // at the center's height.
                        results[resultIndex] = csv.center + new Vector3(UnityEngine.Random.Range(-csv.size.x * 0.5f, csv.size.x * 0.5f), 0, UnityEngine.Random.Range(-csv.size.z * 0.5f, csv.size.z * 0.5f));
                        resultIndex++;
                    }
                }
            }
            return results;
        }
    }
}
