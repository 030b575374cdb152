/*
 * Lays out a row of up to two resource cells, LeftCell and RightCell. Each cell is shown and
 * filled only when its ResourceInfo is non-null, and hidden otherwise. The row mode controls the
 * right cell's stairs image.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class CrossServerWarResourceGroupCell : UICell
    {
        public class Data
        {
            public ResourceInfo leftPoint;
            public ResourceInfo rightPoint;
            /// <summary>
            /// 参看枚举
            /// </summary>
            public Mode mode = Mode.Normal;

            public enum Mode
            {
                Normal,
                First,
                /// <summary>
                /// SetContent tests only First; Normal and Placeholder are treated the same there.
                /// </summary>
                Placeholder
            }
        }

        Transform tran;
        CrossServerWarResourceCell leftCell;
        CrossServerWarResourceCell rightCell;

        Data cellData;

        protected override void Init()
        {
            base.Init();
            this.tran = this.transform;
            leftCell = tran.GetChildComponent<CrossServerWarResourceCell>("LeftCell");
            rightCell = tran.GetChildComponent<CrossServerWarResourceCell>("RightCell");
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data instance, because the cast throws for any other type.
            cellData = (Data)args[0];
            if (cellData.leftPoint != null)
            {
                this.leftCell.Show();
                this.leftCell.SetContent( cellData.leftPoint);
            }
            else
            {
                this.leftCell.Hide();
            }

            if (cellData.rightPoint != null)
            {
                this.rightCell.Show();
                this.rightCell.SetContent( cellData.rightPoint);
                // The stairs image is set only on the right cell and only when it has a point.
                // First hides it, and any other mode shows it.
                if (cellData.mode == Data.Mode.First)
                {
                    rightCell.HideStairsImage();
                }
                else
                {
                    rightCell.ShowStairsImage();
                }
            }
            else
            {
                this.rightCell.Hide();
            }
        }
    }
}
