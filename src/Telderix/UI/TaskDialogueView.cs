/*
 * Dialogue panel that shows a speaker's name, a rendered 3D model and localized text for one task
 * dialogue entity. SetContent chooses the player or an NPC by npcId, configures a RoleShowCamera
 * for that model and shows the camera's target texture in the raw image. Close hides the image and
 * that camera.
 */
using Telderix.Common;
using Telderix.Gecaoshoulie;
using Telderix.MainScene;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.UI
{
    public class TaskDialogueView : MonoBehaviour
    {
        private Transform tran;
        private Text contentText;
        private Text roleNameText;
        private RawImage roleImage;
        private RoleShowCamera roleShowCamera;
        void Awake()
        {
            tran = transform;
            contentText = tran.GetChildComponent<Text>("Content");
            roleNameText = tran.GetChildComponent<Text>("Name/RoleName");
            roleImage = tran.GetChildComponent<RawImage>("RoleImage");
        }

        public void SetContent(BaseTaskDialogueEntity entity)
        {
            string showRoleName = string.Empty;
            // The player branch uses the main scene player's name as the model name and the user's
            // nickname as the shown name.
            if(entity.npcId == (int)DialogueNpcType.PLAYER)
            {
                
                showRoleName = CaltariaMainSceneManager.Instance.player.name;
                roleNameText.text = UserInfoManager.Instance.GetNickName();
                roleShowCamera = RoleShowCamera.GetCamera("RoleCameraForShowTaskPlayer");
                TmodelActionreqinfo4Proto tmodelPbInfo = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s=>s.modelName == showRoleName);
                // Lighting mode and cull-off come from the CSV row whose modelName matches, and
                // default to 0 when no row matches. One specific model name is always given
                // lighting mode 1.
                roleShowCamera.lightMode = tmodelPbInfo != null ? tmodelPbInfo.isAlphaEnable : 0;
                if (showRoleName == "meinvkexuejia")
                {
                    roleShowCamera.lightMode = 1;
                }
                roleShowCamera.useCullOff = tmodelPbInfo != null ? tmodelPbInfo.isCulloff : 0;
                // The raw image's material is replaced to suit the final lighting mode before the
                // camera is pointed at the model.
                PCNut.ReplaceRawImageMat(roleImage, roleShowCamera.lightMode);
                roleShowCamera.SetRoleCameraForBaseTaskShow(CaltariaMainSceneManager.Instance.player.cachedTransform, showRoleName, "Player");
            }
            else
            {
                // The NPC branch looks up the scene NPC by id and uses its model, its name and its
                // scene transform.
                Telderix.MainScene.MainSceneNpc npc = MainSceneNpcManager.InstanceWithNotCreate.FindNpc(entity.npcId);
                showRoleName = npc.npcModel;
                roleNameText.text = npc.npcName;
                roleShowCamera = RoleShowCamera.GetCamera("RoleCameraForShowTaskNpc");
                TmodelActionreqinfo4Proto tmodelPbInfo = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == showRoleName);
                roleShowCamera.lightMode = tmodelPbInfo != null ? tmodelPbInfo.isAlphaEnable : 0;
                if (showRoleName == "meinvkexuejia")
                {
                    roleShowCamera.lightMode = 1;
                }
                roleShowCamera.useCullOff = tmodelPbInfo != null ? tmodelPbInfo.isCulloff : 0;
                PCNut.ReplaceRawImageMat(roleImage, roleShowCamera.lightMode);
                roleShowCamera.SetRoleCameraForBaseTaskShow(npc.npcSceneInfo.npcTransform, showRoleName, "Npc");
            }

            roleImage.gameObject.SetActive(true);
            roleImage.texture = roleShowCamera.RoleCamera.targetTexture;
            // Both branches end here: the image shows the camera's render target, and its
            // material's _Alpha is set to 0.01.
            roleImage.material.SetFloat("_Alpha", 0.01f);

            // The text key is a fixed prefix followed by the entity's contentId.
            contentText.text = Localization.GetTextByKey("ji_di_ren_wu_wen_zi_" + entity.contentId);
        }

        public void Close()
        {
            roleImage.gameObject.SetActive(false);
            roleImage.texture = null;
            if(roleShowCamera != null)
            {
                roleShowCamera.Hide();
            }
        }
    }
}
