/*
 * Shows one row of the guild boss rob-points ranking: rank, name, points, level, avatar and a
 * description that reads as the local player, the row's army, or a foe message. SetContent fills
 * the row from an ArmyBossRankRecord and ties the rob button to a countdown ending at
 * record.lastSpoliatedTime. While that countdown runs, a RealTimeInterval refreshes the button
 * text; when it completes, the button shows the rob label and becomes clickable. SetTimer restarts
 * the countdown with a new end time. A click opens MechaShowWindow to pick a team and sends the
 * rob request for the stored playerId.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.arm;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using Telderix.Common;

namespace Telderix.UI
{
    public class GuildBossRobPointCell : UICell
    {
    /// <summary>
    /// Saved by SetContent so OnRob can name the player this row targets.
    /// </summary>
    internal int playerId;
    private Text ranking;
    private Text nick;
    private Text point;
    private Text desc;
    private Text btnTxt;
    private Image icon;
    private Button btn;
    /// <summary>
    /// End time the countdown runs to, taken from lastSpoliatedTime or from SetTimer.
    /// </summary>
    private long remainderTime;
    /// <summary>
    /// The running countdown, or null once it has completed or been replaced.
    /// </summary>
    private RealTimeInterval interval;
    private Text lvText;

    protected override void Awake()
    {
        base.Awake();
        this.ranking = base.transform.GetChildComponent<Text>("Ranking");
        this.nick = base.transform.GetChildComponent<Text>("Name");
        this.point = base.transform.GetChildComponent<Text>("Point");
        this.desc = base.transform.GetChildComponent<Text>("Desc");
        this.btnTxt = base.transform.GetChildComponent<Text>("Btn/Text");
        this.icon = base.transform.GetChildComponent<Image>("Icon");

        // Takes the first Button under the row; OnRob is appended as its click handler.
        this.btn = base.transform.GetComponentInChildren<Button>();
        this.btn.AppendClick(OnRob);
        this.lvText = base.transform.GetChildComponent<Text>("Lv");
        
    }

    public override void SetContent(params object[] args)
    {

        ArmyBossRankRecord record = (ArmyBossRankRecord)args[0];
        this.playerId = record.playerId;
        this.ranking.text = record.rank.ToString();
        this.nick.text = record.nickName;
        this.point.text = record.points.ToString();
        this.lvText.text = record.playerPlayLevel.ToString();
        this.icon.sprite = SpriteManager.GetSprite(record.iconAvatar, SpriteModule.MechaHead);
        // A row is the local player's own when its id matches the id held by the game manager.
        var isMyRecord = record.playerId == GecaoshoulieGameManager.Instance.playerInfo.playerId;
        // With isFoe 0, the own row shows the "zi_ji" text and other rows show their army; any
        // nonzero isFoe shows the foe message, formatted with that isFoe value.
        this.desc.text = record.isFoe == 0 ? (isMyRecord ? Localization.GetTextByKey("zi_ji") : record.belongedArmy) : Localization.GetTextFormatEx("chou_ren_bei_qiang_le_ji_fen", true, record.isFoe);
        // Colors follow the same three cases as the text: own row, other row, foe in red.
        this.desc.color = record.isFoe == 0 ? (isMyRecord ? ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) : ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TONG_YONG)) : Color.red;
        this.remainderTime = record.lastSpoliatedTime;
        bool isEnd = false;
        // Builds the remaining-time text and sets isEnd when the end time has already passed.
        btnTxt.text = TimeUtil.GetCountDownTimeToEndtime(this.remainderTime, out isEnd);
        // Robbing is allowed only once the countdown has ended and never on the local player's own
        // row.
        btn.SetEnable(isEnd && !isMyRecord);
        // A countdown is started only for other players' rows that are still locked.
        if (!isEnd && !isMyRecord)
        {
            long stamp = this.remainderTime;
            this.interval = RealTimeInterval.Create(base.gameObject, () =>
            {
                // Each tick rewrites the remaining time and stops the interval as soon as the end
                // time is reached.
                btnTxt.text = TimeUtil.GetCountDownTimeToEndtime(this.remainderTime, out isEnd);
                if (isEnd)
                {
                    interval.Stop();
                }

            }, () =>
            {
                // Completion callback: shows the rob label, enables the button, then destroys the
                // interval component and clears the field.
                btnTxt.text = Localization.GetTextByKey("qiang_duo");
                btn.SetEnable(true);
                GameObject.Destroy(interval);
                btn.SetEnable(true);
                interval = null;
            }, stamp, 1f);

            // The interval is created first and is started only by this call.
            interval.Lanuch();
        }
        else
        {
            // Both an ended countdown and the own row show the rob label; the own row's button
            // stays disabled from the earlier SetEnable.
            btnTxt.text = Localization.GetTextByKey("qiang_duo");
        }
    }

    /// <summary>
    /// Restarts the countdown with a new end time and enables the button only once the new
    /// countdown has ended, even on the local player's row.
    /// </summary>
    public void SetTimer(long timer)
    {
        bool isEnd = false;
        if (this.interval != null)
        {
            // The old countdown is destroyed immediately so that two intervals never write btnTxt
            // at the same time.
            GameObject.DestroyImmediate(this.interval);
            this.interval = null;
        }
        this.remainderTime = timer;
        var stamp = this.remainderTime;
        btnTxt.text = TimeUtil.GetCountDownTimeToEndtime(this.remainderTime, out isEnd);
        btn.SetEnable(isEnd);
        if (!isEnd)
        {
            this.interval = RealTimeInterval.Create(base.gameObject, () =>
            {
                btnTxt.text = TimeUtil.GetCountDownTimeToEndtime(this.remainderTime, out isEnd);
                if (isEnd)
                {
                    interval.Stop();
                }

            }, () =>
            {
                btnTxt.text = Localization.GetTextByKey("qiang_duo");
                GameObject.Destroy(interval);
                btn.SetEnable(true);
                interval = null;
            }, stamp, 1f);

            interval.Lanuch();
        }
    }

    private void OnRob()
    {
        // The guild boss fight mechas serve both as the displayed list and as the preselected
        // team.
        int[] teams = GuildBossManager.Instance.GetFightMechas();
        var window = CaltariaWinManager.GetWindow<MechaShowWindow>();
        window.Open();
        window.InitDisaplayMechaList(new List<int>(teams), MechaShowWindow.DisplayMode.SelectTeam);
        window.RunForSelectMechaTeam(
            new FightTypeInfo
            {
                fightType = (FightType.GUILD_ROB)
            },
            teams, 
            (args) => {
                // The selection result goes to the rob request together with this row's playerId.
                GuildBossManager.Instance.ReqRobPlayer(args, this.playerId);
            },
            null);
    }
}

}
