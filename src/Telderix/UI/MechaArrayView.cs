/*
 * Shows one mecha lineup: its total force as text and a set of UICell slots filled from a list of
 * MechaInfo.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MechaArrayView : MonoBehaviour
    {
        private Transform tran;
        private Text fightinValueText;
        private List<UICell> mechaCells;

        void Awake()
        {
            tran = transform;
            fightinValueText = tran.GetChildComponent<Text>("FightinValue");
            mechaCells = tran.GetChildComponents<UICell>("Mechas");
        }


        /// <summary>
        /// Disables every cell before filling from the new list, and the order matters, since
        /// reversing it would hide the cells just filled.
        /// </summary>
        public void SetContent(List<MechaInfo> mechas)
        {
            fightinValueText.text = mechas.GetTotalForce().ToString();
            mechaCells.DisableAllCells();
            mechaCells.ActivateUICellForMechaEntity(mechas);
        }

    }
}
