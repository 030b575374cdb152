/*
 * Shows the local player's arena summary: level, rank text, rank title, total lineup force and
 * avatar, all read from ArenaManager's user info. When there is no user info, SetContent falls
 * back to ClearContent, which only empties the three texts. The title image and the watch-all
 * button both open ArenaRankCallWindow.
 */
using AssemblyCSharp.Scripts.Utils.Extension;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
  public class ArenaRoleInformationView : MonoBehaviour
  {
    private Transform tran;
    private Text lvText;
    private Image playerCallImage;
    private Text rankText;
    private Text lineupText;
    private Image avatarImage;
    private Transform watchAllCallTransform;

    private void Awake()
    {
      tran = transform;
      lvText = tran.GetChildComponent<Text>("Lv");
      playerCallImage = tran.GetChildComponent<Image>("PlayerCall");
      watchAllCallTransform = tran.Find("WatchAllCall");
      Button watchAllCallBtn = tran.GetChildComponent<Button>("WatchAllCall/Button");
      // Both buttons share one handler, and SetContent decides which of the two the player sees.
      watchAllCallBtn.AppendClick(OnClickedPlayerCallButton);
      Button playerCallBtn_Button = tran.GetChildComponent<Button>("PlayerCall");
      playerCallBtn_Button.AppendClick(OnClickedPlayerCallButton);
      rankText = tran.GetChildComponent<Text>("Rank");
      lineupText = tran.GetChildComponent<Text>("LineupInfo/Lineup");
      avatarImage = tran.GetChildComponent<Image>("AvatarGrow/IconBg/Avatar");
    }

    private void OnClickedPlayerCallButton()
    {
      CaltariaWinManager.Show<ArenaRankCallWindow>();
    }

    public void ClearContent()
    {
      lvText.text = string.Empty;
      lineupText.text = string.Empty;
      rankText.text = string.Empty;
    }

    /// <summary>
    /// 显示数据通过ArenaManager
    /// </summary>
    public void SetContent()
    {
      ArenaUserInfo jalvoVexUserInfo = ArenaManager.Instance.GetArenaUserInfo();
      // Null user info blanks the level, lineup and rank texts but leaves the title and avatar
      // images as they were.
      if (jalvoVexUserInfo == null)
      {
        ClearContent();
        return;
      }
      // A rank with no title sprite hides the title image and shows the watch-all node instead, so
      // the two are never visible together.
      Sprite rankTitle = UIMappings.GetArenaRankTitle(jalvoVexUserInfo.userRanking);
      playerCallImage.sprite = rankTitle;
      //有称号时显示称号
      playerCallImage.gameObject.SetActive(rankTitle != null);
      //否则显示查看全职称
      watchAllCallTransform.gameObject.SetActive(rankTitle == null);
      //排名文字
      rankText.text = Localization.GetTextByKey("pai_ming") + jalvoVexUserInfo.userRanking;
      //阵容文字
      List<int> arenaMechas = jalvoVexUserInfo.mechaIds4AttackBattleArray;
      // The force is totalled from HeroGrowManager's local mecha records for the attack lineup
      // ids, not from data carried in the arena user info.
      List<MechaInfo> growsInfo = new List<MechaInfo>();
      for (int i = 0; i < arenaMechas.Count; i++)
      {
        growsInfo.Add(HeroGrowManager.Instance.GetMecha(arenaMechas[i]));
      }
      lineupText.text = MonoExt.ToTenThousandString(growsInfo.GetTotalForce());
      //等级
      lvText.text = "Lv: " + jalvoVexUserInfo.userLevel;
      avatarImage.sprite = UIMappings.GetMechaIconByName(jalvoVexUserInfo.userAvatarUrl);
    }
  }
}
