/*
 * Draws one row of the guild boss reward table. Awake caches the rank widgets and builds one
 * Reward slot for each child of "Node", so the prefab fixes the number of slots. SetContent shows
 * a single rank as background and number images, or a range of ranks as text. It then fills the
 * slots in order and hides any slots left over.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossRuleCell : UICell
    {
        private Image rankBg;
        private Image rank;
        private Text rank2;

        /// <summary>
        /// One reward slot; quality is the Image on the slot root, so toggling its GameObject shows
        /// or hides the whole slot.
        /// </summary>
        struct Reward {
            public Image icon;
            public Image quality;
            public Text count;
        }
        private Reward[] rewards;

        protected override void Awake()
        {
            base.Awake();
            rankBg = base.transform.GetChildComponent<Image>("NumBg");
            rank = base.transform.GetChildComponent<Image>("Num");
            rank2 = base.transform.GetChildComponent<Text>("Num2");
            var node = this.transform.FindChild("Node");
            rewards = new Reward[node.childCount];
            for (int i = 0; i < rewards.Length; i++)
            {
                var rew = node.GetChild(i);
                rewards[i] = new Reward { 
                    quality = rew.GetComponent<Image>(),
                    icon = rew.GetChildComponent<Image>("Icon"),
                    count = rew.GetChildComponent<Text>("Count"),
                };
            }
        }

		public override void SetContent (params object[] args)
		{
            GuildBossRankingRewards r = (GuildBossRankingRewards)args [0];
            // Equal bounds mean a single rank, such as 1 to 1, drawn with images; 4 to 10 is drawn
            // as the text "c4-10".
            if (r.rankingMax == r.rankingMin)
            {
                rank2.enabled = false;
                var sp = UIMappings.GetRankBackgroud(r.rankingMax);
                // A Unity Object converts to false when the sprite is null, so any rank without a
                // mapped sprite hides that image.
                rankBg.enabled = (bool)sp;
                if (sp) rankBg.sprite = sp;
                sp = UIMappings.GetNoXCharacterImage(r.rankingMax);
                rank.enabled = (bool)sp;
                if (sp) rank.sprite = sp;
            }
            else
            {
                rankBg.enabled = false;
                rank.enabled = false;
                rank2.enabled = true;
                rank2.text = string.Format("c{0}-{1}", r.rankingMin, r.rankingMax);
            }
            var rs = r.rewards;
            // Each reward needs a slot, so rs must not be longer than the rewards array.
            for (int i = 0; i < rs.Length; i++)
            {
                var data = rs[i];
                var rew = rewards[i];
                // A slot may have been hidden by an earlier SetContent, so it is shown again
                // before it is filled.
                rew.quality.gameObject.SetActive(true);
                rew.icon.sprite = SpriteManager.GetSprite(data.itemIcon, SpriteModule.ObjectIcon);
                rew.quality.sprite = UIMappings.QualityToPropCellBg(data.quality, data.itemId, data.itemCount);
                rew.count.text = data.itemCount.ToString();
                // The count is shown only for stacks above 1.
                rew.count.enabled = data.itemCount > 1;
                // Attaches a tooltip for the item id to the slot.
                ItemCellTip.Attach(rew.quality, data.itemId);
            }
            // Slots with no reward are hidden; for example, 2 rewards and 4 slots hide slots 2 and
            // 3.
            for (int i = rs.Length; i < rewards.Length; i++)
            {
                rewards[i].quality.gameObject.SetActive(false);
            }
        }
	}
}
