/*
 * A static tip panel: InitUI fills its two texts once from localization keys. It holds no
 * per-mecha data, so the content methods are empty, and the attribute panel only shows or hides
 * it.
 */
using Telderix.Common;
namespace Telderix.UI {

public class MechaGrowthAptitudeTipPanel : UIPanel
{
  private CaltariaTextExt descText;
  private CaltariaTextExt tipText;

  public MechaGrowthAptitudeTipPanel()
    : base()
  {
  }

  public override void InitUI()
  {
    this.descText = this.tran.GetChildComponent<CaltariaTextExt>("Desc");
    this.tipText = this.tran.GetChildComponent<CaltariaTextExt>("Tip");
    this.descText.SetText(Localization.GetTextByKey("suo_you_zi_zhi_jie_shao"));
    this.tipText.SetText(Localization.GetTextByKey("ti_shi_xi_chu_dui_ying_tiao_shu_de_zi_se_huo_zhe_cheng_se_zi_zhi_ke_ji_huo_fu_jia_shu_xing"));
  }

  public override void SetContent(object data)
  {
  }

  public override void RefreshContent()
  {
  }

  public override void ClearContent()
  {
  }
}
}
