/*
 * Result window for a lost guild boss fight. It lists mecha ids with their level and hp, taken
 * from the roles in the running fight scene, and it hides the fight camera. The data is a
 * List<int> of mecha ids, one per slot. Any step that touches the scene is skipped when
 * InstanceWithNotCreate is null. The back button quits the fight through the same scene manager.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.NewPk; 
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossFailWindow : AbstractFightResultWindow
    { 
        private List<Mecha4ExpeditionCell> mechaCells;

        protected override void InitUI()
        {
            Button backBtn = tran.GetChildComponent<Button>("BackBtn");
            backBtn.AppendClick(OnClickedBackBtnButton);

            mechaCells = this.tran.GetChildComponents<Mecha4ExpeditionCell>("Content/Mechas");
        }

        protected override void OnOpened()
        { 
            ClearContent();
        }

        protected override void OnClosed()
        {
            
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The cast throws InvalidCastException if data is not a List<int>.
            List<int> mechas = (List<int>)data;

            // All slots are hidden first, so a slot left over from an earlier display stays hidden
            // when fewer ids arrive.
            for (int i = 0; i < mechaCells.Count; i++)
            {
                mechaCells[i].gameObject.SetActive(false); 
            }

            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                // Bounded by both counts: with 5 ids and 4 cells, only the first 4 are shown.
                for (int i = 0; i < mechas.Count && i < mechaCells.Count; i++)
                {
                    var mechaId = mechas[i];
                    // A zero or negative id leaves its slot hidden but keeps later mechas in their
                    // own slots; for example, [3, 0, 7] fills slots 0 and 2.
                    if (mechaId > 0)
                    {
                        var role = PkSceneManager.Instance.pkLogicManager.GetCrtRoleCollection().GetRoleById(mechaId);
                        mechaCells[i].gameObject.SetActive(true);
                        // Star quality is fixed at Blue. The physic flag is derived from the id,
                        // and level and hp are read from the fight role.
                        mechaCells[i].SetContent(new Mecha4ExpeditionCell.Data()
                        {
                            mechaId = mechaId,
                            isPhysic = HeroGrowUtil.IsPhysicDamageType(mechaId),
                            starQuality = Quality.Blue,
                            level = role.GetDamageProperty().damagePerprotyReadonly.level,
                            hp = role.GetHpValue(),
                            maxhp = role.hpValue.maxValue
                        });
                    }
                }
            }
             
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                // The fight camera is switched off while this window shows.
                PkSceneManager.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.gameObject.SetActive(false);
            }

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        void OnClickedBackBtnButton()
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }
    }

}
