/*
 * Runs the big-boss match panel. SetContent fills it from a match notification: the boss name, the
 * lucky number, six face-down cards and the other players' medal counts. It also starts a select
 * countdown that Update shows each frame. While enabled, the panel listens for two named events. A
 * draw-card update turns cards face up to show each owner's two-digit number and name, and a
 * start-fight update runs a coroutine that counts down and then enters the PK scene. SetContent
 * must run before either event, because both handlers read matchedPlayers and theLuckNo, which
 * ShowCard stores.
 */
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ui_Boss_Panel : MonoBehaviour {
    /// <summary>
    /// 可以选择数字超时时限
    /// </summary>
    float waitTime;


    /// <summary>
    /// Only Select has behaviour in Update; with any other value the countdown text is left as it
    /// is.
    /// </summary>
    enum WaitType {
        None,
        Select,
        WillFight,
    }

    WaitType m_waitType = WaitType.None;

    List<MatchUser4ImBigBoss> matchedPlayers;
    private bool startFightCountDown = false;
    DataNotifyImBigBossOnMatchFinishChanged pbBossMatch;

    /// <summary>
    /// Stays -1 until ShowCard stores the match's lucky number, which is then compared with each
    /// player's luckNo to mark who owns it.
    /// </summary>
    long theLuckNo = -1;

    Transform tran;
    /// <summary>
    /// Gives slots Card01..Card06 the contents 0..5 once, which is the zero-based card index that
    /// OnDrawCardUpdate adds one to when it finds a slot.
    /// </summary>
    private void Awake() {
        tran = transform;
        for (int i = 1; i <= 6; i++) {
            NumCardCell card = MonoExt.GetChildComponent<NumCardCell>(tran, "Right/Cards/Card0" + i + "/Image");
            card.SetContent(i - 1);
        }
    }

    /// <summary>
    /// The add and remove calls use the same event names and handlers, so each enable is undone by
    /// the next disable and a hidden panel gets no callbacks.
    /// </summary>
    void OnEnable() {
        CaltariaUnityEventManager.AddListener("ImBigBossEventDrawCardUpdateChanged", OnDrawCardUpdate);
        CaltariaUnityEventManager.AddListener("ImBigBossEventStartFightUpdateChanged", OnStartFightUpdate);
    }
    void OnDisable() {
        CaltariaUnityEventManager.RemoveListener("ImBigBossEventDrawCardUpdateChanged", OnDrawCardUpdate);
        CaltariaUnityEventManager.RemoveListener("ImBigBossEventStartFightUpdateChanged", OnStartFightUpdate);
    }

    /// <summary>
    /// Resets the panel for a new match before ShowCard fills the data. It sets startFightCountDown
    /// back to false, turns all six cards to the back sprite and hides their numbers.
    /// </summary>
    public void SetContent(DataNotifyImBigBossOnMatchFinishChanged obj) {
        startFightCountDown = false;
        pbBossMatch = obj;
        TblfightNpcinfo4Proto npcInfoConfig = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(obj.bossId);
        transform.FindChild("Left/NameBg/name").GetComponent<Text>().text = npcInfoConfig.npcmingcheng;
        for (int i = 1; i <= 6; i++) {
            Transform card = transform.FindChild("Right/Cards/Card0" + i);
            card.FindChild("Image").GetComponent<Image>().sprite = SpriteManager.GetSprite("ui_Special_kapaibeimian", SpriteModule.IAmBoss);
            card.FindChild("Image/Num").gameObject.SetActive(false);
        }
        // Hides the start-fight banner until StartCountDown finds the lucky player.
        transform.FindChild("Panel").gameObject.SetActive(false);

        TimbigbossBasictable4Proto basicTableConfig = TimbigbossBasictable4ProtoArrayCsvHelper.GetById(1);
        waitTime = basicTableConfig.bossExtractTime;
        // Set after waitTime is loaded from basic-table row 1, so the next Update counts down from
        // the new limit.
        m_waitType = WaitType.Select;
        ShowCard(obj);
    }

    /// <summary>
    /// Each frame in Select state subtracts the frame time and shows the whole seconds left,
    /// clamped to 0..100. For example, 7.6 shows 7, and a last step to -0.02 shows 0, after which
    /// the text stops changing.
    /// </summary>
    void Update() {
        switch (m_waitType) {
            case WaitType.Select:
                if (waitTime > 0) {
                    waitTime -= Time.deltaTime;
                    transform.FindChild("Right/Tips/leftOfTime").GetComponent<Text>().text = Localization.GetTextFormatEx("sheng_yu_xuan_qu_shi_jian_miao", Mathf.Clamp(Mathf.FloorToInt(waitTime), 0, 100));
                }
                break;
        }
    }

    /// <summary>
    /// Keeps the player list and lucky number for the later event handlers, and resets every card
    /// label to "???" until a draw update names its owner.
    /// </summary>
    void ShowCard(DataNotifyImBigBossOnMatchFinishChanged pbRes) {
        matchedPlayers = pbRes.matchedPlayers;
        theLuckNo = pbRes.luckNo;
        transform.FindChild("Left/LuckyNum/Number").GetComponent<Text>().text = Localization.GetTextFormatEx("xing_yun_shu_zi", theLuckNo);
        Transform cardTran = transform.FindChild("Right/Cards");
        for (int i = 0; i < cardTran.childCount; i++) {
            Transform card = cardTran.FindChild("Card0" + (i + 1));
            card.FindChild("Text").GetComponent<Text>().text = "???";
        }

        Transform medalTran = transform.FindChild("Right/medal");//奖牌
        // The local player is left out only when both playerId and zoneId match, so the same id in
        // another zone still counts as another player.
        List<MatchUser4ImBigBoss> players = new List<MatchUser4ImBigBoss>();
        for (int i = 0; i < matchedPlayers.Count; i++) {
            if (matchedPlayers[i].playerId != GecaoshoulieGameManager.Instance.playerInfo.playerId ||
                matchedPlayers[i].zoneId != GecaoshoulieGameManager.Instance.playerInfo.zoneId) {
                players.Add(matchedPlayers[i]);
            }
        }
        // Slots past the number of other players are blanked. With three matched players including
        // self, Item01 and Item02 are filled and the rest are emptied, and players beyond the slot
        // count are not shown.
        for (int i = 0; i < medalTran.childCount; i++) {
            Transform card = medalTran.FindChild("Item0" + (i + 1));//挨个进行填充
            if (i < players.Count) {
                card.FindChild("Text").GetComponent<Text>().text = players[i].nickName;//填充名字
                card.FindChild("Exp").GetComponent<Text>().text = players[i].pkMedalCount.ToString();//填充数量
            } else {
                card.FindChild("Text").GetComponent<Text>().text = string.Empty;
                card.FindChild("Exp").GetComponent<Text>().text = string.Empty;
            }
        }
    }

    void CheckResult(bool b) {
        if (b) {
            m_waitType = WaitType.None;
            ImBigBossExitPKProtoBufRequest req = new ImBigBossExitPKProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, ImBigBossExitPKProtoCallBack);
            CaltariaWinManager.GetWindow<YesOrNoDialog>().Close();
            BossWindow windowScript = CaltariaWinManager.GetWindow<BossWindow>();
            windowScript.CloseMe();
        } else {
        }
    }
    void ImBigBossExitPKProtoCallBack(object obj) {
    }


    /// <summary>
    /// Each map entry pairs a matchedPlayers index (key) with a card index (value), so value v
    /// turns Card0(v+1) face up.
    /// </summary>
    public void OnDrawCardUpdate() {
        try {
            DataNotifyImBigBossDrawCardUpdateChanged pbRes = GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetDrawCardData();
            for (int i = 0; i < pbRes.playerCardMap.Count; i++) {
                IntIntMapEntry entry = pbRes.playerCardMap[i];
                int index = entry.value;//第几张openlist里
                Transform card = tran.FindChild("Right/Cards").FindChild("Card0" + (index + 1));
                card.FindChild("Image").gameObject.SetActive(true);
                card.FindChild("Image").GetComponent<Image>().sprite = SpriteManager.GetSprite("ui_Special_kapaizhengmian", SpriteModule.IAmBoss);
                MatchUser4ImBigBoss user = this.matchedPlayers[entry.key];
                // Splits luckNo into tens and ones for two digit sprites, so 47 gives ui_Special_4
                // and ui_Special_7.
                int num1 = user.luckNo / 10;
                int num2 = user.luckNo % 10;
                card.FindChild("Image/Num").gameObject.SetActive(true);
                card.GetChildComponent<Image>("Image/Num/Num1").sprite = SpriteManager.GetSprite("ui_Special_" + num1, SpriteModule.IAmBoss);
                card.GetChildComponent<Image>("Image/Num/Num2").sprite = SpriteManager.GetSprite("ui_Special_" + num2, SpriteModule.IAmBoss);
                Image icon = card.GetChildComponent<Image>("ImBoss");
                // The ImBoss icon is shown only on the card whose owner holds the match's lucky
                // number.
                if (this.theLuckNo == user.luckNo) {
                    icon.enabled = true;
                } else {
                    icon.enabled = false;
                }
                Text text = card.GetChildComponent<Text>("Text");
                text.text = user.nickName;
                // When the card belongs to the local player, a ready request is queued and the
                // name is tinted; this happens on every update in which that entry appears.
                if (user.zoneId == GecaoshoulieGameManager.Instance.playerInfo.zoneId && user.playerId == GecaoshoulieGameManager.Instance.playerInfo.playerId) {
                    ImBigBossPKReadyProtoBufRequest req = new ImBigBossPKReadyProtoBufRequest();
                    ProtoBufRPCUtil.addReqTask(req);
                    text.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
                } else {
                    text.color = Color.white;
                }
            }
        } catch (Exception e) {
            // An out-of-range key or a missing child ends the loop here, so entries after it in
            // the map stay unturned.
            Debug.LogError("boss 试炼|" + e.ToString() + "|" + e.StackTrace);
        }
    }

    /// <summary>
    /// The object is activated before StartCoroutine, because Unity cannot start a coroutine on an
    /// inactive GameObject.
    /// </summary>
    public void OnStartFightUpdate() {
        startFightCountDown = true;
        this.gameObject.SetActive(true);
        StartCoroutine(StartCountDown());
    }

    /// <summary>
    /// The banner names the first player whose luckNo equals the match's lucky number; if none
    /// matches, Panel stays hidden but the countdown still runs.
    /// </summary>
    IEnumerator StartCountDown() {
        DataNotifyImBigBossStartFightUpdateChanged obj = GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.GetStartFightData();
        TimbigbossBasictable4Proto basicTableConfig = TimbigbossBasictable4ProtoArrayCsvHelper.GetById(1);
        for (int i = 0; i < this.matchedPlayers.Count; i++) {
            if (this.theLuckNo == this.matchedPlayers[i].luckNo) {
                this.tran.FindChild("Panel").gameObject.SetActive(true);
                this.tran.FindChild("Panel/Image/Des").GetComponent<Text>().text = string.Format(Localization.GetTextByKey("gong_xi_huo_de_ban_yan_ji_hui"), this.matchedPlayers[i].nickName);
                break;
            }
        }
        // Counts down by frame time, clamped at zero so the loop ends; a 3.0 limit shows 3, 2, 1
        // and then 0.
        float tmpWaitTime = basicTableConfig.enterBattleCountDown;
        Text timeText = tran.GetChildComponent<Text>("Panel/Image/Time");
        while (tmpWaitTime > 0) {
            timeText.text = Localization.GetTextByKey("zhan_dou_ji_jiang_kai_shi") + ":" + Mathf.FloorToInt(tmpWaitTime);
            yield return 1;
            tmpWaitTime = Mathf.Max(0, tmpWaitTime - Time.deltaTime);
        }
        // Writes the final 0 before the scene switch, since the loop exits without redrawing.
        timeText.text = Localization.GetTextByKey("zhan_dou_ji_jiang_kai_shi") + ":" + Mathf.FloorToInt(tmpWaitTime);
        // The scene parameters come from the start-fight data fetched when the coroutine began,
        // not from the match notification.
        BossFightClass BossFightCla = new BossFightClass();
        PKPKMainLogicSceneShowParam lssp = BossFightCla.OnAwake(obj);
        GecaoshoulieGameManager.Instance.EnterPKScene(lssp);
    }

    //退出弹窗
    public void ShowExitDialog() {
        // Confirming calls CheckResult(true), which sends the exit request and closes both the
        // dialog and the boss window; declining leaves everything as it is.
        YesOrNoDialog.Data data = new YesOrNoDialog.Data();
        data.Content = Localization.GetTextByKey("zhong_tu_tui_chu_nin_jiang_shou_dao_yi_ding_de_chu_fa_shi_jian_nin_que_ding_tui_chu_ma");
        data.OnConfirmed = this.CheckResult;
        CaltariaWinManager.Show<YesOrNoDialog>(data);
    }

    /// <summary>
    /// Reads pbBossMatch, so SetContent must have run first. A boss id with no config row is logged
    /// when logging is enabled and gives an empty name.
    /// </summary>
    public string GetBossModelName() {
        TblfightNpcinfo4Proto npcInfo = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(pbBossMatch.bossId);
        if (npcInfo == null) {
            if (BLDebug.isLogErrorEnabled) {
                BLDebug.LogError("TfightNpcinfo4ProtoArrayCsvHelper|没有找到配置信息|bossId|" + pbBossMatch.bossId);
            }
            return string.Empty;
        }
        return npcInfo.assetName;
    }
}
