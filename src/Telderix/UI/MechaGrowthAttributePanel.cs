/*
 * Shows a mecha's attribute rows and aptitude cells, both built from the MechaInfo that
 * HeroGrowManager returns for an id. SetContent resolves the id, stores the MechaInfo, then fills
 * both lists. OnEnable and two data-change events call SetContent again with the stored id, so the
 * view follows data updates while the panel is active. Holding the rule button shows the aptitude
 * tip panel, and releasing it hides it.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Telderix.UI {

public class MechaGrowthAttributePanel : UIPanel
{
  private ButtonDown aptitudeRuleButton;
  private List<MechaGrowthAptitudeCell> aptitudeList;
  private MechaGrowthAptitudeTipPanel aptitudeTipPanel;
  private UIListBase attributesUIList;
  private MechaInfo mechaInfo;

  public MechaGrowthAttributePanel()
    : base()
  {
  }

  public override void InitUI()
  {
    // Every child named Aptitude becomes one cell, and the number of cells caps how many aptitudes
    // can be shown.
    this.aptitudeList = this.tran.GetChildComponents<MechaGrowthAptitudeCell>("Aptitude");
    this.aptitudeRuleButton = this.tran.GetChildComponent<ButtonDown>("AptitudeTitle/AptitudeRuleButton");
    this.aptitudeRuleButton.onDown.AddListener(new Action(this.OnPressedAptitudeTipButton));
    this.aptitudeRuleButton.onUp.AddListener(new Action(this.OnReleasedAptitudeTipButton));
    this.aptitudeTipPanel = this.tran.GetChildComponent<MechaGrowthAptitudeTipPanel>("AptitudeTip");
    this.attributesUIList = this.tran.GetChildComponent<UIListBase>("Attibute/ListVertical");
    this.aptitudeTipPanel.Hide();
  }

  private void OnEnable()
  {
    // These listeners exist only while the panel is enabled. Changes made while it was hidden are
    // picked up by the refresh below, not by events.
    CaltariaUnityEventManager.AddListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", new Action<DataNotifyMechaInfoChanged>(this.OnDataNotifyMechaInfoChanged));
    CaltariaUnityEventManager.AddListener<DataNotifyMechaResonantedInfoChanged>("OnDataNotifyMechaResonantedInfoChanged", new Action<DataNotifyMechaResonantedInfoChanged>(this.OnDataNotifyMechaResonantedInfoChanged));
    // Before the first valid SetContent there is no id to refresh with.
    if (this.mechaInfo == null)
      return;
    this.SetContent(this.mechaInfo.mechaId);
  }

  private void OnDisable()
  {
    CaltariaUnityEventManager.RemoveListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", new Action<DataNotifyMechaInfoChanged>(this.OnDataNotifyMechaInfoChanged));
    CaltariaUnityEventManager.RemoveListener<DataNotifyMechaResonantedInfoChanged>("OnDataNotifyMechaResonantedInfoChanged", new Action<DataNotifyMechaResonantedInfoChanged>(this.OnDataNotifyMechaResonantedInfoChanged));
  }

  private void OnDataNotifyMechaResonantedInfoChanged(DataNotifyMechaResonantedInfoChanged notify)
  {
    // Any resonance change refreshes the stored mecha, with no id check.
    if (this.mechaInfo == null)
      return;
    this.SetContent(this.mechaInfo.mechaId);
  }

  private void OnDataNotifyMechaInfoChanged(DataNotifyMechaInfoChanged notify)
  {
    // Only changes to the mecha being shown cause a refresh.
    if (this.mechaInfo == null || notify.mechaInfo.mechaId != this.mechaInfo.mechaId)
      return;
    this.SetContent(this.mechaInfo.mechaId);
  }

  public override void SetContent(object data)
  {
    if (data == null)
      return;
    // data may be any object whose ToString gives the id, such as an int or its string form.
    int mechaId = StringUtil.ToInteger(data.ToString());
    HeroGrowManager instance = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
    this.mechaInfo = instance.GetMecha(mechaId);
    // An unknown id leaves mechaInfo null. This also stops the event-driven refreshes until a
    // valid id arrives.
    if (this.mechaInfo == null)
      return;
    this.UpdateMechaAttributeList();
    this.UpdateMechaAptitudeList();
  }

  public override void RefreshContent()
  {
  }

  public override void ClearContent()
  {
  }

  private void OnReleasedAptitudeTipButton()
  {
    this.aptitudeTipPanel.Hide();
  }

  private void OnPressedAptitudeTipButton()
  {
    this.aptitudeTipPanel.Show();
  }

  private void UpdateMechaAttributeList()
  {
    // Attributes keep HeroGrowUtil's sort order, and types that are not visible are skipped. Each
    // visible attribute is paired by type with its bonus entry, or with 0 when there is none. For
    // example, base 1200 with no bonus entry gives attribute 1200 and addedAttribute 0.
    List<MechaAttributeInfo> sortedMechaAtrributeInfos = HeroGrowUtil.GetSortedMechaAtrributeInfos(this.mechaInfo.attrInfos);
    List<MechaAttributeInfo> attrBonusInfos = this.mechaInfo.attrBonusInfos;
    List<MechaGrowthAttributeCell.Data> dataList = new List<MechaGrowthAttributeCell.Data>();
    for (int index = 0; index < sortedMechaAtrributeInfos.Count; ++index)
    {
      MechaAttributeInfo target = sortedMechaAtrributeInfos[index];
      if (HeroGrowUtil.IsAttributeVisible(target.attrType))
      {
        MechaAttributeInfo mechaAttributeInfo = attrBonusInfos.Find(added => added.attrType == target.attrType);
        MechaGrowthAttributeCell.Data data = new MechaGrowthAttributeCell.Data();
        data.attribute = target.attrValue;
        data.addedAttribute = mechaAttributeInfo == null ? 0L : mechaAttributeInfo.attrValue;
        data.title = HeroGrowUtil.GetAttributeTitle(target.attrType);
        dataList.Add(data);
      }
    }
    // The whole list goes to the UI list in one call, which fills its rows from its object pool.
    this.attributesUIList.AddByObjectPool<MechaGrowthAttributeCell.Data>(dataList);
  }

  private void UpdateMechaAptitudeList()
  {
    List<MechaAttributeInfo> qualificationInfos = this.mechaInfo.attrQualificationInfos;
    List<MechaAttributeInfo> addedQualificationInfos = this.mechaInfo.attrBonusQualificationInfos;
    // Stops at the shorter of the aptitude data and the cell count. With 5 aptitudes and 4 cells
    // the fifth is not shown, and spare cells keep whatever they showed before.
    for (int index = 0; index < qualificationInfos.Count && index < this.aptitudeList.Count; ++index)
    {
      MechaAttributeInfo aptitude = qualificationInfos[index];
      // Bonus aptitudes are matched by type, not by index, and a missing bonus counts as 0.
      MechaAttributeInfo mechaAttributeInfo = addedQualificationInfos.Find(added => added.attrType == aptitude.attrType);
      MechaGrowthAptitudeCell.Data data = new MechaGrowthAptitudeCell.Data();
      data.mechaId = this.mechaInfo.mechaId;
      data.attributeType = aptitude.attrType;
      data.attributeValue = aptitude.attrValue;
      data.addedAttributeValue = mechaAttributeInfo == null ? 0L : mechaAttributeInfo.attrValue;
      this.aptitudeList[index].SetContent(new object[1]
      {
        data
      });
    }
  }
}
}
