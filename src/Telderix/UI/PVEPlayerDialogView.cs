/*
 * Shows the player's side of a PVE dialog: a portrait that a dedicated camera renders live from
 * the fight's first role, and a bubble whose text DOTween types out character by character.
 * SetPlayer4NewFight sets up the portrait, while SetContent and ClearDialog drive the text.
 * SplitDialog cuts long text into pages that fit the bubble. Disabling the object hides the camera
 * and clears the portrait.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using DG.Tweening;
using net.telderix.common;
using Telderix.NewPk;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common;
using Telderix.Gecaoshoulie;

namespace Telderix.UI
{
    public class PVEPlayerDialogView : MonoBehaviour
    {
        public float showSingleCharDuration;

        private Transform tran;
        private RawImage playerImage;
        private Image dialogImage;
        private Text dialogText;
        private RectTransform dialogTextContainerRectTransform;
        private HorizontalOrVerticalLayoutGroup dialogInnerLayoutGroup;

        private RoleShowCamera roleShowCamera;
        private Material defaultPlayerMaterial;

        private void Awake()
        {
            tran = transform;
            playerImage = tran.GetChildComponent<RawImage>("RoleImage");
            // Kept so the image can go back to it after an additive material was swapped in for a
            // lightMode 2 model.
            defaultPlayerMaterial = playerImage.material;
            dialogImage = tran.GetChildComponent<Image>("Layout/Dialog");
            dialogText = tran.GetChildComponent<Text>("Layout/Dialog/Text");
            dialogTextContainerRectTransform = tran.GetChildComponent<RectTransform>("Layout");
            dialogInnerLayoutGroup = tran.GetChildComponent<HorizontalOrVerticalLayoutGroup>("Layout/Dialog");
        }

        void OnEnable()
        {
            
        }

        void OnDisable()
        {
            if(this.roleShowCamera != null)
            {
                this.roleShowCamera.Hide();
            }
            this.playerImage.gameObject.SetActive(false);
            this.playerImage.texture = null;
        }

        public void SetPlayer()
        {
            playerImage.gameObject.SetActive(false);
            playerImage.texture = null;
        }

        public void SetPlayer4NewFight()
        {
            // Without a fight scene or a first role there is nothing to render, so the portrait is
            // hidden instead.
            if(PkSceneManager.InstanceWithNotCreate == null)
            {
                playerImage.gameObject.SetActive(false);
                playerImage.texture = null;
                return;
            }

            var roleViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer().GetFirstRoleViewer();
            if(roleViewer == null)
            {
                playerImage.gameObject.SetActive(false);
                playerImage.texture = null;
                return;
            }
            this.roleShowCamera = RoleShowCamera.GetCamera("RoleCameraForShowPVEDialog");

            // The model's config row supplies the lighting and culling options; a missing row
            // gives 0 for both.
            var item = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == roleViewer.role.name);
            this.roleShowCamera.lightMode = item != null ? item.isAlphaEnable : 0;
            this.roleShowCamera.useCullOff = item != null ? item.isCulloff : 0;

            if (this.roleShowCamera.lightMode == 2)
            {
                this.playerImage.material = ResShaderManager.Instance.GetMatInCache("Material/Unlit-AdditiveAddAlpha");
            }
            else
            {
                this.playerImage.material = defaultPlayerMaterial;
            }
            this.roleShowCamera.SetRoleCameraForPveDialogShow(roleViewer.character.transform, roleViewer.role.name, "Player");
            playerImage.gameObject.SetActive(true);
            // The image shows whatever the show camera renders into its target texture.
            playerImage.texture = this.roleShowCamera.RoleCamera.targetTexture;
            this.playerImage.material.SetFloat("_Alpha", 0.01f);
        }


        public void SetContent(string content, TweenCallback onComplete)
        {
            // Killing first stops a running typewriter without firing its OnComplete, so only the
            // new callback runs.
            dialogText.DOKill();
            dialogText.text = string.Empty;
            dialogImage.enabled = true;
            // Duration grows with length: 40 characters at 0.05 s each take 2 s, and empty content
            // completes at once.
            dialogText.DOText(content, showSingleCharDuration * content.Length).OnComplete(onComplete);
        }

        public void ClearDialog()
        {
            dialogText.DOKill();
            dialogText.text = string.Empty;
            dialogImage.enabled = false;
        }

        /// <summary>
        /// Lays the text out in the Layout rect minus the bubble's padding and returns pages of
        /// lineCount lines each, or the whole dialog when layout fails. lineCount must be positive
        /// for the loop to advance.
        /// </summary>
        public List<string> SplitDialog(string dialog, int lineCount)
        {
            var padding = new Vector2(dialogInnerLayoutGroup.padding.left + dialogInnerLayoutGroup.padding.right,
                                      dialogInnerLayoutGroup.padding.top + dialogInnerLayoutGroup.padding.bottom);

            bool isPopulateSuccess = dialogText.cachedTextGenerator
                .Populate(dialog, 
                          dialogText.GetGenerationSettings(dialogTextContainerRectTransform.rect.size - padding));
            if (isPopulateSuccess == false)
            {
                return new List<string>() { dialog };
            }

            var lines = dialogText.cachedTextGenerator.lines;
            var strList = new List<string>();
            for(int i = 0; i < lines.Count; i += lineCount)
            {
                if(i + lineCount < lines.Count)
                {
                    strList.Add(dialog.Substring(lines[i].startCharIdx, lines[i + lineCount].startCharIdx - lines[i].startCharIdx));
                }
                else
                {
                    strList.Add(dialog.Substring(lines[i].startCharIdx));
                }
            }
            return strList;
        }
    }
}
