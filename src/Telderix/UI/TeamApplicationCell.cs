/*
 * Shows one application to join the player's team: the applicant's head icon, name, level and
 * guild, plus a row of mecha slots with quality backgrounds, levels and stars. Init caches the
 * slot views from the children of Node, SetContent fills them from the ApplicationMessage, and the
 * Agree and Refuse buttons hand that same message to TeamRaidManager.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.mecha;
using net.telderix.gecaoshoulie.mgameproto.gameplay.constant;
using net.telderix.gecaoshoulie.mgameproto.gamecommon.trpc;
using net.telderix.gecaoshoulie.mgameproto.mecha.manager;
using net.telderix.gecaoshoulie.mgameproto.mecha.constant;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.UI
{
    public class TeamApplicationCell : UICell
    {
        Image icon;
        Text nick;
        Text level;
        Text guildName;
        MechaInfoView[] mechaInfoViewCells;
        ApplicationMessage message;

        /// <summary>
        /// Cached references for one mecha slot. quality lives on the slot's own GameObject, so
        /// quality.gameObject and node are the same object.
        /// </summary>
        struct MechaInfoView
        {
            public Image icon;     //机甲图标
            public Image quality;  //机甲图标品质底板
            public Text level;      //机甲等级
            public Image[] stars;   //机甲星级
            public GameObject node;
        }

        protected override void Init()
        {
            base.Init();

            icon = transform.GetChildComponent<Image>("Icon");
            nick = transform.GetChildComponent<Text>("Name");
            guildName = transform.GetChildComponent<Text>("GuildName");
            level = transform.GetChildComponent<Text>("Lv");

            var equipsNode = transform.FindChild("Node");
            // There is one slot per child of Node, and each slot's star count comes from its Stars
            // children.
            mechaInfoViewCells = new MechaInfoView[equipsNode.childCount];
            for (int i = 0; i < mechaInfoViewCells.Length; i++)
            {
                var node = equipsNode.GetChild(i);
                var starsNode = node.FindChild("Stars");

                mechaInfoViewCells[i] = new MechaInfoView
                {
                    icon = node.GetChildComponent<Image>("Icon"),
                    level = node.GetChildComponent<Text>("Lv"),
                    quality = node.GetComponent<Image>(),
                    stars = new Image[starsNode.childCount],
                    node = node.gameObject,
                };

                for (int j = 0; j < starsNode.childCount; j++)
                {
                    mechaInfoViewCells[i].stars[j] = starsNode.GetChildComponent<Image>(index: j);
                }
            }
            transform.GetChildComponent<ButtonSimple>("Agree").AppendClick(OnAgreeButtonClicked);
            transform.GetChildComponent<ButtonSimple>("Refuse").AppendClick(OnRefuseButtonClicked);
        }

        /// <summary>
        /// Expects args[0] to be an ApplicationMessage. The applicant may have no more mechas than
        /// there are slots, and no mecha's star count may exceed its slot's stars, or the indexing
        /// throws.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            message = (ApplicationMessage)args[0];

            TeamInfo4ClientV2 info = message.applicationInfo.applyInfo;

            icon.sprite = SpriteManager.GetSprite(info.fellowIcon, SpriteModule.MechaHead);
            nick.text = info.fellowNickName;
            level.text = info.fellowLevel.ToString();
            guildName.text = info.legionName;
            for (int i = 0; i < info.mechas.Count; i++)
            {
                var mechaInfo = info.mechas[i];
                var quality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
                var starCount = HeroGrowUtil.GetStarCountOfMecha(mechaInfo);

                // view is a struct copy, but its fields are component references, so changes made
                // through it reach the real UI.
                var view = mechaInfoViewCells[i];
                // Re-activates the slot, which a previous SetContent on this recycled cell may
                // have hidden.
                view.quality.gameObject.SetActive(true);
                view.icon.sprite = HeroGrowUtil.GetMechaHeadIcon(mechaInfo.mechaId);
                view.quality.sprite = UIMappings.QualityToIconBg(quality);
                view.level.text = mechaInfo.level.ToString();

                // Shows the first starCount stars and hides the rest; for example, with 5 stars
                // and a count of 3, three are shown and two hidden.
                for (int k = 0; k < starCount; k++)
                {
                    view.stars[k].enabled = true;
                    view.stars[k].sprite = UIMappings.QualityToStar(quality);
                }

                for (int k = starCount; k < view.stars.Length; k++)
                {
                    view.stars[k].enabled = false;
                }
            }

            // Hides the unused slots; for example, with 4 slots and 2 mechas, slots 2 and 3 are
            // hidden.
            for (int i = info.mechas.Count; i < mechaInfoViewCells.Length; i++)
            {
                mechaInfoViewCells[i].node.SetActive(false);
            }
        }

        /// <summary>
        /// message holds the last SetContent argument, so both buttons act on the application
        /// currently shown.
        /// </summary>
        void OnAgreeButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.AgreeApplication(message);
        }
        void OnRefuseButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RefuseApplication(message);
        }
    }
}
