/*
 * Shows a rebel enemy's name, tinted with the color from its row in the rebel table when that row
 * has one, and shows a fight icon for a single status value. Init must run before SetContent,
 * since it finds the icon image that SetContent toggles.
 */
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RebelNameView : NameView
    {
        private Image fightIconImage;
        private DestroyRebelEnemyEntity enemy;

        protected override void Init()
        {
            base.Init();
            fightIconImage = transform.GetChildComponent<Image>("FightIcon");
        }

        public void SetContent(DestroyRebelEnemyEntity enemyEntity)
        {
            enemy = enemyEntity;

            TdestroyrebelRebelforces4Proto destroyRebel = TdestroyrebelRebelforces4ProtoArrayCsvHelper.GetById(enemy.enemyId);
            // A missing table row or an empty color both fall back to the plain name.
            bool isHave = (destroyRebel != null && !string.IsNullOrEmpty(destroyRebel.nameColor));

            if (isHave)
            {
                // Wraps the name in a rich-text color tag holding the table's color value, then
                // passes the string to the base string overload.
                SetContent(string.Format("<color=\"{0}\">{1}</color>",destroyRebel.nameColor, enemy.enemyName));                

            }
            else
            {
                SetContent(enemy.enemyName);
            }
            // The icon is hidden for every status other than 2.
            fightIconImage.gameObject.SetActive(enemy.status == 2); //2:击杀状态
        }

    }
}
