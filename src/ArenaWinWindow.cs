/*
 * Fills the arena victory screen from an arena report response and lets the player leave the
 * fight. InitUI caches the window's raw images and wires the quit button. SetInnerContent goes on
 * only when a fight-scene manager instance exists. It hides the fight camera, then SetContent and
 * SetMechaContent write the leader exp, the gold and each unit's exp row. It also loads the main
 * role's 3D model into the cached raw images. Quitting asks the scene manager to quit the fight,
 * and closing the window releases that manager.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
using net.telderix;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using ElementType = Telderix.UI.ElementType;
/// <summary>
/// 竞技场胜利界面
/// </summary>
public class ArenaWinWindow : AbstractFightResultWindow
{
    Button quitBtn;
    Transform model;
    /// <summary>
    /// Every RawImage under the window, inactive ones included, is gathered once in InitUI and
    /// passed to the render-texture loader as targets for the 3D model.
    /// </summary>
    RawImage[] rawImages;

    /// <summary>
    /// Payload that SetInnerContent expects. The object passed in is cast to this type, so any
    /// other type throws InvalidCastException.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// When this is null, the content setters return early and leave the texts and rows
        /// unfilled.
        /// </summary>
        public ArenareportResultArenaProtoBufResponse pbRes;
    }
    protected override void InitUI()
    {
        rawImages = this.tran.GetComponentsInChildren<RawImage>(true);
        quitBtn = this.tran.GetChildComponent<Button>("QuitBtn");
        quitBtn.AppendClick<Button>(OnQuit);
    }

    protected override void OnOpened()
    {
    }

    protected override void OnClosed()
    {
        // When no scene manager instance exists, as outside a fight scene, closing skips the
        // release.
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.Release();
        }
    }

    protected override UIWindow SetInnerContent(object data)
    {
        // Only the fight-scene path fills the window. Without a scene manager it logs an error
        // (when error logging is on) and returns itself with nothing set.
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            return SetInnerContentNew(data);
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("不应该走到这里");
            }
            return this;
        }

    }

    /// <summary>
    /// Fills only the texts and unit rows from the response. It neither hides the camera nor loads
    /// a model, and a null response leaves the window as it is.
    /// </summary>
    protected UIWindow SetInnerContentOld(object data)
    {
        Data realdata = (Data)data;
        ArenareportResultArenaProtoBufResponse res = realdata.pbRes;
        //竞技场请求的结算界面信息
        if (res == null)
        {            
            return this;
        }
        SetContent(res.fightResult);
        return this;
    }

    /// <summary>
    /// 战斗场景的界面模型打开方式
    /// </summary>
    protected UIWindow SetInnerContentNew(object data)
    {
        // The fight camera is turned off before the response is checked, so it stays off even when
        // the response turns out to be null.
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.gameObject.SetActive(false);
        }
        Data realdata = (Data)data;
        ArenareportResultArenaProtoBufResponse res = realdata.pbRes;
        //竞技场请求的结算界面信息
        if (res == null)
        {
            return this;
        }

        // The report's fightResult may be null. SetContent then falls back to the arena manager's
        // default win values.
        SetContent(res.fightResult);

        // The main role of the current role collection supplies the single model name shown on the
        // result screen.
        Role role = GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkLogicManager.GetCrtRoleCollection().GetMainRole();
        if (role != null)
        {
            // The camera component's current role viewer is cleared. The model is then loaded only
            // when no renderTextureLoader exists yet, so a repeated call with a loader in place
            // loads nothing.
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.crtRoleViewer = null;

            if (this.renderTextureLoader == null)
            {
                // If the factory yields null, an error is logged and no model is shown.
                this.renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<PveFightResultRenderTextureLoader>();
                if (this.renderTextureLoader != null)
                {
                    // A one-element name array sends the main role's model to every cached raw
                    // image.
                    renderTextureLoader.LoadAndShow3DModel(new string[] { role.name }, rawImages);
                }
                else if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("获取不到PveFightResultRenderTextureLoader in ArenaWinWindow");
                }
            }
        }
        else if (BLDebug.isLogErrorEnabled)
        {
            BLDebug.LogError("结算获取不到主角的模型信息");
        }
        return this;
    }



    public override void RefreshContent()
    {
    }

    public override void ClearContent()
    {
    }

    void OnQuit(Button btn)
    {
        // Outside a fight scene the click does nothing, and this handler never closes the window
        // itself.
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.QuitFight();
        }
    }

    /// <summary>
    /// Each value comes from fightResult when present, otherwise from the arena manager's win
    /// defaults. For example, a null result with three ids in the attack array gives three exp
    /// entries, each holding GetWinMechaExp().
    /// </summary>
    void SetContent(FightResult fightResult)
    {
        //经验与金币
        transform.GetChildComponent<Text>("ExpAndMoney/Exp/Text").text = string.Format("+{0}", fightResult != null ? fightResult.mechaLeaderExp : GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetWinLeaderExp());
        transform.GetChildComponent<Text>("ExpAndMoney/Money/Text").text = string.Format("+{0}", fightResult != null ? fightResult.goldCount : GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetWinGold());


        List<IntLongMapEntry> mechaExps = null;
        if (fightResult != null)
        {
            mechaExps = fightResult.mechaExps;
        }
        else
        {
            mechaExps = new List<IntLongMapEntry>();
            // The fallback list follows the order of the player's attack battle array with one
            // entry per id. Zero ids are kept here and hidden later by SetMechaContent.
            List<int> attackMechas = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo().mechaIds4AttackBattleArray;
            for (int i = 0; i < attackMechas.Count; i++)
            {
                mechaExps.Add(new IntLongMapEntry() { key = attackMechas[i], value = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetWinMechaExp() });
            }

        }

        SetMechaContent(mechaExps);
    }

    /// <summary>
    /// Entry n (counted from 1) fills child Mechas/Role_Info0n, so entry 0 of the list fills
    /// Role_Info01 and entry 1 fills Role_Info02.
    /// </summary>
    void SetMechaContent(List<IntLongMapEntry> mechaExps)
    {
        for (int i = 1; i <= mechaExps.Count; i++)
        {
            Transform curMecharTran = this.transform.Find("Mechas/Role_Info0" + i);
            // A key of zero or less marks an empty slot. Its row is hidden and its Exp text is
            // cleared.
            if (mechaExps[i - 1].key > 0)
            {

                MechaInfo mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaExps[i - 1].key);
                Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mecha);
                ElementType type = HeroGrowUtil.GetMechaElementType(mecha.mechaId);

                // The bar's maximum is the exp cap of the mecha's current level and its value is
                // the mecha's current exp. The bar therefore shows progress within the level,
                // while the gained amount appears in the Exp text.
                long maxExpAtCrtLevel = HeroGrowUtil.GetMaxExpOfMachaByCurrentLevel(mecha.level);

                curMecharTran.GetChildComponent<Image>("Icon_bg").sprite = UIMappings.QualityToIconBg(quality);
                curMecharTran.GetChildComponent<Image>("Icon").sprite = HeroGrowUtil.GetMechaHeadIcon(mecha.mechaId);
                curMecharTran.GetChildComponent<Image>("TypeIcon").sprite = UIMappings.ElementTypeToIcon2(type);
                // The second type icon shows Physics for physical-damage mechas and Energy for
                // every other mecha.
                curMecharTran.GetChildComponent<Image>("TypeIconEx").sprite = HeroGrowUtil.IsPhysicDamageType(mecha.mechaId) ? UIMappings.ElementTypeToIcon2(ElementType.Physics) : UIMappings.ElementTypeToIcon2(ElementType.Energy);



                UISlicedBar2 slicedBar2 = curMecharTran.GetChildComponent<UISlicedBar2>("Slider");
                slicedBar2.ValueMax = maxExpAtCrtLevel;
                slicedBar2.Value = mecha.crtExp;
                //经验
                curMecharTran.GetChildComponent<Text>("Exp").text = "EXP " + "<color=" + ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI) + ">+" + mechaExps[i - 1].value + "</color>";

            }
            else
            {
                curMecharTran.gameObject.SetActive(false);
                curMecharTran.GetChildComponent<Text>("Exp").text = string.Empty;
            }



        }
    }
}
