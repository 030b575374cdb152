/*
 * Shows a panel for a currency the player lacks. It has one text line built from the currency id's
 * money description, and a list of cells built from the jump paths that FinderManager resolves for
 * the currency's jump destination. InitUI caches the close button, the cell template and the text.
 * SetInnerContent clears them, then fills them from a Data payload.
 */
using Telderix.Common;
using net.telderix.common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CurrencyApproachWindow : SystemWindow
    {

        #region Data

        public class Data
        {
            public int currencyId;
        }

        #endregion

        #region Fields

        FinderCell cellTemplate;
        CaltariaTextExt notEnoughText;

        #endregion

        #region UI

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Root/Header/CloseBtn").AppendClick(Close);
            cellTemplate = tran.GetChildComponent<FinderCell>("Root/Content/ScrollContent/Mask/Root/FinderCell");
            notEnoughText = tran.GetChildComponent<CaltariaTextExt>("Root/Content/NotEnoughText");
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Clearing first hides the template and blanks the text, so a missing or wrong-typed
            // payload leaves an empty panel instead of the previous currency's content.
            this.ClearContent();
            Data d = data as Data;
            if (d == null)
            {
                return this;
            }
            notEnoughText.SetText(d.currencyId.GetMoneyDescribe());
            string jumpDestination = d.currencyId.GetJumpDestination();

            List<JumpPathInfo> jumpPathInfos = FinderManager.instance.ExplainPath2(jumpDestination);
            // Every resolved path goes to the cells; no canJump filtering is done here.
            cellTemplate.ClearAndFill(jumpPathInfos);
            return this;
        }

        public override void RefreshContent()
        {


        }

        public override void ClearContent()
        {
            cellTemplate.gameObject.SetActive(false);
            notEnoughText.SetText(string.Empty);
        }

        #endregion
    }
}
