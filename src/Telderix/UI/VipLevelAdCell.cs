/*
 * Grid cell showing one VIP level's banner; clicking it asks VipRightWindow to show that level's
 * details through ShowVipDetailByAd.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Assets;

namespace Telderix.UI
{
    public class VipLevelAdCell : UICell
    {
        private Text text;
        private Image image;
        public int vipLv = 1;

        protected override void Awake()
        {
            base.Awake();
            text = transform.GetComponentInChildren<Text>();
            image = transform.GetComponent<Image>();
            transform.GetComponent<ButtonSimple>().AppendClick(ShowStepDetail);
        }

        /// <summary>
        /// args[0] must be a boxed int. The label becomes V plus the level, and the sprite comes
        /// from that level's config row; when no sprite is found, the whole cell's GameObject is
        /// deactivated instead.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            vipLv = (int) args[0];
            text.text = string.Format("V{0}", vipLv);
            var vipLevelConfig =
                net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
            var sprite = SpriteManager.GetSprite(vipLevelConfig.vipResource, SpriteModule.Vip);
            if (sprite!=null)
            {
                image.sprite = sprite;
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        public void ShowStepDetail()
        {
            var vipRightWindow = CaltariaWinManager.GetWindow<VipRightWindow>();
            vipRightWindow.ShowVipDetailByAd(this);
        }

    }
}
