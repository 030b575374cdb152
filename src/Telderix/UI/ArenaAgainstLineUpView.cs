/*
 * Shows one arena participant's name, avatar, total force and lineup cells, either for the local
 * player or for an opponent. SetContentForMe and SetContentForOpponent set the isMe flag, and only
 * the player's own view opens the mecha selection window when a lineup cell is clicked. A
 * confirmed team is stored in selectedTeam and sent to ArenaManager. The view redraws only when
 * the ArenaAttackLineupSet event arrives, and it then closes the window it opened. That handler
 * uses the mechaShowWindow set by the click, so on the player's own view a click must come before
 * the event.
 */
using AssemblyCSharp.Scripts.Utils.Extension;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
  public class ArenaAgainstLineUpView : MonoBehaviour
  {
    private Transform tran;
    private Image avatarImage;
    private Text lineUpText;
    private Text playerNameText;
    private List<UICell> lineUpCells;
    /// <summary>
    /// True after SetContentForMe and false after SetContentForOpponent; OnClickedLineUpButton and
    /// OnArenaAttackLineupSet both return at once while it is false.
    /// </summary>
    private bool isMe;
    private int[] currentMechaIds;
    private int[] selectedTeam;

    private MechaShowWindow mechaShowWindow;

    /// <summary>
    /// 幼崽id集合
    /// </summary>
    public int[] CurrentMechaIds
    {
      get { return currentMechaIds; }
    }

    private void Awake()
    {
      tran = transform;
      avatarImage = tran.GetChildComponent<Image>("CharactorInfo/IconBg/Avatar");
      lineUpText = tran.GetChildComponent<Text>("CharactorInfo/Lineup/Layout/Text");
      playerNameText = tran.GetChildComponent<Text>("CharactorInfo/PlayerName");
      // Cells and buttons are both collected under LineUp, and every button gets the same handler,
      // so clicking any cell opens the selection for the whole team.
      lineUpCells = tran.GetChildComponents<UICell>("LineUp");
      var buttons = tran.GetChildComponents<Button>("LineUp");
      for (int i = 0; i < buttons.Count; i++)
      {
        buttons[i].AppendClick(OnClickedLineUpButton);
      }
      CaltariaUnityEventManager.AddListener(ArenaEvents.ArenaAttackLineupSet, OnArenaAttackLineupSet);
    }

    private void OnDestroy()
    {
      CaltariaUnityEventManager.RemoveListener(ArenaEvents.ArenaAttackLineupSet, OnArenaAttackLineupSet);
    }

    private void OnClickedLineUpButton()
    {
      if (!isMe)
        return;
      mechaShowWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
      mechaShowWindow.Open();
      // The display list gets a new List copied from currentMechaIds, while the array itself is
      // passed to RunForSelectMechaTeam.
      mechaShowWindow.InitDisaplayMechaList(new List<int>(currentMechaIds), MechaShowWindow.DisplayMode.SelectTeam);
      mechaShowWindow.RunForSelectMechaTeam(
        new FightTypeInfo { fightType = FightType.ARRNA },
        currentMechaIds,
        OnConfirmSelectedTeam, null);
    }

    private void OnConfirmSelectedTeam(int[] team)
    {
      // The team is kept until the server confirms, because the ArenaAttackLineupSet handler takes
      // no arguments and redraws from this field.
      selectedTeam = team;
      ArenaManager.Instance.ArenasetAttackLightup(new List<int>(team));
    }

    private void OnArenaAttackLineupSet()
    {
      if (!isMe)
        return;
      mechaShowWindow.Close();
      SetMyMechas(selectedTeam);
    }

    /// <summary>
    /// 显示自己的竞技场阵容
    /// </summary>
    public void SetContentForMe(ArenaUserInfo userInfo)
    {
      isMe = true;
      playerNameText.text = userInfo.userName;
      avatarImage.overrideSprite = UIMappings.GetMechaIconByName(userInfo.userAvatarUrl);
      // A null attack array leaves the previous cells and force text as they were.
      if (userInfo.mechaIds4AttackBattleArray != null)
      {
        SetMyMechas(userInfo.mechaIds4AttackBattleArray.ToArray());
      }
    }

    /// <summary>
    /// 显示对手的竞技场阵容
    /// </summary>
    public void SetContentForOpponent(ArenaUserInfo userInfo)
    {
      isMe = false;
      playerNameText.text = userInfo.userName;
      avatarImage.overrideSprite = UIMappings.GetMechaIconByName(userInfo.userAvatarUrl);
      if(userInfo.mechaIds4AttackBattleArray != null)
      {
        SetOpponentMechas(userInfo.mechas);
      }
    }

    /// <summary>
    /// 显示对手的成长幼崽
    /// </summary>
    public void SetOpponentMechas(List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas)
    {
      currentMechaIds = new int[mechas.Count];
      for (int i = 0; i < mechas.Count; i++)
      {
        currentMechaIds[i] = mechas[i].mechaId;
      }
      lineUpText.text = MonoExt.ToTenThousandString(mechas.GetTotalForce());
      int index = 0;
      // Cells are filled up to the shorter of cells and mechas, and the second loop empties the
      // rest; with 5 cells and 3 mechas, cells 0–2 show mechas and cells 3–4 are cleared.
      for (; index < lineUpCells.Count && index < currentMechaIds.Length;
           index++)
      {
        lineUpCells[index].SetContent(mechas[index]);
      }
      for (; index < lineUpCells.Count; index++)
      {
        lineUpCells[index].SetContent();
      }
    }

    /// <summary>
    /// 显示自己的幼崽阵容
    /// </summary>
    public void SetMyMechas(int[] mechaIds)
    {
      // The caller's array itself becomes currentMechaIds, not a copy; the info for each id is
      // looked up from HeroGrowManager before the force is totalled.
      currentMechaIds = mechaIds;
      var mechasInfo = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
      for (int i = 0; i < mechaIds.Length; i++)
      {
        mechasInfo.Add(HeroGrowManager.Instance.GetMecha(mechaIds[i]));
      }
      lineUpText.text = MonoExt.ToTenThousandString(mechasInfo.GetTotalForce());
      int index = 0;
      for (index = 0; index < lineUpCells.Count && index < mechaIds.Length;
           index++)
      {
        lineUpCells[index].SetContent(mechasInfo[index]);
      }
      for (; index < lineUpCells.Count; index++)
      {
        lineUpCells[index].SetContent();
      }
    }
  }
}
