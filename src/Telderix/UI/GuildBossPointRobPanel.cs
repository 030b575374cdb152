/*
 * Ranking list for robbing points. SetContent fills the list with records, shows a warning when
 * there are none, scrolls so the player's row sits two rows below the top, and subscribes to rob
 * failures. HIde removes that subscription. A failure event finds the row for the player id,
 * starts that row's timer and shows a toast.
 */
using System;
using static Telderix.Net.GuildBossEvents;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using UnityEngine; 
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossPointRobPanel : UIPanel
    {
        UIListVertical list;
        Image emptyWarningImage;

        public override void InitUI()
        {
            list = this.GetComponentInChildren<UIListVertical>();
            this.emptyWarningImage = this.transform.GetChildComponent<Image>("Content/EmptyWarning");
        }

        public override void SetContent(object data)
        {
            var rankings = (ArmyBossRankRecord[])data;
            list.Clear();
            // The warning is shown only when the array has no records.
            emptyWarningImage.gameObject.SetActive(rankings.Length <= 0);
            list.AddRange(rankings);

            ArmyBossRankRecord playerRecord = MonoExt.Find(rankings, (abrr) => {
              return  abrr.playerId == UserInfoManager.Instance.GetPlayerId();
            });

            // Starts the view two rows above the player: a player at index 5 moves the list to 3,
            // and indices 0 to 2 clamp to 0.
            int index = Array.IndexOf(rankings, playerRecord)-2;
            index = index < 0 ? 0 : index;
            list.MoveTo(index);

            // Every SetContent call needs a matching HIde call, which the dialog makes when it
            // closes.
            CaltariaUnityEventManager.AddListener<OnRobPlayerFailResultData>("OnRobPlayerFailResult", OnRobPlayerFailResult);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        public void HIde()
        {
            CaltariaUnityEventManager.RemoveListener<OnRobPlayerFailResultData>("OnRobPlayerFailResult", OnRobPlayerFailResult);
        }
        
        void OnRobPlayerFailResult(OnRobPlayerFailResultData data)
        {
            int pid = data.pid;
            // The row is matched on the player id carried in the event data.
            int i = list.FindIndex<GuildBossRobPointCell>((GuildBossRobPointCell c) => {
                return c.playerId == pid;
            });
            // The cell at the found index gets the timer from the event.
            var cell = list.Cost<GuildBossRobPointCell>(i);
             
            cell.SetTimer(data.timer);

            CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("xian_zai_wu_fa_qiang_duo_gai_wan_jia"));
        }
    }
}
