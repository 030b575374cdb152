/*
 * Fills a tip cell for a mecha that is not yet active. Awake caches five star images and binds a
 * core-info view to the material panel. SetContent takes a MechaInfo as its first argument and
 * shows one star for each star the mecha has, all drawn with the sprite for its quality. It hides
 * the remaining stars and passes the material item id, the count needed to activate the mecha, and
 * the mecha id to the core-info view.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MechaInactiveTipsCell : UICell
    {
        private Transform tran;
        private Text descText;
        /// <summary>
        /// There are five fixed slots, and SetContent indexes them by star count.
        /// </summary>
        private Image[] starImages = new Image[5];
        private MechaShowWindow.CoreInfoView coreInfoView = new MechaShowWindow.CoreInfoView();

        protected override void Awake()
        {
            tran = base.transform;
            base.Awake();
            for (int i = 0; i < starImages.Length; i++)
            {
                starImages[i] = tran.GetChildComponent<Image>("StarsImage/" + i);
            }
            coreInfoView.InitUI(tran.GetChildComponent<Transform>("ExpendInfoPanel/CoreNum"));
        }

        public override void SetContent(params object[] args)
        {
            var info = (MechaInfo)args[0];
            var star = HeroGrowUtil.GetStarQualityOfMecha(info);
            var starCount = HeroGrowUtil.GetStarCountOfMecha(info);
            var invalidMaterialId = HeroGrowUtil.GetMechaMaterialId(info.mechaId);
            var invalidItem = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(info.mechaId);
            // With a star count of 3, slots 0 to 2 are shown with the quality sprite. The second
            // loop then starts at 3 and hides slots 3 and 4.
            for (int i = 0; i < starCount; i++)
            {
                starImages[i].gameObject.SetActive(true);
                starImages[i].sprite = UIMappings.QualityToStar(star);
            }
            for (int i = starCount; i < starImages.Length; i++)
            {
                starImages[i].gameObject.SetActive(false);
            }
            coreInfoView.SetContent(new MechaShowWindow.CoreInfoView.Data() { itemId = invalidMaterialId, requireCount = invalidItem, mechaId = info.mechaId });
        }
    }
}
