/*
 * Sets up and drives the visual side of a PK battle scene. It turns the logic layer's role
 * collections into viewer objects and spawned characters, starts the camera, animator, UI, shadow,
 * trap and other sub-managers, and ticks all of them from OnUpdate. OnStart is a coroutine that
 * runs its setup steps in a fixed order, yielding a frame between most of them, and later steps
 * read what earlier ones built: first the current player ids, then the role viewers, then the
 * player AI that SetAutoFight switches on or off. The list of RoleCollectionViewer objects is the
 * shared state; the lookup methods search it front to back and return the first match. OnUpdate
 * needs OnStart to have created the player AI before it runs.
 */
using Telderix.NewPk.View;
using UnityEngine;
using System.Collections;
using Telderix.NewPk.Core;
using Telderix.UI;
using System.Collections.Generic;
using net.telderix.utils;
using net.telderix.common;

namespace Telderix.NewPk.View
{

    public class PkViewManager
    {
        public ViewTime viewTime = new ViewTime();
        /// <summary>
        /// Together with playerId, this identifies the local player's collection. Lookups compare
        /// it with a viewer's zoneId, and compare playerId with the viewer's collectionId.
        /// </summary>
        private int playerZoneId;
        private int playerId;
        public PkUIManager pkUIManager = new PkUIManager();
        /// <summary>
        /// When its bossCamera is present, that camera can take over a whole frame in OnUpdate.
        /// </summary>
        public PkCameraManager pkCameraManager = new PkCameraManager();//bosss战的时候
        public PkBottleViewManager pkBottleViewManager = new PkBottleViewManager();
        public PkTrapViewManager pkTrapViewManager = new PkTrapViewManager();
        public PkAnimatorManager pkAnimatorManager = new PkAnimatorManager();
        public PkParticleManager pkParticleManager = new PkParticleManager();
        public PkShadowManager pkShadowManager = new PkShadowManager();
        public PkLubiaoManager pkLubiaoManager = new PkLubiaoManager();
        public PkModelManager pkModelManager = new PkModelManager();
        public RoleViewer crtBoss = null;
        /// <summary>
        /// AddRoleCollectionViewer fills this list in creation order. Every lookup below walks it
        /// from the front and returns the first match, so the order decides which entry wins when
        /// several match.
        /// </summary>
        private List<RoleCollectionViewer> roleCollectionViewers = new List<RoleCollectionViewer>();
        /// <summary>
        /// OnUpdate ticks each entry with scaled time, in list order, near the end of the frame.
        /// </summary>
        public List<BLMoveGuideTargetView> moveGuideTargetViews = new List<BLMoveGuideTargetView>();
        /// <summary>
        /// Stays null until InitGuangQuan finds and instantiates its prefab; OnUpdate checks for
        /// null before ticking it.
        /// </summary>
        public BLJiaoxiaguangquan guangQuanFollow;//基于下方角色的那种光圈

        public BLBulletViewer bulletViewer = new BLBulletViewer();
        public BLTraperView traperView = new BLTraperView();

        public SceneViewer sceneViewer = new SceneViewer();

        /// <summary>
        /// TryInitRenmaBattleSpaceManager creates this only when a switchable collection holds an
        /// assistant with the Renma summon passive. Otherwise it stays null, and OnUpdate skips it.
        /// </summary>
        public RenmaBatttleSpaceManager renmaBatttleSpaceManager;

        /// <summary>
        /// Creates nothing. It returns the instance held by the PkSceneManager scene singleton, so
        /// static callers, including GetRoleViewerBy, reach whichever manager that scene object
        /// owns.
        /// </summary>
        public static PkViewManager GetInstance()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.pkViewManager;
        }
 

        /// <summary>
        /// SetPlayerAi builds this from the current role viewer's role. Both aiEnable and OnUpdate
        /// use it, so both need SetPlayerAi to have run first.
        /// </summary>
        private AIBrain4Player aiBrain4Player;

        /// <summary>
        /// The setter refreshes the brain's role reference before enabling or disabling it, so a
        /// role changed since construction is picked up. The getter only reports the brain's own
        /// enabled state.
        /// </summary>
        public bool aiEnable
        {
            set
            {
                aiBrain4Player.UpdateRoleRef();
                if ( value == true )
                {
                    aiBrain4Player.Enable();
                }
                else
                {
                    aiBrain4Player.Disable();
                }
            }
            get
            {
                return aiBrain4Player.IsEnabled();
            }
        }

        /// <summary>
        /// A coroutine: nothing runs until a coroutine runner iterates it. Most steps sit inside
        /// their own try/catch, so a sub-manager that throws is logged and the remaining steps
        /// still run. Each yield return null hands control back, which spreads the work over
        /// several frames.
        /// </summary>
        public IEnumerator OnStart(int crtZoneId, int crtPlayerId)
        {
            // Must come first, because GetCrtRoleViewer, which SetPlayerAi and InitGuangQuan use,
            // finds the player by these ids.
            SetCrtPlayer(crtZoneId, crtPlayerId);

            // The shadow step has no yield between its start and end times, so its logged figure
            // covers only the OnStart call. Figures are written only when file logging is enabled.
            long startTime = TimeUtil.currentTimeMillis();
            try
            {
                pkShadowManager.OnStart();
            }
            catch ( System.Exception ex)
            {
                Debug.LogError("pkShadowManager.OnStart|" + ex.ToString());
            }


            long endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - pkShadowManager.OnStart|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            // From this step on, the end time is taken after a yield, so the logged figure
            // includes waiting for the next frame. For example, 3 ms of work followed by a 16 ms
            // frame logs about 19 ms.
            startTime = TimeUtil.currentTimeMillis();
            // base
            yield return null;
            // Builds the role viewers for every collection and then the cached characters;
            // SetPlayerAi, the UI and InitGuangQuan read these viewers later.
            InitRoleViewers();
            try
            {
            }
            catch ( System.Exception ex)
            {
                Debug.LogError("InitRoleViewers|" + ex.ToString());
            }
            yield return null;

            endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - InitRoleViewers|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            startTime = TimeUtil.currentTimeMillis();

            try
            {
                // Needs the viewers from InitRoleViewers, because it takes the current player's
                // first role viewer. It must also come before SetAutoFight, whose aiEnable setter
                // uses the brain created here.
                SetPlayerAi();

            }catch(System.Exception ex)
            {
                Debug.LogError("SetCrtPlayer|" + ex.ToString());
            }

            yield return null;
            

            endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - SetCrtPlayer|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            startTime = TimeUtil.currentTimeMillis();

            try
            {
                pkCameraManager.OnStart();
            }
            catch (System.Exception ex)
            {
                Debug.LogError("pkCameraManager.OnStart|" + ex.ToString());
            }

            yield return null;

            endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - pkCameraManager.OnStart|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            startTime = TimeUtil.currentTimeMillis();

            try
            {
                pkAnimatorManager.OnStart();
            }
            catch (System.Exception ex)
            {
                Debug.LogError("pkAnimatorManager.OnStart|" + ex.ToString());
            }


            yield return null;


            


            endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - pkAnimatorManager.OnStart|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            startTime = TimeUtil.currentTimeMillis(); ;

            pkUIManager.OnStart();//一定得去到   依赖上面得Role初始化结束
            try
            {
            }
            catch ( System.Exception ex)
            {
                Debug.LogError("pkUIManager.OnStart|" + ex.ToString());
            }                                         

           
            yield return null;


            endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - pkUIManager.OnStart|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            startTime = TimeUtil.currentTimeMillis();
            try
            {
                //guangQuan
                InitGuangQuan();
            }
            catch ( System.Exception ex)
            {
                Debug.LogError("InitGuangQuan|" + ex.ToString());
            }

            yield return null;

            endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - InitGuangQuan|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            startTime = TimeUtil.currentTimeMillis();
            try
            {
                // These two calls share one try, so if pkLubiaoManager.OnStart throws,
                // SetAutoFight is skipped as well.
                pkLubiaoManager.OnStart();

                SetAutoFight();
            }
            catch(System.Exception ex)
            {
                Debug.LogError("pkLubiaoManager & SetAutoFight|" + ex.ToString());
            }

            endTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - pkLubiaoManager.OnStart|耗时：" + (endTime - startTime) + "|" + "Time.realtimeSinceStartup" + Time.realtimeSinceStartup);
            }


            // No yield follows the previous block, so the trap start, the sync loop and the Renma
            // setup all run in the same frame. The trap start has its own try, so it runs even
            // when the block before it threw.
            try
            {
                pkTrapViewManager.OnStart();
            }catch(System.Exception ex)
            {
                Debug.LogError("pkTrapViewManager & OnStart|" + ex.ToString());
            }

            // Calls SyncCoreRole on every role viewer of every collection, including fenshen and
            // assistant viewers. This happens only after the sub-managers above have started.
            for (int j = 0; j < roleCollectionViewers.Count; j++)
            {
                RoleCollectionViewer roleCollectionViewer = roleCollectionViewers[j];
                int roleViewerCount = roleCollectionViewer.GetRoleViewerCount();
                for (int i = 0; i < roleViewerCount; i++)
                {
                    RoleViewer roleViewer = roleCollectionViewer.GetRoleViewerByIndex(i);
                    roleViewer.SyncCoreRole();
                }
            }

            try
            {
                // Runs last, after the sync loop. It leaves renmaBatttleSpaceManager null when no
                // matching role exists.
                TryInitRenmaBattleSpaceManager();
            }catch(System.Exception ex)
            {
                Debug.LogError("pkTrapViewManager & OnStart|" + ex.ToString());
            }
        }

        /// <summary>
        /// Scans the logic layer's collections rather than the viewers, and only
        /// SwitchableRoleCollection instances. Each Assistant role that carries a
        /// RenmaZhaohuanBLPassiveSkill is added to one shared manager, which is created when the
        /// first such role is found. Example: two switchable collections with one qualifying
        /// assistant each produce one manager holding two roles; with no qualifying role, nothing
        /// is created.
        /// </summary>
        private void TryInitRenmaBattleSpaceManager()
        {
            int roleCollectionCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if ( roleCollection is SwitchableRoleCollection )
                {
                    //这里是个循环逻辑，正常应该是遍历，然后添加，然后最后触发激活
                    int roleCount = roleCollection.GetRoleCount();
                    for ( int roleIndex = 0; roleIndex < roleCount; roleIndex++ )
                    {
                        Role role = roleCollection.GetRoleByIndex(roleIndex);
                        if ( role.GetRoleType() == RoleType.Assistant )
                        {
                            RenmaZhaohuanBLPassiveSkill renmaZhaohuanBLPassiveSkill = role.GetRenmaZhaohuanBLPassiveSkill();
                            if ( renmaZhaohuanBLPassiveSkill != null )
                            {
                                if ( renmaBatttleSpaceManager == null )
                                {
                                    renmaBatttleSpaceManager = new RenmaBatttleSpaceManager();
                                }
                                
                                renmaBatttleSpaceManager.AddRole(role);

                                //说明是人马在pk场景中，需要去添加一个renmaBatttleSpaceManager
                            }

                        }
                        
                    }
                }
            }
            // Started once, after the whole scan, so it begins with every qualifying role already
            // added.
            if ( renmaBatttleSpaceManager != null)
            {
                renmaBatttleSpaceManager.OnStart();
            }
        }

        /// <summary>
        /// Reads the fight class name from the logic manager and asks the game manager's
        /// autoFightInfo for the auto-fight flag stored under that name. It applies the flag
        /// through aiEnable, so the player AI must already exist.
        /// </summary>
        public void SetAutoFight()
        {
            string fightClassName = PkLogicManager.GetInstance().fightClass.GetFightClassName();
            aiEnable = GecaoshoulieGameManager.Instance.autoFightInfo.GetAutoFightInfo(fightClassName);
        }

        /// <summary>
        /// Loads the ring prefab from Resources, instantiates it and initialises its
        /// BLJiaoxiaguangquan component. When the prefab is missing, nothing happens and
        /// guangQuanFollow stays null.
        /// </summary>
        private void InitGuangQuan()
        {

            GameObject guangqaunBase = Resources.Load<GameObject>("forClient/BLJiaoxiaguangquan");
            if (guangqaunBase != null)
            {
                GameObject guangQuanGameObject = GameObject.Instantiate(guangqaunBase);

                if (guangQuanGameObject != null)
                {
                    guangQuanFollow = guangQuanGameObject.GetComponent<BLJiaoxiaguangquan>();
                    guangQuanFollow.Initial();

                    RoleViewer roleViewer = GetCrtRoleViewer();
                    // Doubles the ring for a BOSS player role. For example, a prefab at scale (1,
                    // 1, 1) becomes (2, 2, 2).
                    if ( roleViewer.role.GetRoleType() == RoleType.BOSS )
                    {
                        guangQuanFollow.transform.localScale = guangQuanFollow.transform.localScale * 2;
                    }
                }
            }

        }



        /// <summary>
        /// Creates viewers for every logic collection in index order. It then has pkModelManager
        /// build the characters that GenCachedRoles queued with AddCache, in one pass once all
        /// collections are known.
        /// </summary>
        private void InitRoleViewers()
        {
            int roleCollectionCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int j = 0; j < roleCollectionCount; j++)
            {
                RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(j);
                GenCachedRoles(roleCollection);
            }
            pkModelManager.GenCachedCharacter();
        }

        /// <summary>
        /// Builds one RoleCollectionViewer for a logic collection, parents its characters under a
        /// new GameObject named Player_ plus the collection id, and then registers the viewer.
        /// Roles of the special types listed below get a character straight away from a
        /// type-specific Spawner call, hidden with SetActive(false). Any other role is only queued
        /// in pkModelManager. Viewer order follows role order, with each role's fenshen directly
        /// after it and all assistants at the end. Example: roles [A with two fenshen, B] plus one
        /// assistant give A, A's two fenshen, B, then the assistant.
        /// </summary>
        public void GenCachedRoles(RoleCollection roleCollection)
        {
            RoleCollectionViewer roleCollectionViewer = new RoleCollectionViewer(roleCollection);

            int roleCount = roleCollection.GetRoleCount();

            GameObject roleCollectionGameObject = new GameObject("Player_" + roleCollection.collectionId);

            // Computed once per collection and passed to AddCache with every queued role.
            string edgeIdStr = roleCollection.GetEdgeTag().ToString();

            for (int i = 0; i < roleCount; i++)
            {
                Role role = roleCollection.GetRoleByIndex(i);


                // Each special branch follows the same steps: create the viewer, spawn, reparent
                // under the collection object, hide, set position and forward, set the parent
                // field, and add to the collection viewer.
                if (role.GetRoleType() == RoleType.Crystal || role.GetRoleType() == RoleType.EnergyColumn)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    BLCharacter character = Spawner.GenSpecialRoleCharacter(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    crrolViewer.parent = roleCollectionGameObject;
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.BuffBall)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
					BLCharacter character = Spawner.GetBuffBall(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    crrolViewer.parent = roleCollectionGameObject;
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.Agent)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    BLCharacter character = Spawner.GenEmptyRole(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    crrolViewer.parent = roleCollectionGameObject;
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.Bettery)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    // The Bettery branch is the only role-type branch that passes the role's
                    // position to the spawner.
                    BLCharacter character = Spawner.GenPaotai(crrolViewer, role.GetPosition());
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    crrolViewer.parent = roleCollectionGameObject;
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.Pet)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    BLCharacter character = Spawner.GenCharacter(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    crrolViewer.parent = roleCollectionGameObject;
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else
                {
                    RoleViewer roleViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());

                    // No character is spawned here. AddCache queues the viewer with the edge tag
                    // string, and InitRoleViewers calls GenCachedCharacter after all collections
                    // are done.
                    pkModelManager.AddCache(roleViewer, edgeIdStr);

                    roleViewer.InitPositionAndForward();
                    roleViewer.parent = roleCollectionGameObject;
                    roleCollectionViewer.AddRoleViewer(roleViewer);


                    // A null list means no fenshen. Each fenshen gets its own viewer in the same
                    // collection, spawned at its owner's position and hidden. Unlike the branches
                    // above, it is added to the collection viewer before InitPositionAndForward
                    // runs.
                    List<Fenshen> fenshen = role.GetFenshen();
                    if (fenshen != null)
                    {
                        for (int j = 0; j < fenshen.Count; j++)
                        {
                            Fenshen fsDo = fenshen[j];
                            RoleViewer fenshenViewer = new RoleViewer(fsDo, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, fsDo.GetModelId());

                            BLCharacter character = Spawner.GenFenshen(fenshenViewer, role.GetPosition());
                            character.transform.SetParent(roleCollectionGameObject.transform);
                            character.gameObject.SetActive(false);
                            fenshenViewer.parent = roleCollectionGameObject;
                            roleCollectionViewer.AddRoleViewer(fenshenViewer);

                            fenshenViewer.InitPositionAndForward();
                        }
                    }

                }
            }

            // Assistants come from a list separate from the role list above. Each one gets an
            // empty-role character and is appended after every role viewer.
            int asserCount = 0;
            asserCount = roleCollection.GetAssistantCount();
            for (int i = 0; i < asserCount; i++)
            {
                Role role = roleCollection.GetAssistantByIndex(i);
                RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                BLCharacter character = Spawner.GenEmptyRole(crrolViewer);
                character.transform.SetParent(roleCollectionGameObject.transform);
                character.gameObject.SetActive(false);
                crrolViewer.InitPositionAndForward();
                crrolViewer.parent = roleCollectionGameObject;
                roleCollectionViewer.AddRoleViewer(crrolViewer);

            }


            // Registered only after all its viewers are added, so it shows up in lookups with its
            // role viewers already in place.
            AddRoleCollectionViewer(roleCollectionViewer);
        }

        //已下旧版本
        //判断RoleType，通过RoleType找到 Character ，找到其 Character 负责的initial
        public void InitRoleCollection(RoleCollection roleCollection)
        {
            RoleCollectionViewer roleCollectionViewer = new RoleCollectionViewer(roleCollection);

            int roleCount = roleCollection.GetRoleCount();
            long startTime = 0;
            long endTime = 0;


            GameObject roleCollectionGameObject = new GameObject("Player_" + roleCollection.collectionId);
            for (int i = 0; i < roleCount; i++)
            {
                Role role = roleCollection.GetRoleByIndex(i);


                if (role.GetRoleType() == RoleType.Crystal || role.GetRoleType() == RoleType.EnergyColumn)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    BLCharacter character = Spawner.GenSpecialRoleCharacter(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.BuffBall)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
					BLCharacter character = Spawner.GetBuffBall(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.Agent)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    BLCharacter character = Spawner.GenEmptyRole(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.Bettery)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    BLCharacter character = Spawner.GenPaotai(crrolViewer, role.GetPosition());
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else if (role.GetRoleType() == RoleType.Pet)
                {
                    RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    BLCharacter character = Spawner.GenCharacter(crrolViewer);
                    character.transform.SetParent(roleCollectionGameObject.transform);
                    character.gameObject.SetActive(false);
                    crrolViewer.InitPositionAndForward();
                    crrolViewer.parent = roleCollectionGameObject;
                    roleCollectionViewer.AddRoleViewer(crrolViewer);
                }
                else
                {
                    RoleViewer roleViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                    // Each sub-step is timed on its own and the log line includes the role's name,
                    // so a slow role shows which call took the time.
                    startTime = TimeUtil.currentTimeMillis();
                    BLCharacter character = Spawner.GenCharacter(roleViewer);
                    endTime = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                    {
                        BLDebug.Log2File("[PerformanceCounter] - Spawner.GenCharacter" + roleViewer.role.name + "|耗时：" + (endTime - startTime) + "| realtimeSinceStartup" + Time.realtimeSinceStartup);
                    }

                    startTime = TimeUtil.currentTimeMillis();
                    character.transform.SetParent(roleCollectionGameObject.transform);

                    character.gameObject.SetActive(false);

                    endTime = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                    {
                        BLDebug.Log2File("[PerformanceCounter] - character.transform.SetParent" + roleViewer.role.name + "|耗时：" + (endTime - startTime) + "| realtimeSinceStartup" + Time.realtimeSinceStartup);
                    }

                    startTime = TimeUtil.currentTimeMillis();
                    roleCollectionViewer.AddRoleViewer(roleViewer);
                    endTime = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                    {
                        BLDebug.Log2File("[PerformanceCounter] - roleCollectionViewer.AddRoleViewer" + roleViewer.role.name + "|耗时：" + (endTime - startTime) + "| realtimeSinceStartup" + Time.realtimeSinceStartup);
                    }


                    startTime = TimeUtil.currentTimeMillis();
                    roleViewer.InitPositionAndForward();
                    endTime = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                    {
                        BLDebug.Log2File("[PerformanceCounter] - roleViewer.InitPositionAndForward" + roleViewer.role.name + "|耗时：" + (endTime - startTime) + "| realtimeSinceStartup" + Time.realtimeSinceStartup);
                    }


                    startTime = TimeUtil.currentTimeMillis();
                    roleViewer.SyncAnimationSpeed();
                    endTime = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                    {
                        BLDebug.Log2File("[PerformanceCounter] - roleViewer.SyncAnimationSpeed" + roleViewer.role.name + "|耗时：" + (endTime - startTime) + "| realtimeSinceStartup" + Time.realtimeSinceStartup);
                    }


                    startTime = TimeUtil.currentTimeMillis();

                    List<Fenshen> fenshen = role.GetFenshen();
                    if (fenshen != null)
                    {
                        for (int j = 0; j < fenshen.Count; j++)
                        {
                            Fenshen fsDo = fenshen[j];
                            RoleViewer fenshenViewer = new RoleViewer(fsDo, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, fsDo.GetModelId());

                            // Fenshen are spawned at the owner role's position and hidden, as in
                            // GenCachedRoles, but without setting the viewer's parent field.
                            BLCharacter fsCharacter = Spawner.GenFenshen(fenshenViewer, role.GetPosition());
                            fsCharacter.transform.SetParent(roleCollectionGameObject.transform);
                            fsCharacter.gameObject.SetActive(false);
                            roleCollectionViewer.AddRoleViewer(fenshenViewer);

                            fenshenViewer.InitPositionAndForward();
                        }
                    }

                    endTime = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                    {
                        BLDebug.Log2File("[PerformanceCounter] - role.GetFenshen" + roleViewer.role.name + "|耗时：" + (endTime - startTime) + "| realtimeSinceStartup" + Time.realtimeSinceStartup);
                    }
                }
            }

            //当前佣兵混在非state中去了
            int asserCount = 0;
            // Assistants are handled as in GenCachedRoles, with empty-role characters appended
            // after the ordinary roles, but the viewer's parent field is not set.
            asserCount = roleCollection.GetAssistantCount();
            for (int i = 0; i < asserCount; i++)
            {
                Role role = roleCollection.GetAssistantByIndex(i);
                RoleViewer crrolViewer = new RoleViewer(role, roleCollectionViewer, roleCollection.zoneId, roleCollection.collectionId, role.GetModelId());
                BLCharacter character = Spawner.GenEmptyRole(crrolViewer);
                character.transform.SetParent(roleCollectionGameObject.transform);
                character.gameObject.SetActive(false);
                crrolViewer.InitPositionAndForward();
                roleCollectionViewer.AddRoleViewer(crrolViewer);
            }

            AddRoleCollectionViewer(roleCollectionViewer);
        }

        /// <summary>
        /// Called once per frame. deltaTime follows the game time scale, and unscaleDeltaTime does
        /// not. The ProfileSample begin and end must stay paired.
        /// </summary>
        public void OnUpdate(float deltaTime, float unscaleDeltaTime)
        {
            // If the boss camera exists and its update returns true, the sample is closed and the
            // rest of the view update is skipped for that frame. Roles, UI, particles and
            // everything below then receive no tick.
            ProfileSample.BeginSample("PkViewManager.OnUpdate");
            if ( pkCameraManager.bossCamera != null )
            {
                if ( pkCameraManager.bossCamera.OnUpdate(deltaTime) )
                {
                    ProfileSample.EndSample();
                    return;
                }
            }

            // Null unless OnStart found a Renma setup.
            if ( renmaBatttleSpaceManager != null )
            {
                renmaBatttleSpaceManager.OnUpdate(deltaTime);
            }
            
            

            // The UI, camera, shadow and pkLubiaoManager tick with unscaled time; roles,
            // animators, particles, AI, traps, bullets and head views use scaled time. For
            // example, at time scale 0 a frame passes deltaTime 0 but an unscaleDeltaTime of about
            // 0.016, so only the first group keeps moving.
            pkUIManager.OnUpdate(unscaleDeltaTime);
            // Role collections update in the order they were added.
            for (int i = 0; i < roleCollectionViewers.Count; i++)
            {
                roleCollectionViewers[i].OnUpdate(deltaTime);
            }

            pkCameraManager.OnUpdate(unscaleDeltaTime);
            pkAnimatorManager.OnUpdate(deltaTime);
            pkParticleManager.OnUpdate(deltaTime);
            pkShadowManager.OnUpdate(unscaleDeltaTime);

            // Needs SetPlayerAi to have run, because the brain is created there.
            aiBrain4Player.OnUpdate(deltaTime);

            pkLubiaoManager.OnUpdate(unscaleDeltaTime);    

            pkBottleViewManager.OnUpdate(deltaTime);    

            if (guangQuanFollow != null)
            {
                guangQuanFollow.OnUpdate(deltaTime);
            }

            pkTrapViewManager.OnUpdate(deltaTime);

            traperView.OnUpdate(deltaTime);//需要再好好考虑考虑，太多和timescale有关的逻辑，会导致realease期间的多状态切换和表现之间的谢谢不知道
            bulletViewer.OnUpdate(deltaTime);

            for ( int i = 0; i < moveGuideTargetViews.Count; i++ )
            {
                moveGuideTargetViews[i].OnUpdate(deltaTime);
            }

            // Head views are driven from here with scaled time, after all role and effect updates.
            HeadViewManager.Instance.DriveUpdateByCustomTimeEnvironement(deltaTime);

            ProfileSample.EndSample();
        }

        
        

        /// <summary>
        /// Appends without checking for duplicates. If the same zone and collection id are added
        /// twice, GetRoleCollectionViewerById keeps returning the first copy.
        /// </summary>
        public void AddRoleCollectionViewer(RoleCollectionViewer roleCollectionViewer)
        {
            roleCollectionViewers.Add(roleCollectionViewer);
        }

        public int GetRoleCollectionViewerCount()
        {
            return roleCollectionViewers.Count;
        }

        /// <summary>
        /// Returns null instead of throwing for an index outside 0..Count-1. With three viewers,
        /// both -1 and 3 give null.
        /// </summary>
        public RoleCollectionViewer GetRoleCollectionViewerByIndex(int index)
        {
            if (0 <= index && index < roleCollectionViewers.Count)
            {
                return roleCollectionViewers[index];
            }
            return null;
        }

        /// <summary>
        /// Linear search in which both ids must match; returns null when nothing matches.
        /// </summary>
        public RoleCollectionViewer GetRoleCollectionViewerById(int zoneId, int collectionId)
        {
            int collectionViewerCount = roleCollectionViewers.Count;
            for (int i = 0; i < collectionViewerCount; i++)
            {
                RoleCollectionViewer collectionViewer = roleCollectionViewers[i];
                if (collectionViewer.zoneId == zoneId && collectionViewer.collectionId == collectionId)
                {
                    return collectionViewer;
                }
            }
            return null;

        }

        /// <summary>
        /// A reused buffer returned by GetRoleCollectionViewerByEdgeTag and cleared on every call.
        /// </summary>
        List<RoleCollectionViewer> targetRoleCollectionViewer = new List<RoleCollectionViewer>();

        /// <summary>
        /// Only BatchRoleCollection viewers are considered. The returned list is the shared field,
        /// so a second call empties and refills a list the caller may still hold; copy it if it
        /// must outlive the next call.
        /// </summary>
        public List<RoleCollectionViewer> GetRoleCollectionViewerByEdgeTag(EdgeTag tag)
        {
            targetRoleCollectionViewer.Clear();
            int collectionViewerCount = roleCollectionViewers.Count;
            for (int i = 0; i < collectionViewerCount; i++)
            {
                RoleCollectionViewer collectionViewer = roleCollectionViewers[i];
                if ( collectionViewer.thisRoleCollection is BatchRoleCollection )
                {
                    if (collectionViewer.thisRoleCollection.GetEdgeTag() == tag)
                    {
                        targetRoleCollectionViewer.Add(collectionViewer);
                    }
                }
             
            }

            return targetRoleCollectionViewer;
        }

        /// <summary>
        /// Finds the role's collection viewer through the scene singleton rather than this
        /// instance, then finds the viewer by role id within it. Either miss is logged as an error
        /// and returns null, so callers must handle null.
        /// </summary>
        public RoleViewer GetRoleViewerBy(Role role)
        {
            RoleCollectionViewer collectionV = PkViewManager.GetInstance().GetRoleCollectionViewerById(role.roleCollection.zoneId, role.roleCollection.collectionId);
            if (collectionV == null)
            {
                BLDebug.LogError("走到这里是不允许，找不到目标|zoneid=" + role.roleCollection.zoneId + "|playerId=" + role.roleCollection.collectionId);
                return null;
            }
            RoleViewer roleViewer = collectionV.GetRoleViewerByRoleId(role.roleId);
            if (roleViewer == null)
            {
                BLDebug.LogError("走到这里是不允许，找不到目标|zoneid=" + role.roleCollection.zoneId + "|playerId=" + role.roleCollection.collectionId + "|roleId=" + role.roleId);
                return null;
            }
            return roleViewer;
        }


        /// <summary>
        /// Only stores the ids. Nothing is looked up until a GetCrt method runs.
        /// </summary>
        public void SetCrtPlayer(int zId, int pId)
        {
            playerZoneId = zId;
            playerId = pId;
        }

        /// <summary>
        /// Each call creates a new brain for the current player's first role, replacing any earlier
        /// one.
        /// </summary>
        public void SetPlayerAi()
        {
            RoleViewer roleViewer = GetCrtRoleViewer();
            aiBrain4Player = new AIBrain4Player(roleViewer.role);
        }

        /// <summary>
        /// pId is compared with the stored player id, which the lookups treat as a collection id.
        /// </summary>
        public bool IsCrtPlayer(int zId, int pId)
        {
            return (playerZoneId == zId && playerId == pId);
        }

        /// <summary>
        /// Asks the camera manager's own singleton, not the pkCameraManager field. Returns false
        /// when there is no boss camera, and its IsPlaying flag otherwise.
        /// </summary>
        public bool IsBossShowTime()
        {
            if (PkCameraManager.GetInstance().bossCamera == null)
            {
                return false;
            }
            return PkCameraManager.GetInstance().bossCamera.IsPlaying;
        }

        /// <summary>
        /// Returns null when no viewer matches the stored ids, for example before SetCrtPlayer or
        /// before the viewers are built.
        /// </summary>
        public RoleCollection GetCrtRoleCollection()
        {
            RoleCollectionViewer roleCollectionViewer = GetRoleCollectionViewerById(playerZoneId, playerId);
            if (roleCollectionViewer != null)
            {
                return roleCollectionViewer.thisRoleCollection;
            }
            return null;
        }

        public RoleCollectionViewer GetCrtRoleCollectionViewer()
        {
            return GetRoleCollectionViewerById(playerZoneId, playerId);
        }

        /// <summary>
        /// Returns the first viewer whose logic collection has the given type, or null if there is
        /// none.
        /// </summary>
        public RoleCollectionViewer GetRoleCollectionViewerByType(RoleCollectionType roleCollectionType)
        {
            int roleCollectionViewerCount = roleCollectionViewers.Count;
            for (int i = 0; i < roleCollectionViewerCount; i++)
            {
                RoleCollectionViewer roleCollectionViewer = roleCollectionViewers[i];
                if ( roleCollectionViewer.thisRoleCollection.collectionType == roleCollectionType )
                {
                    return roleCollectionViewer;
                }
            }

            return null;
        }

        /// <summary>
        /// Asks the collection for its main role, which is a separate call from GetCrtRoleViewer's
        /// first viewer. Requires the current player's collection viewer to exist.
        /// </summary>
        public Role GetCrtRole()
        {
            RoleCollection collection = GetCrtRoleCollection();
            return collection.GetMainRole();
        }

        /// <summary>
        /// Takes the current collection viewer's first role viewer; both the AI brain and the
        /// ring's boss check use it. Requires the current collection viewer to exist.
        /// </summary>
        public RoleViewer GetCrtRoleViewer()
        {
            RoleCollectionViewer collectionV = GetCrtRoleCollectionViewer();
            return collectionV.GetFirstRoleViewer();
        }

        /// <summary>
        /// Returns the collection viewer that holds the first role viewer of the given type. Unless
        /// includeInactive is true, collections whose state machine is not active and roles that
        /// are not visible are skipped. Example: collection 1 is inactive and holds a BOSS, while
        /// collection 2 is active with a visible BOSS. By default the result is collection 2; with
        /// includeInactive true it is collection 1.
        /// </summary>
        public RoleCollectionViewer GetRoleCollectionViewerInclude(RoleType roleType, bool includeInactive = false)
        {
            int collectionViewerCount = roleCollectionViewers.Count;
            for (int i = 0; i < collectionViewerCount; i++)
            {
                RoleCollectionViewer collectionViewer = roleCollectionViewers[i];

                //for batchcollection and normalcollection因为batch那种，除了其中的一个wave之外，其他都是stateMachine非激活态
                //激活态是针对整个collection，visible是针对collection里面某些role或者collection直接用的
                //激活态和visible的关系就是激活态是大集合，visible是小集合，interactive应该是走visible？
                //visible描述的是是否绘制的这个作用还比较强，未来如果有一个是interactive为false的，但是visible为true的情况，那么说明绘制成活生生的，但是也因为绘制了，
                //而且对player不可交互，有点像临时的怪物，仅仅只是保证游戏体验，角色各种专场动画的时候，踢到一些物体，这个可能在驱动的时候有奇妙的效果
                if (!includeInactive && collectionViewer.thisRoleCollection.stateMachine.IsActived() == false)
                {
                    continue;
                }

                int roleViewerCount = collectionViewer.GetRoleViewerCount();
                for (int j = 0; j < roleViewerCount; j++)
                {
                    RoleViewer roleViewer = collectionViewer.GetRoleViewerByIndex(j);
                    // Visibility is checked per role viewer, so an active collection can still be
                    // passed over when all its matching roles are hidden.
                    if (!includeInactive && roleViewer.role.stateMachine.IsVisible() == false)
                    {
                        continue;
                    }
                    if (roleViewer.role.GetRoleType() == roleType)
                    {
                        return collectionViewer;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Runs the same search with the same filters as GetRoleCollectionViewerInclude, but
        /// returns the matching role viewer itself, or null when none passes.
        /// </summary>
        public RoleViewer GetFirstRoleViewerBy(RoleType roleType, bool includeInactive = false)
        {
            int collectionViewerCount = roleCollectionViewers.Count;
            for (int i = 0; i < collectionViewerCount; i++)
            {
                RoleCollectionViewer collectionViewer = roleCollectionViewers[i];

                //for batchcollection and normalcollection因为batch那种，除了其中的一个wave之外，其他都是stateMachine非激活态
                //激活态是针对整个collection，visible是针对collection里面某些role或者collection直接用的
                //激活态和visible的关系就是激活态是大集合，visible是小集合，interactive应该是走visible？
                //visible描述的是是否绘制的这个作用还比较强，未来如果有一个是interactive为false的，但是visible为true的情况，那么说明绘制成活生生的，但是也因为绘制了，
                //而且对player不可交互，有点像临时的怪物，仅仅只是保证游戏体验，角色各种专场动画的时候，踢到一些物体，这个可能在驱动的时候有奇妙的效果
                if (!includeInactive && collectionViewer.thisRoleCollection.stateMachine.IsActived() == false)
                {
                    continue;
                }

                int roleViewerCount = collectionViewer.GetRoleViewerCount();
                for (int j = 0; j < roleViewerCount; j++)
                {
                    RoleViewer roleViewer = collectionViewer.GetRoleViewerByIndex(j);
                    if (!includeInactive && roleViewer.role.stateMachine.IsVisible() == false)
                    {
                        continue;
                    }
                    if (roleViewer.role.GetRoleType() == roleType)
                    {
                        return roleViewer;
                    }
                }
            }
            return null;
        }
    }

}
