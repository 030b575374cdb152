using System.Collections.Generic;
using System.Text;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Tip shown while the player's fight value is held: the mechas of the strongest team (the
    /// ones that make up the shown fight value), one line each with name and fight value, in
    /// "Tips/Text". The data is the held element; "Tips" is placed next to it.
    /// </summary>
    public class TeamTipsWindow : FloatingCaption
    {
        private RectTransform tipRoot;
        private Text contentText;
        private RectTransform target;
        private int updateCount;

        protected override void InitUI()
        {
            tipRoot = tran.GetChildComponent<RectTransform>("Tips");
            contentText = tran.GetChildComponent<Text>("Tips/Text");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            target = null;
            updateCount = 0;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            List<MechaInfo> team = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetStrongestForceMechaTeam();
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < team.Count; i++)
            {
                if (i > 0)
                {
                    text.Append('\n');
                }
                text.Append(HeroGrowUtil.GetMechaName(team[i].mechaId));
                text.Append("  ");
                text.Append(team[i].fightValue + team[i].fightValueBonus);
            }
            contentText.text = text.ToString();

            Transform held = data as Transform;
            target = held != null ? held.GetComponent<RectTransform>() : null;
            // Placed over two LateUpdates, so the layout can settle after the text changes size.
            updateCount = target != null ? 2 : 0;
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void LateUpdate()
        {
            if (target == null || updateCount <= 0)
            {
                return;
            }
            RectTransformUtil.SetTargetAdjacentToSourceDynamically(target, tipRoot);
            updateCount--;
        }
    }
}
