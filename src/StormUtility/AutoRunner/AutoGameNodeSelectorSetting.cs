/*
 * Supplies one set of weights for the "Auto Game" node selector: a base weight plus a list pairing
 * UI hierarchy paths with numbers. Entries are grouped by screen: login and update prompts, close
 * and back buttons, the chapter and story fight flow, the lose screen, mecha growth, equipment,
 * the main menu, activities, purchase dialogs, recruiting, arena, base defence and the plunder
 * windows. Generic buttons come last. Weights run from -1 up to 20. The -1 entries are the
 * currency panel items, the fight window and the VIP and in-app purchase windows. The class only
 * assigns data; it calls nothing and reads no state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace StormUtility.AutoRunner
{
    /// <summary>
    /// Registers the class under the name "Auto Game" with priority 100, well above the attribute's
    /// default of 1 that applies when Priority is left unset.
    /// </summary>
    [NodeSelectorSetting("Auto Game", Priority = 100)]
    public class AutoGameNodeSelectorSetting : NodeSelectorSetting
    {
        /// <summary>
        /// The constructor is parameterless and only assigns fields. This fits creation by
        /// reflection such as ReflectionUtils.HandleTargetBaseClassAttribute performs, which calls
        /// Activator.CreateInstance on the type.
        /// </summary>
        public AutoGameNodeSelectorSetting()
        {
            // Sets the inherited base weight to 1. That is the same value given below to the
            // header close and back buttons, several main-menu entries and the recruit buttons.
            baseWeight = 1;

            // Paths are slash-separated GameObject names. Most begin with a window class name,
            // matching the window-plus-child paths the runner classes press, such as
            // MechaShowWindow with Root/Center/TeamSelection/ConfirmTeamBtn. Entries like
            // "Receive", "BackButton", "Modal/Panel/Close" and "OP/Get" name no window. Numbers
            // rank buttons within a screen. On the lose screen MechaStar has 10, the two equipment
            // buttons 5 and QuitBtn 1. In mecha growth the level-up button and skill list have 20,
            // ten times the 2 on most menu toggles. Login, reward and confirm prompts mostly have
            // 10.
            pathWeightList = new List<PathWeight>()
            {
                new PathWeight{ path = "CurrencyPanel/Action", weight = -1},
                new PathWeight{ path = "CurrencyPanel/Gold", weight = -1},
                new PathWeight{ path = "CurrencyPanel/Diamond", weight = -1},
                new PathWeight{ path = "BLFightWindow", weight = -1},

                new PathWeight{ path = "Header/CloseBtn", weight = 1},
                new PathWeight{ path = "TopBar/Back", weight = 1},
                new PathWeight{ path = "Header/Back", weight = 1},

                new PathWeight{ path = "VipRightWindow", weight = -1},
                new PathWeight{ path = "IOSIAPWindow", weight = -1},

                new PathWeight{ path = "FirstRechargeWindow/Close", weight = 10},
                new PathWeight{ path = "MechaActiveWindow/Root", weight = 10},
                new PathWeight{ path = "CommanderLvUpWindow/BlurEffect", weight = 10},
                new PathWeight{ path = "RewardWindow/BlurEffect", weight = 10},

                new PathWeight{ path = "UpdateVersionDialog/BoxContent/Btns/SureBtn", weight = 10},
                new PathWeight{ path = "LoginVersionWindow/Content/ButtonLayout/LoginButton", weight = 10},
                new PathWeight{ path = "UpdateNoticeWindow/ExitBtn", weight = 10},
                new PathWeight{ path = "LoginWindow/Content/Server/StartGame", weight = 10},
                new PathWeight{ path = "LoginNoticeWindow/NextBtn", weight = 10},

                new PathWeight{ path = "MainWindow/Root/Module/Test", weight = 5},

                new PathWeight{ path = "ChapterWindow/ChapterMaps", weight = 10},
                new PathWeight{ path = "PVEMapWindow/MapProfile/ChallengeBtn", weight = 10},
                new PathWeight{ path = "PVEMapWindow/Menu/Toggle", weight = 1},
                new PathWeight{ path = "PVEMapWindow/MapProcess/Reward", weight = 1},

                new PathWeight{ path = "MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn", weight = 10},
                new PathWeight{ path = "PVEDialogWindow/Content/SkipDialog", weight = 10},
                new PathWeight{ path = "GuideWindow/Cursor/Icon", weight = 10},
                new PathWeight{ path = "FightGuideWindow/DialogUI/DialogUILayout/Bg/SkipPanel/SkipBtn", weight = 10},

                new PathWeight{ path = "PVEFightResultWindow/PveWin/Btn_Sure", weight = 10},
                new PathWeight{ path = "PVEFightResultWindow/PveWin/Btn_ChallengeGoOn", weight = 10},

                new PathWeight{ path = "YouLoseWindow/MainBody/EquipLevel", weight = 5},
                new PathWeight{ path = "YouLoseWindow/MainBody/EquipStar", weight = 5},
                new PathWeight{ path = "YouLoseWindow/MainBody/MechaStar", weight = 10},
                new PathWeight{ path = "YouLoseWindow/MainBody/QuitBtn", weight = 1},

                new PathWeight{ path = "MechaGrowthStarLvUpPanel/Btns/LvUp", weight = 10},
                new PathWeight{ path = "MechaGrowthCrystalsPanel/Ok", weight = 10},
                new PathWeight{ path = "MechaGrowthLevelPanel/LevelUpBtn", weight = 20},
                new PathWeight{ path = "MechaGrowthSkillInfoPanel/ListVertical/Mask/Root", weight = 20},
                new PathWeight{ path = "MechaGrowthWindow/Root/Menu/Root/LevelToggle", weight = 3},
                new PathWeight{ path = "MechaGrowthWindow/Root/Menu/Root/CrystalsToggle", weight = 2},
                new PathWeight{ path = "MechaGrowthWindow/Root/Menu/Root/StarUpToggle", weight = 2},
                new PathWeight{ path = "MechaGrowthWindow/Root/Menu/Root/SkillToggle", weight = 2},
                new PathWeight{ path = "MechaGrowthWindow/Root/PreButton", weight = 2},
                new PathWeight{ path = "MechaGrowthWindow/Root/NextButton", weight = 2},

                new PathWeight{ path = "StarUpOkWindow/BlurEffect/BlurBg", weight = 10},
                new PathWeight{ path = "AdvanceOkWindow/BlurEffect/BlurBg", weight = 10},

                new PathWeight{ path = "EquipmentTab/Grid4Select/Grid/RecommendBtn", weight = 10},
                new PathWeight{ path = "EquipmentTab/Grid4Select/Grid/AutoLevelUpBtn", weight = 5},

                new PathWeight{ path = "MainWindow/Root/ButtomMenu/Mask/Root/Commander", weight = 1},
                new PathWeight{ path = "MainWindow/Root/ButtomMenu/Mask/Root/Mecha", weight = 2},
                new PathWeight{ path = "MainWindow/Root/ButtomMenu/Mask/Root/Achievements", weight = 1},

                new PathWeight{ path = "MechaShowWindow/Root/Center/SeeDetail", weight = 1},

                new PathWeight{ path = "TaskList/CellLayout/MainTask", weight = 2},

                new PathWeight{ path = "MainWindow/Root/TopMenu/Mask/Root/PlayerActivity", weight = 5},
                new PathWeight{ path = "PlayerActivityWindow/Content/Layout/Mask/Root", weight = 2},
                new PathWeight{ path = "PlayerActivityWindow/Content/ActivityGifts/GiftBoxs", weight = 1},

                new PathWeight{ path = "GoldBuyWindow/Modal/Panel/OK", weight = 5},
                new PathWeight{ path = "GoldBuyWindow/Modal/Panel/Rewards", weight = 1},
                new PathWeight{ path = "ActionPointBuyWindow/Modal/Panel/OK", weight = 1},

                new PathWeight{ path = "Recruit1Times/Button", weight = 1},
                new PathWeight{ path = "Recruit10Times/Button", weight = 1},
                new PathWeight{ path = "Make/Button", weight = 1},

                new PathWeight{ path = "ArenaPanel/MainPanel/Right/ChallengeInfo/ChallengeCards", weight = 3},
                new PathWeight{ path = "AgainstPanel/Content/AgainstCharactor/MidSure/AgainstButton", weight = 10},
                new PathWeight{ path = "ArenaWinWindow/QuitBtn", weight = 10},

                new PathWeight{ path = "DefendWinWindow/ContinueBtn", weight = 10},
                new PathWeight{ path = "DefendBaseWindow/Content/ChallengeButton", weight = 10},
                new PathWeight{ path = "DefendSelectDifficultyWindow/Content/Level", weight = 10},
                new PathWeight{ path = "DefendAttributeBonusWindow/Content/ContinueButton", weight = 10},
                new PathWeight{ path = "DefendRewardBoxOpenWindow/BlurEffect", weight = 10},

                new PathWeight{ path = "StarCraftMainWindow/Content/Bottom/PlunderBtn", weight = 3},
                new PathWeight{ path = "StarCraftMainWindow/Content/Targets/t", weight = 1},
                new PathWeight{ path = "StarCraftPlunderWindow/Content/Candidates/C", weight = 2},
                new PathWeight{ path = "StarCraftFailWindow/OkBtn", weight = 10},

                new PathWeight{ path = "YesOrNo/Close", weight = 10},
                new PathWeight{ path = "Receive", weight = 5},
                new PathWeight{ path = "BackButton", weight = 1},
                new PathWeight{ path = "Modal/Panel/Close", weight = 1},
                new PathWeight{ path = "OP/Get", weight = 5},
            };
        }
    }
}
