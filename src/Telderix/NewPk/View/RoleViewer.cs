/*
 * Binds one logical combat role to its Unity model and keeps the two in step each frame. The
 * constructor pulls names, icons, shadow radius, star level and boss health-bar count from config
 * tables by role type and fight type. OnActive creates and places the model once. OnUpdate then
 * drives shader time, syncs position, facing and animation speed from the logic role, and shows or
 * hides the model and its health bar by visibility and fight phase. It also exposes HP, shield,
 * mana and skill cooldown values for the UI, plus per-state attack, skill and hit audio.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using Telderix.Common;
using net.telderix.utils;
using Telderix.UI;
using ElementType = Telderix.UI.ElementType;

namespace Telderix.NewPk.View
{
    /// <summary>
    /// One viewer exists per role; it is owned by a RoleCollectionViewer and reads the Role's state
    /// each frame without writing it back.
    /// </summary>
    public class RoleViewer
    {
        /// <summary>
        /// Material instances filled by InitMatsNeedDrive; OnUpdate writes the accumulated time
        /// into each of them every frame.
        /// </summary>
        private List<Material> _mats = new List<Material>();
        public GameObject parent;
        /// <summary>
        /// Seconds accumulated from OnUpdate deltas since this viewer was created, fed to the
        /// shaders as a time value.
        /// </summary>
        float _time = 0f;
        RoleCollectionViewer _collectionViewer;
        Role _role;
        public int zoneId;
        public int playerId;
        SkillCollectionViewer _skillCollectionViewer;
        /// <summary>
        /// Height of the role the last time SyncPosition moved the model; a change here forces a
        /// fresh ground probe even if the role did not move sideways.
        /// </summary>
        public float rootHeight;
        public float shadowRadius;
        public string longName;
        public string shortName;
        public string headIcon=string.Empty;
        public string nickName=string.Empty;
        public BLCharacter character;
        public List<BLEffecting> effectingFlags = new List<BLEffecting>();
        public CaltariaAudio audio;
        public BLGhostEffect ghostEffect;
        public BLHPView hpView;
        public BLHideWeapon hideWeapon = new BLHideWeapon();
        public BLPKUIBuffBar hpBuffBar;
        public BLPKUIBuffBar uiBuffBar;
        // 技能特效位置节点
        public BLPkEffectNode pkEffectNode;
        public BLSkillCamera skillCamera;
        //星级
        public int starLevel;

        private string _damageEffect = string.Empty;
        /// <summary>
        /// Default of 1 stays for every role and fight type that InitData does not match; only
        /// boss-like roles in the listed fight types replace it from config.
        /// </summary>
        private int _bloodVolume = 1;

        /// <summary>
        /// Makes the model creation and setup in OnActive run only once, even though SyncCoreRole
        /// may call OnActive on every frame during the init phases.
        /// </summary>
        private bool firstActive = true;
        public BLAreaView areaView;
        public BLAreaCenter areaCenter;
        /// <summary>
        /// _role must be set before InitData runs, because InitData reads role type, name and
        /// server data through it; the skill viewer comes last so it receives a fully set up
        /// viewer.
        /// </summary>
        public RoleViewer(Role role, RoleCollectionViewer roleCollectionViewer, int zoneId, int playerId, int modelId)
        {
            _role = role;
            InitData(zoneId, playerId, modelId);
            _collectionViewer = roleCollectionViewer;
            _skillCollectionViewer = new SkillCollectionViewer(this);
        }
        public int roleId
        {
            get
            {
                return _role.roleId;
            }
        }
        public RoleCollectionViewer collectionViewer
        {
            get
            {
                return _collectionViewer;
            }
        }
        public Role role
        {
            get
            {
                return _role;
            }
        }
        public SkillCollectionViewer skillCollectionViewer
        {
            get
            {
                return _skillCollectionViewer;
            }
        }
        /// <summary>
        /// Cached ground point under the role, refreshed by OnActive, SyncPosition, the
        /// ResetGroundPoint overloads, and by a visible sibling in a Switchable collection.
        /// </summary>
        Vector3 _groundPoint;
        public Vector3 groundPoint
        {
            get
            {
                return _groundPoint;
            }
        }
        public string damageEffect
        {
            get
            {
                return _damageEffect;
            }
        }
        public int bloodVolume
        {
            get
            {
                return _bloodVolume;
            }
        }
        /// <summary>
        /// Looks up the model action config row whose modelName equals the role name; only when
        /// modelGhostEnable is 1 does it reuse or add a BLGhostEffect on the model, left disabled
        /// so OnUpdate skips it until something enables it. Needs character to be set, so it runs
        /// only after the model exists in OnActive.
        /// </summary>
        private void InitGhost()
        {
            TmodelActionreqinfo4Proto a = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == role.name);
            if (a != null && a.modelGhostEnable == 1)
            {
                ghostEffect = character.gameObject.GetComponent<BLGhostEffect>();
                if (ghostEffect == null)
                {
                    ghostEffect = character.gameObject.AddComponent<BLGhostEffect>();
                }
                ghostEffect.enabled = false;
            }
        }
        /// <summary>
        /// Name of the hit sound picked at random in StartPlayAudio, kept so EndPlayAudio stops the
        /// same clip that was started.
        /// </summary>
        string gethitAudioName = string.Empty;
        /// <summary>
        /// Collects every material of every renderer under go, including inactive children'
        /// renderers only if GetComponentsInChildren finds them by default rules;
        /// Renderer.materials hands back per-renderer instances, so later SetFloat calls affect
        /// this model alone. Calling it twice adds the materials again.
        /// </summary>
        public void InitMatsNeedDrive(GameObject go)
        {
            Renderer[] aRenderers = go.GetComponentsInChildren<Renderer>();
            for (int aIe = 0; aIe < aRenderers.Length; aIe++)
            {
                Material[] aMaterials = aRenderers[aIe].materials;
                for (int aIe1 = 0; aIe1 < aMaterials.Length; aIe1++)
                {
                    _mats.Add(aMaterials[aIe1]);
                }
            }
        }
        /// <summary>
        /// Applies only in BOSS and TEAM fights and only to Mecha roles: the mecha health bar gets
        /// this player's chat emotion data and shown emotion view, hides its bar for the local
        /// player, and if the current controlled role is a BOSS an extra head marker is added above
        /// this mecha.
        /// </summary>
        private void InitHpViewInfo()
        {
            FightType aFightType = PkLogicManager.GetInstance().fightClass.GetFightType();
            if (aFightType == FightType.BOSS || aFightType == FightType.TEAM)
            {
                if (role.GetRoleType() == RoleType.Mecha)
                {
                    // The cast yields null when the bound bar is not a mecha bar, and the chat
                    // emotion setup is then skipped while the head marker may still be added.
                    BLMechaHPView mechaHp = hpView as BLMechaHPView;
                    if (mechaHp != null)
                    {
                        mechaHp.SetDataForChatEmotionSubView(new ChatEmotionSubView.Data
                        {
                            playerId = this.playerId,
                            zoneId = this.zoneId
                        });
                        mechaHp.ShowChatEmotionSubView();

                        mechaHp.HideHpBarIfIamMyself();
                    }
                    if (PkViewManager.GetInstance().GetCrtRole().GetRoleType() == RoleType.BOSS)
                    {
                        GenHeadView4Mecha();
                    }
                }
            }
        }
        /// <summary>
        /// A non-null bar is re-activated through HeadViewManager and linked back to this viewer. A
        /// null bar is rebuilt via Spawner only for Monster roles; for other types the current
        /// hpView field is left as it was.
        /// </summary>
        public void BindHpView(BLHPView hpView)
        {
            if (hpView != null)
            {
                this.hpView = hpView;
                GecaoMonoBehaviourSingleton4UnityScene<HeadViewManager>.Instance.Reactive(hpView);
                this.hpView.BindingRoleViewer(this);
            }
            else
            {
                if (role.GetRoleType() == RoleType.Monster)
                {
                    Debug.LogError("初始化创建的血条为空，重新创建！|role.name" + role.name+ "|zoneId"+zoneId+ "|playerId"+playerId);
                    // The rebuilt bar is stored on both this viewer and the character so both
                    // refer to the same object.
                    hpView = Spawner.InitHpView(character, role.name, role.GetRoleType(), GetElementType(), zoneId, playerId);
                    this.hpView = hpView;
                    character.hpView = hpView;
                    hpView.BindingRoleViewer(this);
                }
            }
        }
        /// <summary>
        /// Clears the hidden flag and activates the bar object; a no-op when no bar is bound.
        /// </summary>
        void ShowHpView()
        {
            if (hpView != null)
            {
                hpView.SetHiden(false);
                hpView.gameObject.SetActiveEfficiently(true);
            }
        }
        void HideHpView()
        {
            if (hpView != null)
            {
                hpView.SetHiden(true);
                hpView.gameObject.SetActiveEfficiently(false);
            }
        }
        /// <summary>
        /// Registers a shadow only for the seven enemy-like or mecha role types listed; other
        /// types, such as pets, get none from here.
        /// </summary>
        public void InitShadow()
        {
            if (_role.GetRoleType() == RoleType.BigMonster ||
                _role.GetRoleType() == RoleType.BOSS ||
                _role.GetRoleType() == RoleType.Fenshen ||
                _role.GetRoleType() == RoleType.Hostage ||
                _role.GetRoleType() == RoleType.Mecha ||
                _role.GetRoleType() == RoleType.Monster ||
                _role.GetRoleType() == RoleType.SmallBoss)
            {
                PkShadowManager.GetInstance().AddShadow(this);
            }
        }
        /// <summary>
        /// Called on disable and also from OnUpdate each frame while a Monster's HP is at or below
        /// 0.001.
        /// </summary>
        public void RemoveShadow()
        {
            PkShadowManager.GetInstance().RemovShadow(this);
        }
        /// <summary>
        /// Fills display data from config tables chosen by role type. Mecha and SmallBoss read the
        /// transformer table by modelId for icon and names; Monster, BigMonster and BOSS read the
        /// fight role table by asset name; Pet only gets a shadow radius. Every type then takes its
        /// hit effect from the fight role table keyed by role name. A missing row leaves the
        /// earlier value in place.
        /// </summary>
        public void InitData(int zoneId, int playerId, int modelId)
        {
            this.zoneId = zoneId;
            this.playerId = playerId;
            // nickName stays empty when the fight has no player entity for this zone and player
            // pair.
            PlayerFightEntity aPlayerFightEntity = PkLogicManager.GetInstance().fightClass.GetPlayerEntity(zoneId, playerId);
            if (aPlayerFightEntity != null)
            {
                nickName = aPlayerFightEntity.nickName;
            }
            MechaInfo4Fight aMechaInfo4Fight = role.GetDataFromServer();
            if (aMechaInfo4Fight != null)
            {
                starLevel = aMechaInfo4Fight.starLevel;
            }
            RoleType aRoleType = _role.GetRoleType();
            if (aRoleType == RoleType.Mecha ||
                aRoleType == RoleType.SmallBoss)
            {
                TtransformerPropertyinfo4Proto aMechaProto = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(modelId);
                if (aMechaProto != null)
                {
                    headIcon = aMechaProto.headIcon;
                    // longName joins title and name with no separator, while shortName is the name
                    // alone.
                    longName = aMechaProto.mechaTitle + aMechaProto.mechaName;
                    shortName = aMechaProto.mechaName;
                }
                TblfightRoleinfo4Proto aFightRoleInfoProto = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(s => s.assetName == _role.name);
                if (aFightRoleInfoProto != null)
                {
                    shadowRadius = aFightRoleInfoProto.shadowRadius;
                }

                FightType aFightType = PkLogicManager.GetInstance().fightClass.GetFightType();
                // In cross-server boss fights a Mecha or SmallBoss with a positive boss id takes
                // its bar count from the NPC table row for that id.
                if (aFightType == FightType.CROSS_SERVER_WAR_BOSS)
                {
                    int bossId = role.GetBossId();
                    if (0 < bossId)
                    {
                        TblfightNpcinfo4Proto bossProto = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(bossId);
                         _bloodVolume = bossProto.bloodVolume;
                    }
                }
            }
            else if (aRoleType == RoleType.Monster ||
                aRoleType == RoleType.BigMonster || 
                aRoleType == RoleType.BOSS)
            {
                // This NPC row is fetched but not read in this branch; the shown values come from
                // the fight role table row.
                TblfightNpcinfo4Proto aFightNpcInfoProto = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(modelId);
                TblfightRoleinfo4Proto aFightRoleInfoProto = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(s => s.assetName == _role.name);
                if (aFightRoleInfoProto != null)
                {
                    shadowRadius = aFightRoleInfoProto.shadowRadius;
                    headIcon = aFightRoleInfoProto.headIcon;
                    shortName = aFightRoleInfoProto.juesemingcheng;
                }
                // Bar count for a BOSS depends on fight type: most types read the NPC table by the
                // role's model id, BOSS fights match a row by role level, TRIAL reads the row
                // picked by the trial fight class, and any other type logs an error and keeps the
                // default of 1.
                if (aRoleType == RoleType.BOSS)
                {
                    FightType aFightType = PkLogicManager.GetInstance().fightClass.GetFightType();
                    switch (aFightType)
                    {
                        case FightType.NONE:
                        case FightType.PVE:
                        case FightType.ARRNA:
                        case FightType.EXPEDITION:
                        case FightType.GUARDBASE:
                        case FightType.TEAM:
                        case FightType.DESTROYREBEL:
                        case FightType.GUILD_BOSS:
                        case FightType.STAR_CRAFT_PLUNDER:// 星际抢夺战
                        case FightType.STAR_CRAFT_CAPTURE:// 星际采集
                        case FightType.GUILD_ROB:// 公会抢黄金
                            _bloodVolume = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(role.GetModelId()).bloodVolume;
                            break;
                        case FightType.BOSS:
                            // First row whose bossLevel equals the role level wins; with no match
                            // the bar count stays 1.
                            TimbigbossBossattribute4Proto timbigbossBossattribute = TimbigbossBossattribute4ProtoArrayCsvHelper.GetBy(proto => { return proto.bossLevel == role.GetRoleLevel(); });
                            if (timbigbossBossattribute != null)
                            {
                                _bloodVolume = timbigbossBossattribute.bloodVolume;
                            }
                            break;
                        case FightType.TRIAL:
                            TrailFightClass fightClass = PkLogicManager.GetInstance().fightClass as TrailFightClass;
                            TlimittestBossattribute4Proto pertyProto = TlimittestBossattribute4ProtoArrayCsvHelper.GetById(fightClass.GetBossAttrConfigId());
                            if (pertyProto != null)
                            {
                                _bloodVolume = pertyProto.bloodVolume;
                            }
                            break;
                        default:
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("不应该走到这里，肯定有参数填错了| fightType=" + aFightType);
                            }
                            break;
                    }
                }
            }
            else if (aRoleType == RoleType.Pet)
            {
                TpetPetinfo4Proto aPetProto = TpetPetinfo4ProtoArrayCsvHelper.GetById(modelId);
                if (aPetProto != null)
                {
                    shadowRadius = aPetProto.shadowRadius;
                }
            }
            // Runs for all role types after the type-specific branches, so every role with a
            // matching asset name gets a hit effect.
            TblfightRoleinfo4Proto aFightRoleInfo4Proto = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(s => s.assetName == _role.name);
            if (aFightRoleInfo4Proto != null)
            {
                _damageEffect = aFightRoleInfo4Proto.shoujiEffect;
            }
        }
        /// <summary>
        /// 只有活着才会执行
        /// </summary>
        public void OnActive()
        {
            //仅在首次激活的时候做初始化
            if (firstActive)
            {
                // Cleared before the setup runs, so a later call never repeats it even if a step
                // below throws.
                firstActive = false;
                //若模型不存在，初始化
                if (character == null)
                {
                    // Asks the model manager to build the model for this viewer; the code after
                    // this expects character to be assigned by that call.
                    PkModelManager.GetInstance().CreateNewCharacter(this);
                }
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("OnActive|firstActives|角色名字：" + role.name);
                }
                long aCurTime0 = TimeUtil.currentTimeMillis();
                // Without a parent the model stays wherever the model manager placed it in the
                // hierarchy.
                if (parent != null)
                {
                    character.transform.SetParent(parent.transform);
                }
                // Ghost, shadow and health bar setup all need the model, so they follow its
                // creation and parenting.
                InitGhost();
                InitShadow();
                InitHpViewInfo();
                // Only the viewer of the current Mecha or BOSS role gets the skill camera.
                if (IsCrtRoleViewer())
                {
                    BLSkillCamera.AddCamera4(this);
                }
                // The model is dropped to the detected ground under the logical position and
                // lifted by the role's current height, then turned to the logical facing.
                _groundPoint = ViewUtils.DetectGroundPoint(role.GetPosition());

                character.thisTransform.position = _groundPoint + Vector3.up * role.GetHeight();
                character.thisTransform.forward = role.GetForward();
                long aCurTime = TimeUtil.currentTimeMillis();
                if (BLDebug.isLog2FileEnable)
                {
                    BLDebug.Log2File("[PerformanceCounter] - InitShadow InitGhost InitHpView  物体：" + role.name + "|realtimeSinceStartup" + Time.realtimeSinceStartup);
                }
                // Scale is uniform: a bodyScale of 1.5 gives localScale (1.5, 1.5, 1.5).
                character.transform.localScale = Vector3.one * role.bodyScale;
                if (role.GetRoleType() == RoleType.Bettery)
                {
                    Spawner.InitPaotaiAudio(character.gameObject);
                }
            }
            // Outside the one-time block, so every call for a BigMonster or SmallBoss shows the
            // elite tip again.
            if (_role.GetRoleType() == RoleType.BigMonster || _role.GetRoleType() == RoleType.SmallBoss)
            {
                PkCameraManager.GetInstance().ShowPkTip(BLFightTip.TipType.Jingying, null);
            }
        }
        /// <summary>
        /// Always removes the shadow and hides the bar; the bar reference is dropped for every type
        /// except BuffBall. The model goes back to the model manager only for dead roles not of
        /// type Fenshen, Crystal, EnergyColumn or BuffBall, and only after its effect node stops
        /// all playing effects.
        /// </summary>
        public void OnDisabled()
        {
            RemoveShadow();
            HideHpView();
            if (role.GetRoleType() != RoleType.BuffBall)
            {
                hpView = null;
            }
            if ((role.stateMachine.IsDead() && role.GetRoleType() != RoleType.Fenshen && role.GetRoleType() != RoleType.Crystal && role.GetRoleType() != RoleType.EnergyColumn && role.GetRoleType() != RoleType.BuffBall) && 
                character != null && character.gameObject != null)
            {
                if (pkEffectNode != null)
                {
                    pkEffectNode.EndAllPlayedEffect();
                }
                PkModelManager.GetInstance().Recycle(character);
            }
        }
        /// <summary>
        /// Per-frame driver: render time first, then model sync with the logic role, then the
        /// attached helpers, and finally the shader time. UpdateRender reads _time before this
        /// frame's delta is added, so body renderers lag one delta behind the materials set at the
        /// end.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            UpdateRender();
            SyncCoreRole();
            for (int i = 0; i < effectingFlags.Count; i++)
            {
                effectingFlags[i].OnUpdate(deltaTime);
            }
            if (pkEffectNode != null)
            {
                pkEffectNode.OnUpdate(deltaTime);
            }
            // Publishes this viewer as the view-side current boss when the logic manager's current
            // boss is this role; nothing here clears it.
            if (PkLogicManager.GetInstance().crtBoss == role)
            {
                PkViewManager.GetInstance().crtBoss = this;
            }
            // A Monster with no HP value also reads as 0 here, so its shadow is removed as well.
            if (role.GetRoleType()==RoleType.Monster && GetNoramlizedHp()<=0.001f)
            {
                RemoveShadow();
            }
            if (hideWeapon!=null)
            {
                hideWeapon.OnUpdate(deltaTime);
            }
            if (skillCamera!=null)
            {
                skillCamera.OnUpdate(deltaTime);
            }
            if (ghostEffect != null && ghostEffect.enabled)
            {
                ghostEffect.OnUpdate(deltaTime);
            }
            if (areaView != null)
            {
                areaView.OnUpdate(deltaTime);
            }
            _time += deltaTime;
            for (int aIe = 0; aIe < _mats.Count; aIe++)
            {
                _mats[aIe].SetFloat("_ShaderTime", _time);
            }
        }
        /// <summary>
        /// Writes the accumulated time as _TimeUnscale on each body renderer's material; does
        /// nothing before the model exists.
        /// </summary>
        void UpdateRender()
        {
            if (character != null)
            {
                for (int aIe = 0; aIe < character.bodyRenders.Count; aIe++)
            {
                    Renderer tRenderer = character.bodyRenders[aIe];
                    if (tRenderer.material != null)
                {
                        tRenderer.material.SetFloat("_TimeUnscale", _time);
                    }
                }
            }
        }
        /// <summary>
        /// 根据物理表现和逻辑进行同步
        /// </summary>
        public void SyncCoreRole()
        {
            // During the fight, visibility of the logic role decides whether the model and its bar
            // are shown; outside the fight, only the init phases act, by activating the current
            // side's main mecha or boss.
            if (PkLogicManager.GetInstance().stateMachine.IsPkFighting())
            {
                if (role.stateMachine.IsVisible())
                {
                    if (character != null)
                    {
                        if (character.gameObject.activeSelf == false)
                        {
                            // While a hero close-up runs, a returning model stays inactive, yet
                            // its bar is still shown.
                            if (BLPKCamera.GetInstance().closeUpHero == false)
                            {
                                character.gameObject.SetActive(true);
                            }
                            ShowHpView();
                        }
                        // Position, facing and animation speed are synced only for a visible role
                        // with a model, once per frame.
                        SyncPosition();
                        SyncForward();
                        SyncAnimationSpeed();
                    }
                    else
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("没有模型|commanderId=" + role.roleCollection.collectionId + "|roleId=" + role.roleId + "|name=" + role.name);
                        }
                    }
                }
                else
                {
                    // The current controlled role's model is never hidden here, even when its
                    // logic role is invisible.
                    if ((IsCrtRoleViewer() == false) && character != null)
                    {
                        if (character.gameObject.activeSelf == true)
                        {
                            character.gameObject.SetActive(false);
                            HideHpView();
                        }
                    }
                }
            }
            else
            {
                if (PkLogicManager.GetInstance().stateMachine.IsPkInitData() || PkLogicManager.GetInstance().stateMachine.IsPkInitDataDone())
                {
                    RoleCollection aRoleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
                    // Only roles on the same side as the current collection are activated; for
                    // Mecha only the collection's main role, for BOSS any one.
                    if (aRoleCollection != null && role.roleCollection.collectionType == aRoleCollection.collectionType)
                    {
                        if (role.GetRoleType() == RoleType.Mecha)
                        {
                            if (role.roleCollection.GetMainRole() == role)
                            {
                                OnActive();
                            }
                        }
                        else if (role.GetRoleType() == RoleType.BOSS)
                        {
                            OnActive();
                        }
                    }
                    // Any existing inactive model is activated during the init phases, whichever
                    // side it is on.
                    if (character != null && character.gameObject.activeSelf == false)
                    {
                        character.gameObject.SetActive(true);
                    }
                }
            }
        }
        /// <summary>
        /// True only for a Mecha or BOSS viewer that the view manager reports as the current one.
        /// </summary>
        public bool IsCrtRoleViewer()
        {
            return (role.GetRoleType() == RoleType.Mecha || role.GetRoleType() == RoleType.BOSS) && (PkViewManager.GetInstance().GetCrtRoleViewer() == this);
        }
        /// <summary>
        /// 修改脚底的位置准确，只用于播放CG
        /// </summary>
        public void InitPositionAndForward()
        {
            // Only recomputes _groundPoint from the logical position; the model transform itself
            // is not moved.
            _groundPoint = ViewUtils.DetectGroundPoint(role.GetPosition());
        }
        /// <summary>
        /// Moves the model to the logical position shifted back by the collision body's offset
        /// along the facing. The ground probe and transform write run only when the height changed
        /// or the X/Z position differs by more than 0.0001, so an idle role costs no ground query.
        /// </summary>
        private void SyncPosition()
        {
            Vector3 tv1 = character.thisTransform.position;
            Vector3 tv2 = role.GetPosition();
            // The 2D offset is negated and turned into an X-Z vector, so a body offset of (0, 2)
            // moves the model 2 units opposite to that offset relative to the facing.
            Vector2 backCharacterOffset = -role.CollisionBody.offset;
            tv2 = LogicUtils.TransformPoint(tv2, role.GetForward(), backCharacterOffset.ToX0Z());
            float cur = role.GetHeight();
            if (rootHeight != cur || !LogicUtils.Vector3EqualsIgnoreY(tv1, tv2, 0.0001f))
            {
                rootHeight = cur;
                _groundPoint = ViewUtils.DetectGroundPoint(this, tv2);
                Vector3 pos = _groundPoint;
                pos.y += cur;
                character.thisTransform.position = pos;
                // In a Switchable collection, every hidden sibling takes this ground point, so a
                // sibling switched in later starts from where the visible one stands.
                if (role.roleCollection.GetRCType() == RCType.Switchable)
                {
                    int count = collectionViewer.GetRoleViewerCount();
                    for (int i = 0; i < count; i++)
                    {
                        RoleViewer rv = collectionViewer.GetRoleViewerByIndex(i);
                        if (rv != this)
                        {
                            if (rv.role.stateMachine.IsVisible() == false)
                            {
                                rv._groundPoint = this._groundPoint;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the facing only when it differs from the logical one by more than 0.0001.
        /// </summary>
        private void SyncForward()
        {
            Vector3 tf1 = character.thisTransform.forward;
            Vector3 tf2 = role.GetForward();
            if (!LogicUtils.Vector3Equals(tf1, tf2, 0.0001f))
            {
                character.thisTransform.forward = tf2;
            }
        }
        /// <summary>
        /// Copies the logic animator speed to the view animator each frame, so slow-downs in logic
        /// show on the model.
        /// </summary>
        public void SyncAnimationSpeed()
        {
            if (character.thisViewAnimator != null)
            {
                character.thisViewAnimator.speed = role.logicAnimator.speed;
            }
        }

        /// <summary>
        /// Adds a downward-pointing marker under the health bar at local height 23, scaled by the
        /// hostage flag scale from config. hpView must be bound, since its transform is read
        /// directly.
        /// </summary>
        public void GenHeadView4Hostage()
        {
            string key = "effect_jiantou_scene18";
            Transform headView = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.Instiantiate(key) as Transform;
            if (headView != null)
            {
                Transform parent = hpView.transform;
                // Unity's bool conversion of the transform is false for a destroyed object, so no
                // parenting happens then and the spawned marker is left unparented.
                if (parent)
                {
                    headView.parent = parent;
                    headView.forward = Vector3.down;
                    headView.localPosition = new Vector3(0, 23, 0);
                    //根据现在的比例 随意取值
                    headView.localScale = Vector3.one * ConfigData.GetInstance().hostageSet.flag_scale;
                }
            }
        }
        /// <summary>
        /// Same marker as the hostage version but placed at local height 75 with a fixed scale of
        /// 30.
        /// </summary>
        public void GenHeadView4Mecha()
        {
            string key = "effect_jiantou_scene18";
            Transform headView = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.Instiantiate(key) as Transform;
            if (headView != null)
            {
                Transform parent = hpView.transform;
                if (parent)
                {
                    headView.parent = parent;
                    headView.forward = Vector3.down;
                    headView.localPosition = new Vector3(0, 75, 0);
                    //根据现在的比例 随意取值
                    headView.localScale = Vector3.one * 30;
                }
            }
        }
        /// <summary>
        /// Casts by numeric value, so it relies on the logic element enum and the UI ElementType
        /// sharing the same underlying numbers.
        /// </summary>
        public ElementType GetElementType()
        {
            return (ElementType)role.GetElementType();
        }
        /// <summary>
        /// Energy maps to ElementType.Energy; every other energy type is shown as Physics.
        /// </summary>
        public ElementType GetEnergyType()
        {
            EnergyType aEnergyType = role.GetEnergyType();
            if (aEnergyType==EnergyType.Energy)
            {
                return ElementType.Energy;
            }
            return ElementType.Physics;
        }
        /// <summary>
        /// Only a PkRole exposes a damage property with a level; any other role reports level 1.
        /// </summary>
        public int GetLevel()
        {
            if (role is PkRole)
            {
                PkRole aPkRole = role as PkRole;
                return aPkRole.GetDamageProperty().damagePerprotyReadonly.level;
            }
            return 1;
        }
        /// <summary>
        /// Returns 0 when the role has no HP value, which OnUpdate treats as a dead Monster for
        /// shadow removal.
        /// </summary>
        public float GetNoramlizedHp()
        {
            if (role.hpValue != null)
            {
                return role.hpValue.GetNormalizedHp();
            }
            else
            {
                return 0;
            }
        }
        public long GetCrtHp()
        {
            if (role.hpValue != null)
            {
                return role.hpValue.crtValue;
            }
            else
            {
                return 0;
            }
        }
        public long GetDamage()
        {
            return 0;
        }
        /// <summary>
        /// With no HP value the max is 1 while current HP is 0.
        /// </summary>
        public long GetMaxHp()
        {
            if (role.hpValue != null)
            {
                return role.hpValue.maxValue;
            }
            else
            {
                return 1;
            }
        }
        public float GetNormalizedMP()
        {
            if (role.GetMPValue() != null)
            {
                return role.GetMPValue().GetNormalizedMP();
            }
            else
            {
                return 0;
            }
        }
        public bool IsShieldAvailable()
        {
            Shield aShield = role.GetShield();
            if (aShield != null)
            {
                return aShield.validate;
            }
            return false;
        }
        public void ResetGroundPoint()
        {
            _groundPoint = ViewUtils.DetectGroundPoint(role.GetPosition());
        }
        public void ResetGroundPoint(Vector3 position)
        {
            _groundPoint = ViewUtils.DetectGroundPoint(position);
        }
        public float GetNormalizedHD()
        {
            Shield aShield = role.GetShield();
            if (aShield != null)
            {
                return aShield.normalizedValue;
            }
            return 0;
        }
        public string GetSkill01Icon()
        {
            return _skillCollectionViewer.GetSkill01Icon();
        }
        /// <summary>
        /// Divides the current assistant skill's mana cost by 20 and passes the quotient to
        /// Mathf.CeilToInt for the cost shown in the UI; 0 when the role has no assistant skill.
        /// </summary>
        public int GetAssistantSkillCost()
        {
            AssistantSkill aAssistantSkill = role.GetAssistantSkill();
            if (aAssistantSkill != null)
            {
                return Mathf.CeilToInt(aAssistantSkill.crtSkill.mpCost/20);
            }
            return 0;
        }
        /// <summary>
        /// Same divide-by-20 cost as the assistant skill, but the first skill is read without a
        /// null check, so the skill manager must always return one.
        /// </summary>
        public int GetSkill01Cost()
        {
            Skill aSkill = role.GetSkillManager().GetFirstSkill();
            return Mathf.CeilToInt(aSkill.mpCost/20);
        }
        public string GetSkill02Icon()
        {
            return _skillCollectionViewer.GetSkill02Icon();
        }
        public int GetSkill02Cost()
        {
            Skill aSkill = role.GetSkillManager().GetSecondSkill();
            return Mathf.CeilToInt(aSkill.mpCost/20);
        }
        public string GetSkill03Icon()
        {
            return _skillCollectionViewer.GetSkill03Icon();
        }
        public int GetSkill03Cost()
        {
            Skill aSkill = role.GetSkillManager().GetThirdSkill();
            return Mathf.CeilToInt(aSkill.mpCost/20);
        }
        public string GetAssistantSkillIcon()
        {
            AssistantSkill aAssistantSkill = role.GetAssistantSkill();
            if (aAssistantSkill != null)
            {
                return _skillCollectionViewer.GetAssistantSkillIcon(aAssistantSkill.crtSkill);
            }
            return string.Empty;
        }
        /// <summary>
        /// Remaining cooldown of the current assistant skill, or 0 when there is no assistant skill
        /// or no current skill.
        /// </summary>
        public float GetAssistantSkillLeftTime()
        {
            AssistantSkill aAssistantSkill = role.GetAssistantSkill();
            if (aAssistantSkill != null)
            {
                Skill aSkill = aAssistantSkill.crtSkill;
                if (aSkill != null)
                {
                    return aSkill.cd;
                }
            }
            return 0;
        }
        /// <summary>
        /// Fraction of the cooldown left; a cdTotal of 0 returns 0 rather than dividing.
        /// </summary>
        public float GetAssistantSkillCdLeftNormalizedTime()
        {
            AssistantSkill aAssistantSkill = role.GetAssistantSkill();
            if (aAssistantSkill != null)
            {
                Skill aSkill = aAssistantSkill.crtSkill;
                if (aSkill != null && aSkill.cdTotal > 0)
                {
                    return aSkill.cd / aSkill.cdTotal;
                }
            }
            return 0;
        }
        public bool IsRoleDead()
        {
            return role.stateMachine.IsDead();
        }
        public float GetSkill01CdLeftTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetFirstSkill();
            return aFirstSkill.cd;
        }
        /// <summary>
        /// The first skill is read without a null check; only the zero total is guarded.
        /// </summary>
        public float GetSkill01CdLeftNormalizedTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetFirstSkill();
            if (aFirstSkill.cdTotal > 0)
            {
                return aFirstSkill.cd / aFirstSkill.cdTotal;
            }
            return 0;
        }
        public float GetSkill02CdLeftTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetSecondSkill();
            return aFirstSkill.cd;
        }
        public float GetSkill02CdLeftNormalizedTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetSecondSkill();
            if (aFirstSkill.cdTotal > 0)
            {
                return aFirstSkill.cd / aFirstSkill.cdTotal;
            }
            return 0;
        }
        public float GetSkill03CdLeftTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetThirdSkill();
            return aFirstSkill.cd;
        }
        public float GetSkill03CdLeftNormalizedTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetThirdSkill();
            if (aFirstSkill.cdTotal > 0)
            {
                return aFirstSkill.cd / aFirstSkill.cdTotal;
            }
            return 0;
        }
        public float GetShanbiCdLeftTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetFangunSkill();
            return aFirstSkill.cd;
        }
        /// <summary>
        /// Unlike the numbered skill getters, this one also returns 0 when the role has no such
        /// skill.
        /// </summary>
        public float GetShanbiCdLeftNormalizedTime()
        {
            SkillManager aSkillMgr = role.GetSkillManager();
            Skill aFirstSkill = aSkillMgr.GetFangunSkill();
            if (aFirstSkill != null && aFirstSkill.cdTotal > 0)
            {
                return aFirstSkill.cd / aFirstSkill.cdTotal;
            }
            return 0;
        }
        /// <summary>
        /// A dead role reports no switch cooldown, so the UI shows it as ready.
        /// </summary>
        public float GetSwitchRoleCdLeftTime()
        {
            if (role.stateMachine.IsDead())
            {
                return 0;
            }
            return role.roleCollection.GetRoleSwitchCdLeftTime();
        }
        /// <summary>
        /// Left time over total: 2 seconds left of an 8 second cooldown gives 0.25; a dead role or
        /// a total of 0 gives 0.
        /// </summary>
        public float GetSwitchRoleCdLeftNormalizedTime()
        {
            if (role.stateMachine.IsDead())
            {
                return 0;
            }
            float total = role.roleCollection.GetRoleSwitchCdTimeTotal();
            if (total > 0)
            {
                return GetSwitchRoleCdLeftTime() / total;
            }
            return 0;
        }
        public bool IsGhost()
        {
            return role.stateMachine.IsGhost();
        }
        public float GetRestraint()
        {
            return role.elementCoefficient;
        }
        /// <summary>
        /// Probes the ground each call without storing it, unlike ResetGroundPoint.
        /// </summary>
        public Vector3 GetGroundPosition()
        {
            Vector3 aRolePosition = role.GetPosition();
            return ViewUtils.DetectGroundPoint(aRolePosition);
        }
        /// <summary>
        /// Deactivates the whole effect node object; pkEffectNode must already be set.
        /// </summary>
        public void HideAllEffect()
        {
            pkEffectNode.gameObject.SetActiveEfficiently(false);
        }
        /// <summary>
        /// Cached cage found by GetCage; while it is null each call scans the scene again.
        /// </summary>
        Cage longzi = null;
        /// <summary>
        /// Scans every Cage in the scene and takes the first whose center lies within its radius of
        /// the role on the X-Z plane, ignoring height. On a match it logs, mounts a "cage" model
        /// under the cage's skin center if it has one, and caches the cage so the scan and the
        /// mounting happen once.
        /// </summary>
        public Cage GetCage()
        {
            if (longzi == null)
            {
                Cage[] lns = GameObject.FindObjectsOfType<Cage>();
                for (int i = 0; i < lns.Length; i++)
                {
                    if (((lns[i].cageCenter.position - role.GetPosition()).ZeroY().magnitude <= lns[i].radius))
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("找到" + role.getRoleIdStr() + "被关的笼子了" + lns[i].name);
                        }
                        longzi = lns[i];
                        if (longzi.skinCenter != null)
                        {
                            GameObject go = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetCharacterRoot("cage");
                            go.transform.SetParent(longzi.skinCenter);
                            go.transform.localPosition = Vector3.zero;
                        }
                        break;
                    }
                }
            }
            return longzi;
        }

        /// <summary>
        /// Lazily made child of the model holding an "effectNode" child; reused for every hit so no
        /// new objects are made after the first.
        /// </summary>
        Transform hitPoint;

        /// <summary>
        /// Places the hit point on the side facing the sender at 0.6 of this role's radius, raised
        /// to the sender's body height minus this role's height, using 0.6 of the body height for
        /// BOSS senders. Example: radius 10, non-boss sender of body height 20, role height 5 gives
        /// 6 units toward the sender and 15 up; a BOSS sender of body height 20 gives 12 - 5 = 7
        /// up.
        /// </summary>
        public Transform GetHitPoint(Role sender)
        {
            if (hitPoint == null)
            {
                GameObject hit = new GameObject("center");
                GameObject node = new GameObject("effectNode");
                hitPoint = hit.transform;
                hitPoint.SetParent(character.thisTransform);
                node.transform.SetParent(hitPoint);
                node.transform.localPosition = Vector3.zero;
            }
            hitPoint.position = character.thisTransform.position + (sender.GetPosition() - role.GetPosition()).normalized * role.GetRadius() * 0.6f + Vector3.up * ((sender.GetRoleType() == RoleType.BOSS ? sender.GetBodyHeight() * 0.6f : sender.GetBodyHeight()) - role.GetHeight()); 
            return hitPoint;
        }

        /// <summary>
        /// Volume config row matched by role name, loaded lazily by StartPlayAudio; EndPlayAudio
        /// does nothing until it is loaded.
        /// </summary>
        net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicVolume4Proto tvp;
        /// <summary>
        /// Maps an animation state name to a sound from the role's volume config: attack01 to
        /// attack05 use attack skills 0 to 4, skill01 to skill03 use the three main skills, and the
        /// two hit states pick a random hit sound. A numeric state name is looked up as an
        /// assistant skill id afterwards, even when the role has no volume row.
        /// </summary>
        public void StartPlayAudio(string stateName)
        {
            // The lookup is retried on each call while no row matches.
            if (tvp == null )
            {
                tvp = TmusicVolume4ProtoArrayCsvHelper.GetBy(s => s.assetName == role.name);
            }
            if (tvp != null)
            {
                switch (stateName)
                {
                    //普攻
                    case "attack01":
                        Skill kkk = role.GetSkillManager().GetAttackSkillByIndex(0);
                        if (kkk != null)
                        {
                            // The skill's isBullet flag is passed to the audio manager, and
                            // EndPlayAudio uses the same flag to leave bullet sounds playing.
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.attackMusic1, false, tvp.attackMusicVolume1,kkk.isBullet);
                        }
                        break;
                    case "attack02":
                        Skill vvv = role.GetSkillManager().GetAttackSkillByIndex(1);
                        if (vvv != null)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.attackMusic2, false, tvp.attackMusicVolume2, vvv.isBullet);
                        }
                        break;
                    case "attack03":
                        Skill sss = role.GetSkillManager().GetAttackSkillByIndex(2);
                        if (sss != null)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.attackMusic3, false, tvp.attackMusicVolume3, sss.isBullet);
                        }
                        break;
                    case "attack04":
                        Skill ddd = role.GetSkillManager().GetAttackSkillByIndex(3);
                        if (ddd != null)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.attackMusic4, false, tvp.attackMusicVolume4, ddd.isBullet);
                        }
                        break;
                    case "attack05":
                        Skill fff = role.GetSkillManager().GetAttackSkillByIndex(4);
                        if (fff != null)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.attackMusic5, false, tvp.attackMusicVolume5, fff.isBullet);
                        }
                        break;
                    //技能
                    case "skill01":
                        Skill gg = role.GetSkillManager().GetFirstSkill();
                        if (gg != null)
                        {
                            if (role.name == "tushalong")
                            {
                                if (stateName.Contains("skill01_02"))
                                {
                                    break;
                                }
                            }
                            
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.skillMisic1, false, tvp.skillMisicVolume1, gg.isBullet);
                        }
                        break;
                    case "skill02":
                        Skill hh = role.GetSkillManager().GetSecondSkill();
                        if (hh != null)
                        {
                            if (role.name == "tushalong")
                            {
                                if (stateName.Contains("skill02_02") || stateName.Contains("skill02_03"))
                                {
                                    break;
                                }
                            }
                            
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.skillMisic2, false, tvp.skillMisicVolume2, hh.isBullet);
                        }
                        break;
                    case "skill03":
                        Skill jj = role.GetSkillManager().GetThirdSkill();
                        if (jj != null)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, tvp.skillMisic3, false, tvp.skillMisicVolume3, jj.isBullet);
                        }
                        break;
					//受击
					case "qingshouji":
					case "zhongshouji":
						// Hit sounds are a semicolon-separated list; Next(0, Length) excludes the
						// upper bound, so three entries give an index of 0, 1 or 2.
						string[] temp = tvp.gethitMusic.Split(';');
						int index = random.Next(0,temp.Length);
						gethitAudioName = temp[index];
						// Plays on the audio of the character's own role reference rather than the
						// audio field used by the attack and skill sounds, and EndPlayAudio stops
						// it on the same one.
						GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.PlayShouji(character.thisRole.audio, gethitAudioName, false, tvp.gethitMusicVolume);
						break;
                    default:
                        break;
                }
            }
            int skillId = 0;
            // Only state names that parse as integers are treated as assistant skill ids; those
            // sounds are always played with the bullet flag set.
            if (int.TryParse(stateName, out skillId))
            {
                TmusicAssistantvolume4Proto aMusicAssistantVolume = TmusicAssistantvolume4ProtoArrayCsvHelper.GetBy(s => s.skillId == skillId);
                if (aMusicAssistantVolume != null)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Play(audio, aMusicAssistantVolume.skillMisic, false, aMusicAssistantVolume.skillMisicVolume,true);
                }
            }
        }
        /// <summary>
        /// Stops the sound started for the same state name, but only for skills that are not
        /// bullets, so bullet sounds run to their own end. Hit sounds are stopped by the name saved
        /// in gethitAudioName, so only the last picked clip is stopped.
        /// </summary>
        public void EndPlayAudio(string stateName)
        {
            if (tvp != null)
            {
                switch (stateName)
                {
                    case "attack01":
                        Skill kkk = role.GetSkillManager().GetAttackSkillByIndex(0);
                        if (kkk != null && !kkk.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.attackMusic1, true);
                        }
                        break;
                    case "attack02":
                        Skill vvv = role.GetSkillManager().GetAttackSkillByIndex(1);
                        if (vvv != null && !vvv.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.attackMusic2, true);
                        }
                        break;
                    case "attack03":
                        Skill sss = role.GetSkillManager().GetAttackSkillByIndex(2);
                        if (sss != null && !sss.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.attackMusic3, true);
                        }
                        break;
                    case "attack04":
                        Skill ddd = role.GetSkillManager().GetAttackSkillByIndex(3);
                        if (ddd != null && !ddd.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.attackMusic4, true);
                        }
                        break;
                    case "attack05":
                        Skill fff = role.GetSkillManager().GetAttackSkillByIndex(4);
                        if (fff != null && !fff.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.attackMusic5, true);
                        }
                        break;
                    case "skill01":
                        Skill gg = role.GetSkillManager().GetFirstSkill();
                        if (gg != null && !gg.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.skillMisic1, true);
                        }
                        break;
                    case "skill02":
                        Skill hh = role.GetSkillManager().GetSecondSkill();
                        if (hh != null && !hh.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.skillMisic2, true);
                        }
                        break;
                    case "skill03":
                        Skill jj = role.GetSkillManager().GetThirdSkill();
                        if (jj != null && !jj.isBullet)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(audio, tvp.skillMisic3, true);
                        }
                        break;
					case "qingshouji":
					case "zhongshouji":
						GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.Stop(character.thisRole.audio, gethitAudioName, false);
						break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Per-viewer random source used only for picking hit sounds.
        /// </summary>
        System.Random random = new System.Random();
        private static Dictionary<string,int> bug;
        private static Dictionary<string,int> buh;
    }
}
