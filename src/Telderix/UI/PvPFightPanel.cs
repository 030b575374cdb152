/*
 * Shows the three role slots of the Camp02 role collection during a fight. Each slot has a quality
 * frame, a head icon, element and energy icons and an HP bar. SetRoles rebuilds every slot and
 * runs from SetContent and whenever a SwitchRoleSuccEvent arrives while the panel is enabled.
 * OnUpdate, called each frame by the owner, runs RefreshRoles to track HP and grey out dead roles.
 * InitUI must run before any of these, because it loads the grey material and finds each slot's
 * parts by path.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk.View;
using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.UI
{
    public class PvPFightPanel : UIPanel
    {
        private Transform jingjiVsTrans;

        private Transform jingjiVsRole1Trans;
        private Image jingjiVsRole1iconBGImage;
        private Image jingjiVsRole1iconImage;
        private Image jingjiVsRole1typeIconImage;
        private Image jingjiVsRole1typeIconExImage;
        private Image jingjiVsRole1BloodImage;

        private Transform jingjiVsRole2Trans;
        private Image jingjiVsRole2iconBGImage;
        private Image jingjiVsRole2iconImage;
        private Image jingjiVsRole2typeIconImage;
        private Image jingjiVsRole2typeIconExImage;
        private Image jingjiVsRole2BloodImage;

        private Transform jingjiVsRole3Trans;
        private Image jingjiVsRole3iconBGImage;
        private Image jingjiVsRole3iconImage;
        private Image jingjiVsRole3typeIconImage;
        private Image jingjiVsRole3typeIconExImage;
        private Image jingjiVsRole3BloodImage;


        /// <summary>
        /// Grey UI material loaded once in InitUI. An icon's material is compared against it to
        /// tell whether the dead look is already applied.
        /// </summary>
        private Material greyScale;

        public override void InitUI()
        {
            greyScale = Resources.Load<Material>("Material/UI-Grayscale");

            jingjiVsTrans = tran.Find("VSPlayer");
            jingjiVsRole1Trans = tran.Find("VSPlayer/VS01");
            // The slot root supplies both the slot transform and its background Image, which shows
            // the quality frame.
            jingjiVsRole1iconBGImage = tran.GetChildComponent<Image>("VSPlayer/VS01");
            jingjiVsRole1iconImage = tran.GetChildComponent<Image>("VSPlayer/VS01/Icon");
            jingjiVsRole1typeIconImage = tran.GetChildComponent<Image>("VSPlayer/VS01/Type");
            jingjiVsRole1typeIconExImage = tran.GetChildComponent<Image>("VSPlayer/VS01/TypeEx");
            // fillAmount only has a visible effect when this Image's type is Filled.
            jingjiVsRole1BloodImage = tran.GetChildComponent<Image>("VSPlayer/VS01/HP/Slider");

            jingjiVsRole2Trans = tran.Find("VSPlayer/VS02");
            jingjiVsRole2iconBGImage = tran.GetChildComponent<Image>("VSPlayer/VS02");
            jingjiVsRole2iconImage = tran.GetChildComponent<Image>("VSPlayer/VS02/Icon");
            jingjiVsRole2typeIconImage = tran.GetChildComponent<Image>("VSPlayer/VS02/Type");
            jingjiVsRole2typeIconExImage = tran.GetChildComponent<Image>("VSPlayer/VS02/TypeEx");
            jingjiVsRole2BloodImage = tran.GetChildComponent<Image>("VSPlayer/VS02/HP/Slider");

            jingjiVsRole3Trans = tran.Find("VSPlayer/VS03");
            jingjiVsRole3iconBGImage = tran.GetChildComponent<Image>("VSPlayer/VS03");
            jingjiVsRole3iconImage = tran.GetChildComponent<Image>("VSPlayer/VS03/Icon");
            jingjiVsRole3typeIconImage = tran.GetChildComponent<Image>("VSPlayer/VS03/Type");
            jingjiVsRole3typeIconExImage = tran.GetChildComponent<Image>("VSPlayer/VS03/TypeEx");
            jingjiVsRole3BloodImage = tran.GetChildComponent<Image>("VSPlayer/VS03/HP/Slider");
        }

        /// <summary>
        /// The data argument is ignored, and slot contents come from PkViewManager.
        /// </summary>
        public override void SetContent(object data)
        {
            SetRoles();
        }

        public override void RefreshContent()
        {
            
        }

        //
        //  清空数据
        //
        public override void ClearContent()
        {
        }

        void OnEnable()
        {
            // Subscribing in OnEnable and removing in OnDisable means a role switch that happens
            // while the panel is disabled is not picked up until SetRoles runs again.
            PKViewEventManager.AddListener<SwitchRoleSuccEvent>(OnSwitchRoleSucc);
        }

        void OnDisable()
        {
            PKViewEventManager.RemoveListener<SwitchRoleSuccEvent>(OnSwitchRoleSucc);
        }

        void OnSwitchRoleSucc(SwitchRoleSuccEvent evt)
        {
            // Rebuilds every slot after a role switch, so sprites and visibility follow the roles
            // now in the collection.
            SetRoles();
        }

        public void OnUpdate()
        {
            // Skips the per-frame work while the panel or any parent is inactive.
            if(!gameObject.activeInHierarchy){
                return;
            }else{
                RefreshRoles();
            }
        }

        public void SetRoles()
        {
            // With no Camp02 collection, nothing is changed and the slots keep their previous
            // contents.
            RoleCollectionViewer rcv = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp02);
            if(rcv != null)
            {
                // Each slot follows the same steps, and slots 2 and 3 below differ only in the
                // getter and the fields they fill.
                RoleViewer role1 = rcv.GetFirstRoleViewer();
                if(role1 != null) {
                    jingjiVsRole1Trans.gameObject.SetActive(true);
                    // Star levels map to quality in bands of five through integer division. Stars
                    // 1 to 5 give 1 and 6 to 10 give 2, so star 7 gives (7-1)/5+1 = 2.
                    jingjiVsRole1iconBGImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((role1.starLevel - 1) / 5 + 1));
                    jingjiVsRole1iconImage.sprite = SpriteManager.GetSprite(role1.headIcon, SpriteModule.MechaHead);
                    jingjiVsRole1typeIconImage.sprite = UIMappings.ElementTypeToIcon2(role1.GetElementType());
                    jingjiVsRole1typeIconExImage.sprite = UIMappings.ElementTypeToIcon2(role1.GetEnergyType());
                    // HP is also set here, so a freshly shown slot has the right fill before the
                    // next RefreshRoles.
                    jingjiVsRole1BloodImage.fillAmount = role1.GetNoramlizedHp();
                }else{
                    // A slot with no role is hidden; it is shown again when a later call finds a
                    // role for it.
                    jingjiVsRole1Trans.gameObject.SetActive(false);
                }


                RoleViewer role2 = rcv.GetSecondRoleViewer();
                if(role2 != null) {
                    jingjiVsRole2Trans.gameObject.SetActive(true);
                    jingjiVsRole2iconBGImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((role2.starLevel - 1) / 5 + 1));
                    jingjiVsRole2iconImage.sprite = SpriteManager.GetSprite(role2.headIcon, SpriteModule.MechaHead);
                    jingjiVsRole2typeIconImage.sprite = UIMappings.ElementTypeToIcon2(role2.GetElementType());
                    jingjiVsRole2typeIconExImage.sprite = UIMappings.ElementTypeToIcon2(role2.GetEnergyType());
                    jingjiVsRole2BloodImage.fillAmount = role2.GetNoramlizedHp();
                }else{
                    jingjiVsRole2Trans.gameObject.SetActive(false);
                }


                RoleViewer role3 = rcv.GetThirdRoleViewer();
                if(role3 != null){
                    jingjiVsRole3Trans.gameObject.SetActive(true);
                    jingjiVsRole3iconBGImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((role3.starLevel - 1) / 5 + 1));
                    jingjiVsRole3iconImage.sprite = SpriteManager.GetSprite(role3.headIcon, SpriteModule.MechaHead);
                    jingjiVsRole3typeIconImage.sprite = UIMappings.ElementTypeToIcon2(role3.GetElementType());
                    jingjiVsRole3typeIconExImage.sprite = UIMappings.ElementTypeToIcon2(role3.GetEnergyType());
                    jingjiVsRole3BloodImage.fillAmount = role3.GetNoramlizedHp();
                }else{
                    jingjiVsRole3Trans.gameObject.SetActive(false);
                }

            }
        }

        /// <summary>
        /// Per-frame counterpart of SetRoles. It leaves sprites and frames alone and only updates
        /// the grey material and HP fill, so icons change only when SetRoles runs.
        /// </summary>
        private void RefreshRoles()
        {
            RoleCollectionViewer rcv = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp02);
            if(rcv != null)
            {
                RoleViewer role1 = rcv.GetFirstRoleViewer();
                if(role1 != null) {
                    // The material is set once on death and set back when a living role occupies
                    // the slot.
                    if(role1.IsRoleDead() && jingjiVsRole1iconImage.material != greyScale) {
                         jingjiVsRole1iconImage.material = greyScale;
                    }else if(!role1.IsRoleDead() && jingjiVsRole1iconImage.material == greyScale) {
                         // Assigning null makes the Image fall back to its default UI material.
                         jingjiVsRole1iconImage.material = null;
                    }
                    jingjiVsRole1BloodImage.fillAmount = role1.GetNoramlizedHp();
                }

                RoleViewer role2 = rcv.GetSecondRoleViewer();
                if(role2 != null) {
                    if(role2.IsRoleDead() && jingjiVsRole2iconImage.material != greyScale) {
                        jingjiVsRole2iconImage.material = greyScale;
                    }else if(!role2.IsRoleDead() && jingjiVsRole2iconImage.material == greyScale) {
                        jingjiVsRole2iconImage.material = null;
                    }
                    jingjiVsRole2BloodImage.fillAmount = role2.GetNoramlizedHp();
                }

                RoleViewer role3 = rcv.GetThirdRoleViewer();
                if(role3 != null){
                    if(role3.IsRoleDead() && jingjiVsRole3iconImage.material != greyScale) {
                        jingjiVsRole3iconImage.material = greyScale;
                    }else if(!role3.IsRoleDead() && jingjiVsRole3iconImage.material == greyScale) {
                        jingjiVsRole3iconImage.material = null;
                    }
                    jingjiVsRole3BloodImage.fillAmount = role3.GetNoramlizedHp();
                }else{
                    // Here only the third slot is hidden when empty. The first two keep whatever
                    // visibility SetRoles last set.
                    jingjiVsRole3Trans.gameObject.SetActive(false);
                }

            }
        }
        

    }
}
