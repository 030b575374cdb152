/*
 * Points a guide indicator from the current player's role toward the next goal, once per frame. On
 * a Bridge edge, it aims along a path to the next inactive Camp02 collection. Otherwise it aims at
 * the first active energy column in the Static collection, if that column is more than 20 units
 * away. Failing that, it aims at a Camp02 crystal collection when no other Camp02 collection is
 * inactive or active, if it is more than 15 units away. In every other case the guide is hidden.
 * Nothing happens if the guide prefab failed to load in OnStart.
 */
using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk.View
{
    public class PkLubiaoManager
    {
        private BLGuider guider;
        private bool adjusted4BossFightType = false;

        /// <summary>
        /// Path corners from the last FindPath call, or null when there is no bridge target.
        /// </summary>
        private Vector3[] cornors;

        public PkLubiaoManager()
        {
        }

        public static PkLubiaoManager GetInstance()
        {
            return PkViewManager.GetInstance().pkLubiaoManager;
        }

        public void OnStart()
        {
            // If the resource is missing, guider stays null and OnUpdate does nothing.
            var obj = Resources.Load("Lubiao/BLGuider");
            if (obj)
            {
                var go = GameObject.Instantiate<GameObject>(obj as GameObject);
                guider = go.GetComponent<BLGuider>();
            }
        }

        public void OnUpdate(float deltaTime)
        {
            if (guider != null)
            {
                RoleCollectionViewer nextCollection = GetNextRoleCollecionViewer();
                if (nextCollection != null)
                {
                    guider.Enable(true);
                    RoleViewer curViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
                    // Plans a path from the viewer's ground point to the target collection's
                    // centre.
                    cornors = AIHelper.FindPath(curViewer.groundPoint, nextCollection.thisRoleCollection.center);

                    // Aims at cornors[1], the first point after the start, so the guide follows
                    // the path around obstacles instead of pointing straight. FindPath must return
                    // at least two points.
                    guider.OnUpdate(deltaTime, curViewer.groundPoint, cornors[1]);
                }
                else
                {
                    cornors = null;
                    var staticCollection = PkLogicManager
                                .GetInstance()
                                .GetRoleCollectionByType(RoleCollectionType.Static);
                    if (staticCollection != null)
                    {
                        // The type of the first role alone decides whether the Static collection
                        // is treated as energy columns.
                        if (staticCollection.GetRoleByIndex(0).GetRoleType() == RoleType.EnergyColumn)
                        {
                            var viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
                            Role targetColumn = null;

                            for (var i = 0; i < staticCollection.GetRoleCount(); i++)
                            {
                                var role = staticCollection.GetRoleByIndex(i);
                                
                                // Only the first active column counts. If it lies within 20 units,
                                // for example 12 away, targetColumn stays null and the guide hides
                                // even if other columns are active.
                                if (role.stateMachine.IsActived())
                                {
                                    if (20 < (role.GetPosition() - viewer.role.GetPosition()).magnitude)
                                    {
                                        targetColumn = role;
                                    }

                                    break;
                                }
                            }

                            if (targetColumn != null)
                            {
                                guider.Enable(true);
                                // Scales the guide by the config value for boss or mecha,
                                // depending on the viewer's role type.
                                if (!adjusted4BossFightType)
                                {
                                    if (viewer.role.GetRoleType() == RoleType.BOSS)
                                    {
                                        guider.transform.localScale =
                                            Vector3.one * ConfigData.GetInstance().gameSet.bottleGuider_boss_scale;
                                    }
                                    else
                                    {
                                        guider.transform.localScale =
                                            Vector3.one * ConfigData.GetInstance().gameSet.bottleGuider_mecha_scale;
                                    }

                                    // Moves the first child 7 units forward in the guide's local
                                    // space.
                                    var point = guider.transform.GetChild(0);
                                    if (point)
                                    {
                                        point.localPosition = Vector3.forward * 7f;
                                    }
                                }

                                guider.OnUpdate(deltaTime, viewer.groundPoint, targetColumn.GetPosition());
                            }
                            else
                            {
                                guider.Enable(false);
                            }
                        }
                        else
                        {
                            guider.Enable(false);
                        }
                    }
                    else
                    {
                        var crystalCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.Crystal);
                        if (crystalCollection != null)
                        {
                            //水晶战场本人一民3个小宇宙全部被摧毁引导线

                            if (crystalCollection.collectionType == RoleCollectionType.Camp02)
                            {
                                // show stays true only if every other Camp02 collection is neither
                                // inactive nor active.
                                bool show = true;
                                
                                // j holds the collection count and ind is the index.
                                for (int j = PkLogicManager.GetInstance().GetRoleCollectionCount(), ind = 0;
                                     ind < j;
                                     ind++)
                                {
                                    var otherCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(ind);
                                    if (otherCollection.collectionType == RoleCollectionType.Camp02 && otherCollection !=crystalCollection)
                                    {
                                        if (otherCollection.stateMachine.IsInactive() || otherCollection.stateMachine.IsActived())
                                        {
                                            show = false;
                                        }
                                    }
                                }

                                if (show)
                                {
                                    RoleViewer viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
                                    // Distance is measured from the role's position, not from the
                                    // ground point used as the guide's origin.
                                    if (15 < (viewer.role.GetPosition() - crystalCollection.center).magnitude)
                                    {
                                        guider.Enable(true);
                                        guider.OnUpdate(deltaTime, viewer.groundPoint, crystalCollection.center);
                                    }
                                    else
                                    {
                                        guider.Enable(false);
                                    }
                                }
                                else
                                {
                                    guider.Enable(false);
                                }
                            }
                            else
                            {
                                guider.Enable(false);
                            }
                        }
                        else
                        {
                            guider.Enable(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first Camp02 collection viewer whose collection is inactive, but only while
        /// the current edge tag is Bridge. Otherwise it returns null.
        /// </summary>
        private RoleCollectionViewer GetNextRoleCollecionViewer()
        {
            EdgeTag crtEdgeTag = PkEdgeManager.GetInstance().GetCrtEdgeTag();
            if (crtEdgeTag == EdgeTag.Bridge)
            {
                PkViewManager instance = PkViewManager.GetInstance();
                for (int i = instance.GetRoleCollectionViewerCount(), ind = 0; ind < i; ind++)
                {
                    RoleCollectionViewer collectionViewer = instance.GetRoleCollectionViewerByIndex(ind);
                    if (collectionViewer.thisRoleCollection.collectionType == RoleCollectionType.Camp02 &&
                        collectionViewer.thisRoleCollection.stateMachine.IsInactive())
                    {
                        return collectionViewer;
                    }
                }
            }

            return null;
        }
    }
}
