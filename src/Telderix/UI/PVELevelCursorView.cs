/*
 * Marks the selected map level with a sprite animation. Show picks the boss animation for
 * FinalBoss levels and the common animation otherwise. It then sizes the common animation from its
 * sprite and moves to the cell's arrow-dock position. Hide turns both animations off, and Awake
 * calls it so the cursor starts hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.pve;

namespace Telderix.UI {
    public class PVELevelCursorView : MonoBehaviour {

        private Transform tran;
        private UISpriteAnimationFxLoader gqsbTrans;
        private UISpriteAnimationFxLoader gqbossTrans;

        void Awake() {
            tran = transform;
            gqsbTrans = tran.GetChildComponent<UISpriteAnimationFxLoader>("Gqsb");
            gqbossTrans = tran.GetChildComponent<UISpriteAnimationFxLoader>("Gqboss");
            Hide();
        }

        public void Show(PVEMapLevelCell dockCell) {
            try
            {
                // A null cell hides the cursor instead of moving it.
                if(dockCell == null){
                    Hide();
                    return;
                }
                if (dockCell.LevelType == MapLevelType.FinalBoss)
                {
                    gqbossTrans.gameObject.SetActiveEfficiently(true);
                    gqsbTrans.gameObject.SetActiveEfficiently(false);
                }
                else
                {
                    gqsbTrans.gameObject.SetActiveEfficiently(true);
                    gqbossTrans.gameObject.SetActiveEfficiently(false);
                }
                // The common animation is loaded even when the boss one is shown, because its
                // sprite rect is read next.
                gqsbTrans.LoadSpriteAnimationFx();
                // Passing true includes inactive children, since the common animation object may
                // have just been deactivated.
                var sizeDelta = gqsbTrans.GetComponentInChildren<Image>(true).sprite.rect;
                //普通关卡游标缩小一半
                if(dockCell.LevelType==MapLevelType.Common){
                    // Common levels use half the sprite width for both axes, which gives a square.
                    // A 200x120 sprite gives 100x100. Other non-boss types use the full sprite
                    // size.
                    gqsbTrans.rectTransform.sizeDelta = new Vector2(sizeDelta.size.x *0.5f,sizeDelta.size.x *0.5f);
                } else{
                    gqsbTrans.rectTransform.sizeDelta = sizeDelta.size;
                }
                tran.position = dockCell.arrowDockTransform.position;
            }
            catch (System.Exception ex)
            {
                // Any exception is logged and swallowed, so the cursor can be left partly updated.
                Debug.LogError("选中章节关卡的游标视图|PVELevelCursorView : " + ex);
            }
        }

        public void Hide() {
            gqsbTrans.gameObject.SetActiveEfficiently(false);
            gqbossTrans.gameObject.SetActiveEfficiently(false);
        }
    }
}
