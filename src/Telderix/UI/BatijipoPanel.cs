/*
 * Drives one Animator under Holder/Image by hand. ShowPanel resets it and starts its state, then
 * each OnUpdate call advances it by the given time, so InitUI must run before either.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk;

namespace Telderix.UI
{
    public class BatijipoPanel : UIPanel
    {
        private Image image;
        private Animator ani;

        public override void ClearContent()
        {

        }

        public override void InitUI()
        {
            image = tran.GetChildComponent<Image>("Holder/Image");
            ani = tran.GetChildComponent<Animator>("Holder/Image");
        }

        public override void RefreshContent()
        {

        }

        //
        //  设置数据
        //
        public override void SetContent(object data)
        {
            
        }

        public void ShowPanel()
        {
            // Rebind resets the Animator to its default pose, so a repeated call plays from the
            // start.
            ani.Rebind();
            ani.Play("Batijipo");
        }

        public void OnUpdate(float deltaTime)
        {
            ani.Update(deltaTime);
        }
    }
}
