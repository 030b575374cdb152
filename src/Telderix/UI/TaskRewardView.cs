/*
 * Reward panel for a task. SetContent shows the NPC's name and rendered model, the entity's text
 * and button label, and adds the entity's rewards to the list; the button runs the entity's
 * action. Close hides the model image and its camera.
 */
using Telderix.Common;
using Telderix.Gecaoshoulie;
using Telderix.MainScene;
using System;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.UI
{
    public class TaskRewardView : MonoBehaviour
    {
        private Transform tran;
        private Text btnText;
        private Text contentText;
        private Text roleNameText;
        private UIListBase rewardListUIList;
        private RawImage roleImage;
        /// <summary>
        /// Action taken from the latest entity; a click while none is set does nothing.
        /// </summary>
        private Action buttonAction;
        private RoleShowCamera roleShowCamera;
        void Awake()
        {
            tran = transform;
            var button = tran.GetChildComponent<ButtonSimple>("Btn");
            button.AppendClick(OnClickedButton);
            btnText = tran.GetChildComponent<Text>("Btn/Text");
            contentText = tran.GetChildComponent<Text>("Content");
            roleNameText = tran.GetChildComponent<Text>("Name/RoleName");
            rewardListUIList = tran.GetChildComponent<UIListBase>("RewardList");
            roleImage = tran.GetChildComponent<RawImage>("RoleImage");
        }
        private void OnClickedButton()
        {
            if(buttonAction != null)
            {
                buttonAction();
            }
        }
        public void SetContent(BaseTaskRewardEntity entity)
        {
            // The NPC is found by the entity's npcId, and its model name drives the CSV lookup,
            // the camera setup and the shown model.
            Telderix.MainScene.MainSceneNpc npc = MainSceneNpcManager.InstanceWithNotCreate.FindNpc(entity.npcId);
            roleNameText.text = npc.npcName;

            roleShowCamera = RoleShowCamera.GetCamera("RoleCameraForShowTaskNpc");
            TmodelActionreqinfo4Proto tmodelPbInfo = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == npc.npcModel);
            // When no CSV row matches, lighting mode and cull-off are both 0. After that, one
            // specific model name is forced to lighting mode 1.
            roleShowCamera.lightMode = tmodelPbInfo != null ? tmodelPbInfo.isAlphaEnable : 0;
            roleShowCamera.useCullOff = tmodelPbInfo != null ? tmodelPbInfo.isCulloff : 0;
            if (npc.npcModel == "meinvkexuejia")
            {
                roleShowCamera.lightMode = 1;
            }
            PCNut.ReplaceRawImageMat(roleImage, roleShowCamera.lightMode);
            roleShowCamera.SetRoleCameraForBaseTaskShow(npc.npcSceneInfo.npcTransform, npc.npcModel, "Npc");
            
            roleImage.gameObject.SetActive(true);
            roleImage.texture = roleShowCamera.RoleCamera.targetTexture;
            // The image shows the NPC camera's render target, and its material's _Alpha is set to
            // 0.01, as in the dialogue view.
            roleImage.material.SetFloat("_Alpha", 0.01f);

            contentText.text = entity.content;
            btnText.text = entity.buttonText;
            buttonAction = entity.buttonAction;
            // Rewards are added to the list through its object pool.
            rewardListUIList.AddByObjectPool(entity.rewardList);
        }

        public void Close()
        {
            roleImage.gameObject.SetActive(false);
            roleImage.texture = null;
            if (roleShowCamera != null)
            {
                roleShowCamera.Hide();
            }
        }
    }
}
