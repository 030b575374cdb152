/*
 * Drives crystal mounting and crystal-class advancement for one mecha, with six material slots per
 * class. SetContent looks up the material id for every slot of the next class (crystalClass + 1)
 * and fills the cells. GetWearOnCandidates decides whether the OK button advances the class (all
 * six slots mounted) or mounts crystals (some slot unmounted). OnClickedOkButton snapshots the
 * MechaInfo before sending a request, and the success callbacks compare the live mecha with that
 * snapshot to animate attribute gains and open result dialogs. Mecha and backpack change events
 * re-run SetContent while the panel is enabled.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI {

public class MechaGrowthCrystalsPanel : UIPanel
{
  /// <summary>
  /// The array below and the loops in SetContent and GetWearOnCandidates each use 6 directly, so
  /// all of them must stay equal to this value.
  /// </summary>
  private const int countOfCrystalPosition = 6;
  private MechaGrowthCrystalMaterialCell[] materialCells = new MechaGrowthCrystalMaterialCell[6];
  private CaltariaTextExt fullTipText;
  private CaltariaTextExt levelText;
  private Transform materailCellRoot;
  private UnityEngine.UI.Button okButton;
  private Image okButtonImage;
  private CaltariaTextExt okButtonText;
  private MechaGrowthCrystalAttributeUpTipPanel attributeUpTipPanel;
  private MechaInfo mechaInfo;
  /// <summary>
  /// Snapshots taken just before an advance request and a mount request. The success handlers diff
  /// the live mecha against them, so each one must be set before its request is sent.
  /// </summary>
  private MechaInfo oldMechaInfoForAdvance;
  private MechaInfo oldMechaInfoForStarUp;

  public MechaGrowthCrystalsPanel()
    : base()
  {
  }

  public override void InitUI()
  {
    this.fullTipText = this.tran.GetChildComponent<CaltariaTextExt>("FullTip");
    this.materailCellRoot = this.tran.GetChildComponent<Transform>("Items");
    for (int index = 0; index < this.materialCells.Length; ++index)
      this.materialCells[index] = this.tran.GetChildComponent<MechaGrowthCrystalMaterialCell>("Items/" + index.ToString());
    this.levelText = this.tran.GetChildComponent<CaltariaTextExt>("LvInfo/Level");
    this.okButton = this.tran.GetChildComponent<UnityEngine.UI.Button>("Ok");
    this.okButtonImage = this.tran.GetChildComponent<Image>("Ok");
    MonoExt.AppendClick(this.okButton, new UnityEngine.Events.UnityAction(this.OnClickedOkButton));
    this.okButtonText = this.tran.GetChildComponent<CaltariaTextExt>("Ok/Text");
    this.attributeUpTipPanel = this.tran.GetChildComponent<MechaGrowthCrystalAttributeUpTipPanel>("Animation");
    // Stays hidden until SetContent finds the mecha at the maximum crystal class.
    this.fullTipText.gameObject.SetActive(false);
  }

  private void OnEnable()
  {
    CaltariaUnityEventManager.AddListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", new Action<DataNotifyMechaInfoChanged>(this.OnDataNotifyMechaInfoChanged));
    // Backpack changes matter because whether a slot is ready depends on the material count held.
    CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", new Action<DataNotifyBackPackItemInfoChanged>(this.OnDataNotifyBackPackItemInfoChanged));
    if (this.mechaInfo == null)
      return;
    this.SetContent(this.mechaInfo.mechaId);
  }

  private void OnDisable()
  {
    CaltariaUnityEventManager.RemoveListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", new Action<DataNotifyMechaInfoChanged>(this.OnDataNotifyMechaInfoChanged));
    CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", new Action<DataNotifyBackPackItemInfoChanged>(this.OnDataNotifyBackPackItemInfoChanged));
  }

  private void OnDataNotifyBackPackItemInfoChanged(
    DataNotifyBackPackItemInfoChanged notify)
  {
    if (this.mechaInfo == null)
      return;
    this.SetContent(this.mechaInfo.mechaId);
  }

  private void OnDataNotifyMechaInfoChanged(DataNotifyMechaInfoChanged notify)
  {
    if (this.mechaInfo == null || notify.mechaInfo.mechaId != this.mechaInfo.mechaId)
      return;
    this.SetContent(this.mechaInfo.mechaId);
  }

  public override void SetContent(object data)
  {
    if (data == null)
      return;
    int mechaId = StringUtil.ToInteger(data.ToString());
    HeroGrowManager instance1 = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
    this.mechaInfo = instance1.GetMecha(mechaId);
    HeroGrowManager instance2 = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
    // Whether the mecha is active decides the lock-down at the end. That step runs even when no
    // MechaInfo was found.
    bool flag = instance2.IsActiveMecha(mechaId);
    if (this.mechaInfo != null)
    {
      // Classes of 0 or below display as +0, and class 3 displays as +3.
      string text = this.mechaInfo.crystalClass > 0 ? string.Format("+{0}", this.mechaInfo.crystalClass) : "+0";
      this.levelText.SetText(text);
      int maxCrystalClass = HeroGrowUtil.GetMaxCrystalClass();
      // At or above the maximum class there is no next class to build, so the slots and the button
      // hide and the full tip shows.
      if (this.mechaInfo.crystalClass >= maxCrystalClass)
      {
        this.materailCellRoot.gameObject.SetActive(false);
        this.okButton.gameObject.SetActive(false);
        this.fullTipText.gameObject.SetActive(true);
      }
      else
      {
        this.materailCellRoot.gameObject.SetActive(true);
        this.okButton.gameObject.SetActive(true);
        this.fullTipText.gameObject.SetActive(false);
        for (int sequence = 0; sequence < 6; ++sequence)
        {
          MechaGrowthCrystalMaterialCell.Data data1 = new MechaGrowthCrystalMaterialCell.Data();
          data1.sequence = sequence;
          // Slots show the materials of the next class: a mecha at class 2 shows the class 3
          // materials for sequences 0 to 5.
          int crystalSequence = HeroGrowUtil.GetCrystalMaterialIdBySequence(this.mechaInfo.mechaId, this.mechaInfo.crystalClass + 1, sequence);
          data1.crystalMaterialId = crystalSequence;
          data1.mechaInfo = this.mechaInfo;
          this.materialCells[sequence].EnableMaterialButton();
          this.materialCells[sequence].SetContent(new object[1]
          {
            data1
          });
        }
      }
      bool isAllWearOn;
      bool hasAnyWearableCrystal;
      // If all six slots are mounted, the button gets the advance label and stays clickable.
      // Otherwise it gets the mount label and is clickable only when some unmounted slot has
      // enough material and the mecha's level meets that crystal's minimum.
      this.GetWearOnCandidates(out isAllWearOn, out hasAnyWearableCrystal);
      if (isAllWearOn)
      {
        this.okButtonText.SetLocaleKey("jin_jie_188");
        this.okButtonImage.raycastTarget = true;
        this.okButton.EnableUguiButtonWithUIFx();
      }
      else
      {
        this.okButtonText.SetLocaleKey("xiang_qian");
        if (hasAnyWearableCrystal)
        {
          this.okButtonImage.raycastTarget = true;
          this.okButton.EnableUguiButtonWithUIFx();
        }
        else
        {
          this.okButtonImage.raycastTarget = false;
          this.okButton.DisableUguiButtonWithUIFx();
        }
      }
    }
    // For a mecha that is not active, every slot and the button are shown as disabled. The button
    // image stays a raycast target and interactable is set back to true, so clicks still reach
    // OnClickedOkButton and its activation check.
    if (flag)
      return;
    for (int index = 0; index < this.materialCells.Length; ++index)
    {
      this.materialCells[index].DisableMaterialButton();
      this.materialCells[index].StopCanWearOnDoneFx();
    }
    this.okButton.DisableUguiButtonWithUIFx();
    this.okButton.interactable = true;
    this.okButtonImage.raycastTarget = true;
  }

  public override void RefreshContent()
  {
  }

  public override void ClearContent()
  {
  }

  private void OnClickedOkButton()
  {
    // Nothing is sent unless the mecha passes this activation check.
    if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage(this.mechaInfo.mechaId))
      return;
    bool isAllWearOn;
    bool hasAnyWearableCrystal;
    // Candidates are recomputed from current data rather than reused from SetContent, so a click
    // sees the latest counts.
    List<int> wearOnCandidates = this.GetWearOnCandidates(out isAllWearOn, out hasAnyWearableCrystal);
    if (isAllWearOn)
    {
      // The snapshot must come before the request so the advance dialog and the toast can compare
      // old and new values.
      this.oldMechaInfoForAdvance = HeroGrowUtil.CloneMechaInfo(this.mechaInfo);
      net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowCrystalGoAdvance4CallBack(this.mechaInfo.mechaId, new Action<HeroGrowCrystalGoAdvanceProtoBufResponse>(this.OnCrystalAdvanceSucceed));
    }
    else
    {
      // With no candidates nothing is sent. Otherwise, slots whose crystal needs a higher mecha
      // level are dropped first, so the list sent may be shorter than the candidate list.
      if (wearOnCandidates.Count <= 0)
        return;
      this.RequestWearOnCrystal(this.mechaInfo.mechaId, this.RemoveNotSatisfaitCrystal(wearOnCandidates));
    }
  }

  public void RequestWearOnCrystal(int mechaId, List<int> wearOnCandidates)
  {
    // Snapshot used by OnCrystalWearOnSucceed to compute the attribute gain from this mount.
    this.oldMechaInfoForStarUp = HeroGrowUtil.CloneMechaInfo(this.mechaInfo);
    net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowCrystalMount4CallBack(mechaId, wearOnCandidates, new Action<HeroGrowCrystalMountProtoBufResponse>(this.OnCrystalWearOnSucceed));
  }

  /// <summary>
  /// The coroutine runs on CaltariaWinManager, so the delay and the dialogs still happen if this
  /// panel is disabled.
  /// </summary>
  private void OnCrystalAdvanceSucceed(
    HeroGrowCrystalGoAdvanceProtoBufResponse rsp)
  {
    net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.StartCoroutine(this.ShowCrystalAdvance(rsp));
  }

  private void OnCrystalWearOnSucceed(
    HeroGrowCrystalMountProtoBufResponse rsp)
  {
    // Plays the done effect on each cell whose material id appears among the crystal ids of the
    // original request, so only the slots just mounted flash.
    for (int index = 0; index < this.materialCells.Length; ++index)
    {
      MechaGrowthCrystalMaterialCell materialCell = this.materialCells[index];
      for (int i = 0; i < rsp.orgReqObj.crystalIds.Count; ++i)
      {
        if (materialCell.GetMaterialId() == rsp.orgReqObj.crystalIds[i])
          materialCell.PlayWearOnDoneFx();
      }
    }
    HeroGrowManager instance = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
    MechaInfo activeMecha = instance.GetActiveMecha(this.mechaInfo.mechaId);
    // The arguments are the live attributes first and the pre-mount snapshot second.
    List<KeyValuePair<MechaAttributeType, long>> difference = HeroGrowUtil.GetMechaAttributeDifference(activeMecha.attrInfos, this.oldMechaInfoForStarUp.attrInfos);
    this.attributeUpTipPanel.PlayCrystalEquipAnimation(difference);
  }

  private IEnumerator ShowCrystalAdvance(
    HeroGrowCrystalGoAdvanceProtoBufResponse rsp)
  {
    // All six slots flash, then the 1.2 second wait lets the effect play before any dialog opens.
    for (int i = 0; i < this.materialCells.Length; ++i)
    {
      MechaGrowthCrystalMaterialCell cell = this.materialCells[i];
      cell.PlayWearOnDoneFx();
    }
    yield return new WaitForSeconds(1.2f);
    HeroGrowManager instance = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
    MechaInfo currentMechaInfo = instance.GetActiveMecha(this.mechaInfo.mechaId);
    AdvanceOkWindow.Data data = new AdvanceOkWindow.Data();
    data.mechaId = this.mechaInfo.mechaId;
    data.returnItemDroppedPack = rsp.returnItem;
    data.oldStarQuality = HeroGrowUtil.GetStarQualityOfMecha(this.oldMechaInfoForAdvance);
    data.oldFilghtValue = this.oldMechaInfoForAdvance.fightValue;
    data.oldCrystalClass = this.oldMechaInfoForAdvance.crystalClass;
    data.oldLevel = this.oldMechaInfoForAdvance.level;
    data.oldAttributeInfos.AddRange(this.oldMechaInfoForAdvance.attrInfos);
    // A skill counts as new when it appears in both the snapshot and the live skills and its level
    // went from below 0 to 0 or above. For example, old level -1 and new level 0 counts. Only the
    // first such skill is kept.
    for (int i = 0; i < this.oldMechaInfoForAdvance.skillInfos.Count; ++i)
    {
      MechaSkillInfo oldSkillInfo = this.oldMechaInfoForAdvance.skillInfos[i];
      MechaSkillInfo newSkillInfo = currentMechaInfo.skillInfos.Find(s => s.skillId == oldSkillInfo.skillId);
      if (newSkillInfo != null && oldSkillInfo.skillId == newSkillInfo.skillId && oldSkillInfo.skillLevel < 0 && newSkillInfo.skillLevel >= 0)
      {
        data.newSkill = newSkillInfo;
        break;
      }
    }
    // With a new skill, the advance window opens and the attribute toast plays after it closes.
    // With no new skill, a reward dialog opens only if the returned pack holds any currency,
    // equipment or item. With neither, nothing is shown and no toast plays.
    if (data.newSkill != null)
    {
      data.onWindowClosed = new Action(this.PlayAttributeToastAnimationForAdvance);
      CaltariaWinManager.Show<AdvanceOkWindow>(data);
    }
    else if (data.returnItemDroppedPack != null && (data.returnItemDroppedPack.currencyList.Count > 0 || data.returnItemDroppedPack.equipList.Count > 0 || data.returnItemDroppedPack.itemList.Count > 0))
      CaltariaWinManager.Show<RewardDialogNoMask>(new RewardDialogNoMask.Data()
      {
        title = Localization.GetTextByKey("jin_jie_fan_hai_cai_liao"),
        droppedPack = data.returnItemDroppedPack
      });
  }

  private void PlayAttributeToastAnimationForAdvance()
  {
    HeroGrowManager instance = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
    MechaInfo activeMecha = instance.GetActiveMecha(this.mechaInfo.mechaId);
    // Compares against the advance snapshot, not the mount snapshot.
    List<KeyValuePair<MechaAttributeType, long>> difference = HeroGrowUtil.GetMechaAttributeDifference(activeMecha.attrInfos, this.oldMechaInfoForAdvance.attrInfos);
    this.attributeUpTipPanel.PlayCrystalEquipAnimation(difference);
  }

  /// <summary>
  /// Keeps crystals whose minimum wear-on level is at most the mecha's level, in their original
  /// order. At level 30, a crystal needing 25 is kept and one needing 40 is dropped.
  /// </summary>
  private List<int> RemoveNotSatisfaitCrystal(List<int> crystals)
  {
    List<int> intList = new List<int>();
    for (int index = 0; index < crystals.Count; ++index)
    {
      int mechaLevel = HeroGrowUtil.GetCrystalWearOnMinLevel(crystals[index]);
      if (this.mechaInfo.level >= mechaLevel)
        intList.Add(crystals[index]);
    }
    return intList;
  }

  /// <summary>
  /// isAllWearOn starts true and turns false at the first unmounted slot. hasAnyWearableCrystal
  /// turns true only for an unmounted slot that has enough material and whose level requirement is
  /// met.
  /// </summary>
  private List<int> GetWearOnCandidates(out bool isAllWearOn, out bool hasAnyWearableCrystal)
  {
    List<int> intList = new List<int>();
    isAllWearOn = true;
    hasAnyWearableCrystal = false;
    for (int sequence = 0; sequence < 6; ++sequence)
    {
      int materialIdBySequence = HeroGrowUtil.GetCrystalMaterialIdBySequence(this.mechaInfo.mechaId, this.mechaInfo.crystalClass + 1, sequence);
      BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(materialIdBySequence);
      // A slot counts as mounted when its material id appears in mountedCrystals.
      bool isMounted = this.mechaInfo.mountedCrystals.FindIndex(c => c.mountedCrystalId == materialIdBySequence) >= 0;
      int crystalMountMaxCount = HeroGrowUtil.GetCrystalMaterialMountMaxCount(this.mechaInfo.crystalClass + 1, sequence);
      if (!isMounted)
      {
        isAllWearOn = false;
        // An unmounted slot becomes a candidate once the held count reaches that slot's mount
        // maximum, even if the level is too low. Needing 3 and holding 3 qualifies; holding 2 does
        // not. This is why RemoveNotSatisfaitCrystal filters by level again before the mount
        // request.
        if (prop.itemCount >= crystalMountMaxCount)
        {
          intList.Add(materialIdBySequence);
          int crystalWearOnMinLevel = HeroGrowUtil.GetCrystalWearOnMinLevel(materialIdBySequence);
          if (this.mechaInfo.level >= crystalWearOnMinLevel)
            hasAnyWearableCrystal = true;
        }
      }
    }
    return intList;
  }
}
}
