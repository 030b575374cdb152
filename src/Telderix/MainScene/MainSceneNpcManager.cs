/*
 * A scene singleton that holds the main scene's NPC definitions and spawns, updates, looks up and
 * removes their scene objects. Init builds the definition array from the NPC table and spawns each
 * resident NPC at its configured coordinates straight away. Task steps spawn other NPCs later
 * through CreateNpc and remove them with DestroyNpc. Each MainSceneNpc is a shared definition
 * whose npcSceneInfo is set while it is spawned, and npcsInScene lists the NPCs that GenerateNpc
 * spawned. Clicks on spawned NPCs come back through OnMainSceneNpcClicked, which filters them by
 * UI overlap and by distance to the player.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.MainScene
{
    public class MainSceneNpcManager : GecaoMonoBehaviourSingleton4UnityScene<MainSceneNpcManager>
    {
        private MainSceneNpc[] mainSceneNpcs;
        private Transform npcNodeRoot;
        /// <summary>
        /// Extra reach in world units, added to the NPC's body radius when deciding whether a click
        /// is close enough.
        /// </summary>
        private readonly float clickDistance = 5;
        /// <summary>
        /// The NPC with this id is spawned with an empty name and with all its renderers disabled.
        /// </summary>
        private readonly int invisibleNpcId = 65;
        private readonly List<MainSceneNpc> npcsInScene = new List<MainSceneNpc>();

        /// <summary>
        /// Returns the live list, not a copy, so callers see NPCs appear and disappear as they are
        /// spawned and destroyed.
        /// </summary>
        public List<MainSceneNpc> NpcsInScene
        {
            get
            {
                return this.npcsInScene;
            }
        }

        protected override void Init()
        {
            base.Init();

            var list2 = new List<MainSceneNpc>();

            try
            {
                // 初始化npc列表
                var list1 = TbasetaskNpc4ProtoArrayCsvHelper.GetList();

                for (int i = 0; i < list1.Count; i++)
                {
                    TbasetaskNpc4Proto npc4Proto = list1[i];

                    MainSceneNpc mainSceneNpc = new MainSceneNpc()
                    {
                        npcId = npc4Proto.npcId,
                        npcName = npc4Proto.npcName,
                        npcModel = npc4Proto.npcModel,
                        npcType = (MainSceneNpcType)npc4Proto.npcType,
                    };

                    // 生成常住NPC
                    if (mainSceneNpc.npcType == MainSceneNpcType.ResidentRole)
                    {
                        // A resident NPC without usable coordinates is skipped by continue: it is
                        // neither spawned nor added to the definition array, so FindNpc cannot
                        // find it.
                        if (string.IsNullOrEmpty(npc4Proto.npcCoordinate))
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogErrorFormat("Npc {0} 缺失npcCoordinate字段", npc4Proto.npcId);
                            }

                            continue;
                        }

                        // The coordinate string holds x, z and yaw: [12, 30, 90] places the NPC at
                        // (12, 0, 30), turned 90 degrees about Y. Values after the third are
                        // ignored.
                        float[] npcCoordinate4Floats = npc4Proto.npcCoordinate.ToSingleArray();

                        if (npcCoordinate4Floats.Length < 3)
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogErrorFormat("Npc {0} npcCoordinate字段数量不对", npc4Proto.npcId);
                            }

                            continue;
                        }

                        this.GenerateNpc(mainSceneNpc, new Vector3(npcCoordinate4Floats[0], 0, npcCoordinate4Floats[1]), new Vector3(0, npcCoordinate4Floats[2], 0));
                    }

                    list2.Add(mainSceneNpc);
                }

                // The array is assigned only after the whole table has been processed; an
                // exception before this point is logged and the assignment is skipped.
                this.mainSceneNpcs = list2.ToArray();
            }
            catch (Exception ex)
            {
                Debug.LogError((string.Format("{0}|Init出错", typeof(MainSceneNpcManager).Name)));
                Debug.LogException(ex);
            }
        }
        protected override void OnRelease()
        {
            base.OnRelease();

            this.npcsInScene.Clear();
        }

        private void Update()
        {
            this.DoUpdate();
        }

        public void DoUpdate()
        {
            // Each frame updates only the spawned NPCs, meaning those with scene info.
            for (int i = 0; i < this.mainSceneNpcs.Length; i++)
            {
                MainSceneNpc mainSceneNpc = this.mainSceneNpcs[i];
                if (mainSceneNpc.npcSceneInfo != null)
                { 
                    mainSceneNpc.DoUpdate();
                }
            }
        }

        /// <summary>
        /// Spawns the shared definition for id and returns that same object, so later lookups see
        /// its npcSceneInfo.
        /// </summary>
        public MainSceneNpc CreateNpc(int id, Vector3 position, Vector3 euler)
        {
            MainSceneNpc npc = this.FindNpc(id);
            this.GenerateNpc(npc, position, euler);
            return npc;
        }

        public void DestroyNpc(int id)
        {
            MainSceneNpc npc = FindNpc(id);
            // Does nothing for an unknown NPC or one that is not spawned, so a second call for the
            // same id does nothing.
            if(npc != null && npc.npcSceneInfo != null)
            {
                // Before the object is destroyed, a feedback effect named after the model is
                // spawned at the NPC's last position and rotation.
                string effectObjectName = string.Format("effect_feedback_{0}", npc.npcModel);
                GameObject gameObject = ResEffectManager.Instance.Instiantiate(effectObjectName, npc.npcSceneInfo.npcTransform.position, npc.npcSceneInfo.npcTransform.rotation, null);

                UnityEngine.Object.Destroy(npc.npcSceneInfo.npcGameObject);
                // Clearing the scene info marks the NPC as despawned, so DoUpdate and the other
                // checks skip it.
                npc.npcSceneInfo = null;
                this.npcsInScene.Remove(npc);
            }
        }

        public MainSceneNpc FindNpc(int id)
        {
            // Linear search that returns the first NPC with a matching id, or null.
            for(int i = 0; i < this.mainSceneNpcs.Length; i++)
            {
                MainSceneNpc npc = mainSceneNpcs[i];
                if(npc.npcId == id)
                {
                    return npc;
                }
            }

            return null;
        }

        public bool IsPlayerNearToNpc(MainSceneNpc npc, float distance)
        {
            CaltariaMainSceneManager caltariaMainSceneManager = CaltariaMainSceneManager.InstanceWithNotCreate;

            if(caltariaMainSceneManager != null)
            {
                SimpleCharacter player = caltariaMainSceneManager.player;

                if(player != null)
                {
                    // Distance is measured on the ground plane with Y zeroed: with a body radius
                    // of 0.5 and a distance of 5, a player up to 5.5 units away counts as near. It
                    // reads scene info, so the NPC must be spawned.
                    if(Vector3.Distance(player.cachedTransform.position.ZeroY(), npc.npcSceneInfo.npcTransform.position.ZeroY()) <= npc.npcSceneInfo.character.BodyFacadeRadius + distance)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void GenerateNpc(MainSceneNpc npc, Vector3 position, Vector3 euler)
        {
            bool isNpcInvisible = npc.npcId == this.invisibleNpcId;

            var character = SimpleCharacter.GetMainSceneCharacter(npc.npcId, SimpleCharacter.Identity.Npc);

            // If the NPC's own model fails to load, the character for id 50 is used instead. If
            // that also fails, the NPC stays unspawned and is not added to npcsInScene.
            if(character == null)
            {
                if(BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("加载不到模型" + npc.npcId + "|" + npc.npcName);
                }

                character = SimpleCharacter.GetMainSceneCharacter(50, SimpleCharacter.Identity.Npc);
            }

            if (character == null)
            {
                npc.npcSceneInfo = null;
                return;
            }

            character.SetPositionWithGrounded(position);
            character.cachedTransform.eulerAngles = euler;

            PCNut.ReplaceShaderNoL(character, 0);

            // Every spawned NPC is parented under a single root, which GetNpcRoot creates the
            // first time it is needed.
            character.cachedTransform.SetParent(this.GetNpcRoot());

            NpcHeadView headView = HeadViewManager.Instance.CreateOnModel<NpcHeadView>(character.modelGo, npc.npcModel);

            headView.SetContent(isNpcInvisible ? string.Empty : npc.npcName);

            var mainSceneNpcController = character.cachedGameObject.AddComponent<MainSceneNpcController>();

            mainSceneNpcController.npc = npc;

            // Clicks on the model go to the manager first, so the UI and distance filters run
            // before the NPC's own handler.
            mainSceneNpcController.Clicked += this.OnMainSceneNpcClicked;

            if (isNpcInvisible)
            {
                MainSceneShadowManager.Instance.RemovShadow(character);

                var characterRenderers = character.GetComponentsInChildren<Renderer>();

                for(int i = 0; i < characterRenderers.Length; i++)
                {
                    characterRenderers[i].enabled = false;
                }
            }

            // For this one model, the animators are turned off and the body radius and controller
            // shape are enlarged.
            if(npc.npcModel == "effect_mofang_scene10")
            {
                var animators = character.GetComponentsInChildren<Animator>();
                for(int i = 0; i < animators.Length; i++)
                {
                    animators[i].enabled = false;
                }

                character.bodyRadius = 1.2f;
                character.cachedController.center = new Vector3(0, 1.5f, 0);
                character.cachedController.height = 3;
            }

            // The scene info is assigned last, after the character is fully set up, and only then
            // is the NPC listed as in the scene.
            npc.npcSceneInfo = new NpcSceneInfo()
            {
                character = character,
                npcGameObject = character.cachedGameObject,
                npcTransform = character.cachedTransform,
                animator = character.cachedAnimator,
                headView = headView,
            };

            this.npcsInScene.Add(npc);
        }

        private Transform GetNpcRoot()
        {
            if(this.npcNodeRoot == null)
            {
                GameObject npcRoot = new GameObject("NpcRoot");
                this.npcNodeRoot = npcRoot.transform;
            }

            return this.npcNodeRoot;
        }

        private void OnMainSceneNpcClicked(MainSceneNpc npc)
        {
            // Clicks made while CheckUguiOver reports the pointer over UI are dropped.
            if (CaltariaMainSceneManager.Instance.CheckUguiOver())
            {
                return;
            }

            if(this.IsPlayerNearToNpc(npc, this.clickDistance))
            {
                npc.OnClicked();
            }
        }
    }
}
