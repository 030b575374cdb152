/*
 * Shows a mecha's 3D model on the runway platform, lets the player turn it by dragging, and
 * replays its display animation on a click. OnEnable and OnDisable tie the platform to this
 * panel's active state. ShowMecha3DModelOnRunway stores the model transform, and the drag, click
 * and effect handlers all act on that stored transform and do nothing until it is set.
 */
using net.telderix.common;
using net.telderix.unitytools.utils;
using System;
using UnityEngine;
namespace Telderix.UI
{
  public class MechaGrowth3DMechaModelPanel : UIPanel
  {
    private ButtonDrag dragButton;
    private Transform modelTrans;

    public MechaGrowth3DMechaModelPanel()
      : base()
    {
    }

    public override void InitUI()
    {
      this.dragButton = this.GetComponent<ButtonDrag>();
      // The ButtonDrag must sit on this panel's own GameObject; otherwise GetComponent returns
      // null and these AddListener calls throw.
      this.dragButton.onClick.AddListener(new Action(this.OnClickedModel));
      this.dragButton.onDrag.AddListener(new Action<Vector2>(this.OnDragingModel));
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

    private void OnEnable()
    {
      Transform transform = UIMappings.ShowOrGetPlatform();
      UIMappings.SetPlatformAnimation("ShowDetail");
    }

    private void OnDisable()
    {
      UIMappings.HidePlatform();
    }

    public void ShowMecha3DModelOnRunway(int mechaId)
    {
      HeroGrowManager instance = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
      this.modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(instance.GetMecha(mechaId));
      MechaRunwayUtil.PlayZhanShiAnimation(this.modelTrans);
    }

    public void ShowReformFeedbackEffect()
    {
      // Does nothing until ShowMecha3DModelOnRunway has stored a model.
      if (!(this.modelTrans != null))
        return;
      GameObject gameObject = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject("effect_ui_gaizaoshengji_26", this.modelTrans, true, false);
    }

    private void OnDragingModel(Vector2 delta)
    {
      if (!(this.modelTrans != null))
        return;
      Vector3 localEulerAngles = this.modelTrans.localEulerAngles;
      // Horizontal drag turns the model about its local Y axis at two degrees per unit of delta.x,
      // so a drag of 10 lowers the yaw by 20 degrees. Vertical drag is ignored.
      localEulerAngles.y -= delta.x * 2f;
      this.modelTrans.localEulerAngles = localEulerAngles;
    }

    private void OnClickedModel()
    {
      if (!(this.modelTrans != null))
        return;
      UIMappings.PlayZhanShi(this.modelTrans);
    }
  }
}
