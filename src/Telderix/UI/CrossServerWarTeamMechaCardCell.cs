/*
 * A team slot card that shows either a waiting placeholder or a selected mecha: name, level, bust
 * icon, element and damage-type icons, and a row of stars. SetContent takes a Data, makes the card
 * clickable only for the player's own team, and picks the state from the mecha id. Clicking an
 * own-team card asks the war manager to open team editing for that card's team index.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.UI
{
    /// <summary>
    /// 战车/机甲头像.
    /// </summary>
    public class CrossServerWarTeamMechaCardCell : UICell
    {
        /// <summary>
        /// Content for one card: whether it belongs to the enemy, the mecha shown (null for an
        /// empty slot), and the team index to edit on click.
        /// </summary>
        public class Data
        {
            public bool isEnemy;
            public MechaInfo mechaInfo;
            public int teamIndex;
        }

        private Transform tran;

        private Transform selectedTransform;
        private Transform waitForSelectTransform;

        private CaltariaTextExt levelTextExt;
        private CaltariaTextExt nameTextExt;
        private Image iconImage;
        private List<Image> starImages;

        private Image typeIconImage;
        private Image typeIconExImage;

        private Button editTeamButton;
        /// <summary>
        /// Kept from the last SetContent for the click handler; it is null until SetContent runs.
        /// </summary>
        private Data cellData;

        protected override void Init()
        {
            base.Init();
            tran = transform;

            selectedTransform = tran.GetChildComponent<Transform>("Selected");
            levelTextExt = tran.GetChildComponent<CaltariaTextExt>("Selected/Level");
            nameTextExt = tran.GetChildComponent<CaltariaTextExt>("Selected/Name");
            iconImage = tran.GetChildComponent<Image>("Selected/Role/Icon");

            starImages = tran.GetChildComponents<Image>("Selected/Stars/");

            typeIconImage = tran.GetChildComponent<Image>("Selected/TypeIcon");

            typeIconExImage = tran.GetChildComponent<Image>("Selected/TypeIconEx");

            waitForSelectTransform = tran.GetChildComponent<Transform>("WaitForSelect");

            // The Button sits on the cell's own object; the listener is added once, here in Init.
            editTeamButton = GetComponent<Button>();
            editTeamButton.onClick.AddListener(OnEditTeamButtonClicked);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data; any other type makes the cast throw.
            cellData = (Data) args[0];

            if (cellData.isEnemy)
            {
                editTeamButton.interactable = false;
            }
            else
            {
                editTeamButton.interactable = true;
            }

            // A null mechaInfo and a mechaId of zero or less are both treated as an empty slot.
            if (cellData.mechaInfo == null || cellData.mechaInfo.mechaId <= 0)
            {
                UpdateUIForUnselectedState();
            }
            else
            {
                UpdateUIForSelectedState();
            }
        }

        private void UpdateUIForSelectedState()
        {
            waitForSelectTransform.gameObject.SetActiveEfficiently(false);
            selectedTransform.gameObject.SetActiveEfficiently(true);
            UpdateUIForSelectedMecha();
        }

        private void UpdateUIForUnselectedState()
        {
            waitForSelectTransform.gameObject.SetActiveEfficiently(true);
            selectedTransform.gameObject.SetActiveEfficiently(false);
        }

        private void UpdateUIForSelectedMecha()
        {
            var mechaName = HeroGrowUtil.GetMechaName(cellData.mechaInfo.mechaId);

            var star = HeroGrowUtil.GetStarCountOfMecha(cellData.mechaInfo);

            var starQuality = HeroGrowUtil.GetStarQualityOfMecha(cellData.mechaInfo);

            var starSprite = UIMappings.QualityToStar(starQuality);

            nameTextExt.SetText(mechaName);
            levelTextExt.SetText("Lv: " + cellData.mechaInfo.level);

            iconImage.sprite = HeroGrowUtil.GetMechaBrustIcon(cellData.mechaInfo.mechaId);

            var elementType = HeroGrowUtil.GetMechaElementType(cellData.mechaInfo.mechaId);

            typeIconImage.sprite = UIMappings.ElementTypeToIcon2(elementType);

            // The second icon shows the damage kind: physical when IsPhysicDamageType is true,
            // energy otherwise.
            typeIconExImage.sprite = HeroGrowUtil.IsPhysicDamageType(cellData.mechaInfo.mechaId)
                ? UIMappings.ElementTypeToIcon2(ElementType.Physics)
                : UIMappings.ElementTypeToIcon2(ElementType.Energy);

            // Hiding every star first clears stars left over from a previous mecha. For example,
            // with 5 star images and a star count of 3, only the first three show; the count is
            // capped by the number of images.
            for (var i = 0; i < starImages.Count; i++)
            {
                starImages[i].gameObject.SetActiveEfficiently(false);
            }

            for (var i = 0; i < starImages.Count && i < star; i++)
            {
                starImages[i].gameObject.SetActiveEfficiently(true);
                starImages[i].sprite = starSprite;
            }
        }

        private void OnEditTeamButtonClicked()
        {
            // Checked here as well, even though enemy cards are already non-interactable, and this
            // also covers clicks before any SetContent.
            if (cellData == null || cellData.isEnemy)
            {
                return;
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.EnterEditTeamWindow(
                cellData.teamIndex);
        }
    }
}
