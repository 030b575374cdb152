/*
 * List cell that shows a window name taken from the TuiWindowinfo config and jumps to that window
 * when clicked. SetContent reads a Data item and stores its jump string, which OnJump later uses.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine.UI;
using UnityEngine;

namespace Telderix.UI
{
    public class MorePlayCell : UICell
    {
        private string jumpString;
        private Text nameText;


        protected override void Awake()
        {
            base.Awake();
            Transform tran = transform;
            nameText = tran.GetChildComponent<Text>("NameText");
            var button = tran.GetComponent<Button>();
            button.AppendClick(OnJump);
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data, or the cast throws. jumpString is stored before the lookup,
            // so a click still jumps even when no config row matches and the name is left blank.
            Data cellData = (Data)args[0];
            jumpString = cellData.jumpString;
            var tui = TuiWindowinfo4ProtoArrayCsvHelper.GetBy((tcp) =>
            {
                return tcp.jumpName == jumpString;
            });
            if (tui == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("没有找到UI配置|jumpName=" + jumpString);
                nameText.text = string.Empty;
                return;
            }

            // useAlias chooses the row's alias over its main title.
            if (cellData.useAlias)
            {
                nameText.text = tui.windowAlias;
            }
            else
            {
                nameText.text = tui.windowMainTitle;
            }
        }

        private void OnJump()
        {
            if (string.IsNullOrEmpty(jumpString))
            {
                //如果jumpString是空的就不跳转
                return;
            }

            GecaoshoulieGameManager.JumpTo(jumpString);
        }

        public class Data
        {
            public string jumpString;
            public bool useAlias;
        }
    }
}
