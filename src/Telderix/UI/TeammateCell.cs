/*
 * Renders one teammate slot in a team raid lobby: the level, one mecha per Mecha child with its
 * icon, quality frame, level and stars, and placeholders for empty slots. Init caches the widget
 * tree once. SetContent fills it from a TeamInfo4ClientV2 record. SetEmpty hides the view and
 * shows an invite button, but only to the captain. The mecha ids stored by SetContent feed the
 * change-mecha flow, which opens MechaShowWindow and sends the chosen ids to TeamRaidManager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class TeammateCell : UICell
    {
        /// <summary>
        /// Fellow id of the teammate shown, set by SetContent.
        /// </summary>
        internal int teammatId;
        Text level;
        MechaInfo[] mechas;
        Image[] mechaEmpties;
        Image addIcon;
        ButtonSimple mechaChangeBtn;
        GameObject viewNode;
        /// <summary>
        /// Ids of the shown mechas by slot; slots with no mecha stay 0.
        /// </summary>
        int[] mechaIds;

        protected override void Init()
        {
            base.Init();
            Transform mytrans = transform.FindChild("View");
            viewNode = mytrans.gameObject;
            level = mytrans.GetChildComponent<Text>("Level");
            Transform trans;
            Transform trans2;
            trans = mytrans.FindChild("Mecha");
            // There is one MechaInfo per child of View/Mecha, so the slot count comes from the
            // prefab, not from the data.
            mechas = new MechaInfo[trans.childCount];
            for (int i = 0; i < mechas.Length; i++)
            {
                trans2 = trans.GetChild(i);
                Transform trans3 = trans2.FindChild("Stars");
                mechas[i] = new MechaInfo
                {
                    node = trans2.gameObject,
                    icon = trans2.GetChildComponent<Image>("Icon"),
                    quality = trans2.GetComponent<Image>(),
                    level = trans2.GetChildComponent<Text>("Lv"),
                    starLayout = trans3.GetComponent<Layout>(),
                    stars = new Image[trans3.childCount]
                };
                for (int j = 0; j < trans3.childCount; j++)
                {
                    // mechas[i] is indexed in place here, so writing into its stars array reaches
                    // the stored struct.
                    mechas[i].stars[j] = trans3.GetChildComponent<Image>(j);
                }
            }
            trans = mytrans.FindChild("MechaEmpty");
            mechaChangeBtn = trans.GetComponent<ButtonSimple>();
            mechaChangeBtn.AppendClick(OnChangeMechaButtonClicked);
            // Placeholder images are indexed in step with mechas, so MechaEmpty needs at least as
            // many children as Mecha has.
            mechaEmpties = new Image[trans.childCount];
            for (int i = 0; i < mechaEmpties.Length; i++)
            {
                mechaEmpties[i] = trans.GetChildComponent<Image>(i);
            }
            // Add is looked up on the cell root, not under View, so it can show while SetEmpty
            // hides the view.
            addIcon = transform.GetChildComponent<Image>("Add");
            transform.GetChildComponent<ButtonSimple>("Add").AppendClick(OnInviteButtonClicked);
        }

        public override void SetContent(params object[] args)
        {
            net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 info =
                (net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2)args[0];
            teammatId = info.fellowId;
            // A new array each time drops ids left over from earlier content.
            mechaIds = new int[3];
            viewNode.SetActive(true);
            level.text = string.Format("Lv.{0}", info.fellowLevel);
            addIcon.gameObject.SetActive(false);
            // Only the local player's own slot enables the mecha change button.
            mechaChangeBtn.enabled = TeamRaidManager.Instance.IsMe(info.fellowId, info.zoneId);
            for (int i = 0; i < mechas.Length; i++)
            {
                MechaInfo mecha = mechas[i];
                // Slots past the data count are hidden and show their placeholder. For example,
                // with three slots and two mechas, slot 2 is hidden and mechaIds[2] stays 0.
                if (i >= info.mechas.Count)
                {
                    mecha.node.SetActive(false);
                    mechaEmpties[i].enabled = true;
                }
                else
                {
                    net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo mechaInfo = info.mechas[i];
                    Quality starQuality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
                    int starCount = HeroGrowUtil.GetStarCountOfMecha(mechaInfo);
                    mechaIds[i] = mechaInfo.mechaId;
                    mecha.node.SetActive(true);
                    mechaEmpties[i].enabled = false;
                    mecha.icon.sprite = HeroGrowUtil.GetMechaHeadIcon(mechaInfo.mechaId);
                    mecha.quality.sprite = UIMappings.QualityToIconBg(starQuality);
                    mecha.level.text = mechaInfo.level.ToString();
                    // The first starCount stars are shown with the quality's star sprite and the
                    // rest are hidden. With 3 of 5 stars, indexes 0 to 2 show and 3 to 4 hide.
                    // starCount must not exceed the number of stars in the prefab.
                    for (int j = 0; j < starCount; j++)
                    {
                        mecha.stars[j].gameObject.SetActive(true);
                        mecha.stars[j].sprite = UIMappings.QualityToStar(starQuality);
                    }
                    for (int j = starCount; j < mecha.stars.Length; j++)
                    {
                        mecha.stars[j].gameObject.SetActive(false);
                    }
                    // The layout is re-sorted after the star visibility changes.
                    mecha.starLayout.Sort();
                }
            }
        }

        public void SetEmpty()
        {
            viewNode.SetActive(false);
            addIcon.gameObject.SetActive(TeamRaidManager.Instance.IsCaptain());
        }

        void OnInviteButtonClicked()
        {
            CaltariaWinManager.Show<TeammateInvitationDialog>();
        }

        void OnChangeMechaButtonClicked()
        {
            MechaShowWindow win = CaltariaWinManager.GetWindow<MechaShowWindow>();
            win.Open();
            // The list passed for display is a copy of mechaIds; the array itself goes to
            // RunForSelectMechaTeam below.
            win.InitDisaplayMechaList(new List<int>(mechaIds), MechaShowWindow.DisplayMode.SelectTeam);
            win.RunForSelectMechaTeam(new FightTypeInfo
                {
                    fightType = net.telderix.gecaoshoulie.mgameproto.common.FightType.TEAM,
                    fightTypeData = TeamRaidManager.Instance.GetCurrentTeamFightConfigType()
                }, mechaIds, (selectedIds) =>
                {
                    // The window closes before the chosen ids are sent to TeamRaidManager.
                    win.Close();
                    TeamRaidManager.Instance.TeamRaidChangeMechas(new List<int>(selectedIds));
                });
        }

        /// <summary>
        /// Cached widget references for one mecha slot; a copy of the struct still points at the
        /// same objects.
        /// </summary>
        struct MechaInfo
        {
            public Image icon;
            public Image quality;
            public Text level;
            public Image[] stars;
            public Layout starLayout;
            public GameObject node;
        }
    }
}
