/*
 * Fight-lost result window with a quit button and three shortcuts to upgrade screens. InitUI wires
 * the buttons and sets localized labels. When a PkSceneManager is present, each shortcut first
 * moves the fight state machine to PkCompleted, then opens its target through CaltariaWinManager
 * with a route string or a window type. On opening, the window hides the fight camera and destroys
 * the object named after the active scene. Quitting either leaves a team fight or ends any other
 * fight.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
using Telderix;
using Telderix.Common;
using net.telderix.common;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using UnityEngine.SceneManagement;

public class YouLoseWindow : AbstractFightResultWindow
{
    Button quitBtn;

    private Button equipLevelButton;

    private Button equipStarButton;

    private Button mechaStarButton;

    private Text EquipLevelText;
    private Text EquipStarText;
    private Text MechaStarText;

    protected override void InitUI()
    {
        quitBtn = tran.GetChildComponent<Button>("QuitBtn");
        quitBtn.AppendClick<Button>(OnQuit);

        // The button at MainBody/MechaCrystal is stored and labeled as the equip level shortcut.
        equipLevelButton = tran.GetChildComponent<Button>("MainBody/MechaCrystal");
        equipLevelButton.AppendClick(OnClickedEquipLevelButton);

        equipStarButton = tran.GetChildComponent<Button>("MainBody/EquipStar");
        equipStarButton.AppendClick(OnClickedEquipStarButton);

        mechaStarButton =tran.GetChildComponent<Button>("MainBody/MechaStar");
        mechaStarButton.AppendClick(OnClickedMechaStarButton);

        EquipLevelText = tran.GetChildComponent<Text>("MainBody/MechaCrystal/Text");
        EquipStarText = tran.GetChildComponent<Text>("MainBody/EquipStar/Text");
        MechaStarText = tran.GetChildComponent<Text>("MainBody/MechaStar/Text");
        // Must run after the lookups above, because it writes into the three cached labels.
        SetLocalization();
    }

    private void SetLocalization()
    {
        tran.GetChildComponent<Text>("QuitBtn/Text").SetLocalizationEx("li_kai");

        EquipLevelText.text = Localization.GetTextByKey("ji_jia_jin_jie");
        EquipStarText.text = Localization.GetTextByKey("YouLoseWindow.cs.EquipStarText");
        MechaStarText.text = Localization.GetTextByKey("YouLoseWindow.cs.MechaStarText");
    }

    private void OnClickedEquipLevelButton()
    {
        // The fight is marked completed only when a PkSceneManager instance is present, but the
        // window below opens either way.
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
        }
        CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene("mechas#mechadetail|type=2");
    }
    

    private void OnClickedEquipStarButton()
    {
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
        }
        // This shortcut opens CommanderWindow by type with its own parameter string, instead of
        // using a route string like the other two.
        CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene<CommanderWindow>("firstEquip=1");
    }

    private void OnClickedMechaStarButton()
    {
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
        }
        CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene("mechas#mechadetail|type=3");
    }

    private void OnQuit(Button btn)
    {
        // Without a PkSceneManager the quit button does nothing.
        if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
        {
            OnQuitNew(btn);
        }
    }

    private void OnQuitNew(Button btn)
    {
        FightClass fightClass = GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkLogicManager.fightClass;
        // Team fights leave through their TeamFightClass, and any other fight class quits through
        // the scene manager.
        if (fightClass is TeamFightClass)
        {
            (fightClass as TeamFightClass).LeaveFightScene();
        }
        else
        {
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.QuitFight();
        }
    }

    protected override void OnOpened()
    {
        try
        {
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                // Only the camera's GameObject is deactivated; the camera manager objects above it
                // are left in place.
                GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.gameObject.SetActive(false);

                string name = SceneManager.GetActiveScene().name;
                // GameObject.Find searches active objects by name, so this targets an object named
                // exactly like the active scene.
                var scene = GameObject.Find(name);
                if (scene)
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("新战斗销毁场景节点 ： " + name);
                    }
                    UnityEngine.Object.Destroy(scene);
                }
            }
            ClearContent();
        }
        catch (Exception ex)
        {
            // Any exception is logged and swallowed, so it does not propagate out of OnOpened.
            Debug.LogError("OnOpened|EX|" + ex);
        }
    }

    protected override void OnClosed()
    {
    }

    protected override UIWindow SetInnerContent(object data)
    {
        return this;
    }

    public override void RefreshContent()
    {
    }

    public override void ClearContent()
    {

    }
}
