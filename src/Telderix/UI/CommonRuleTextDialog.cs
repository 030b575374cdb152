/*
 * Dialog that shows a RuleRankEntity's titles and rule text, with an option to hide the detail
 * heading and its divider line. The static Show opens the window and passes the entity and flag as
 * a Data object, which SetInnerContent unpacks.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CommonRuleTextDialog : Dialog
    {
        private const int ruleLocalId = 2604;

        /// <summary>
        /// Bundles the arguments of Show so they can pass through SetContent as a single object.
        /// </summary>
        public class Data
        {
            public RuleRankEntity entity;
            public bool hideDetailLabel;
        }

        private Text rulesText;
        private Text titleCnText;
        private Text titleEnText;

        private Transform detailLabelTran;
        private Transform detailLabelLineTran;

        protected override void InitUI()
        {
            rulesText = tran.GetChildComponent<CaltariaRichText>("Content/Mask/Root/RuleDesc/UILayout/Rules");
            titleCnText = tran.GetChildComponent<Text>("Header/Titles/TextCN");
            titleEnText = tran.GetChildComponent<Text>("Header/Titles/TextEN");

            Button closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeButton.AppendClick(Close);

            detailLabelTran = tran.GetChildComponent<Transform>("Content/Mask/Root/RuleDesc/TitleLayout");
            detailLabelLineTran = tran.GetChildComponent<Transform>("Content/Mask/Root/RuleDesc/Line3");
        }

        public static void Show(RuleRankEntity entity, bool hideDetailLabel = false)
        {
            // Open runs before SetContent, so the content is applied to a window that is already
            // open.
            CommonRuleTextDialog dialog = CaltariaWinManager.GetWindow<CommonRuleTextDialog>();
            dialog.Open();
            dialog.SetContent(new Data()
            {
                entity = entity,
                hideDetailLabel = hideDetailLabel,
            });
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {
            // Clearing the rules text on close releases the long string until the next Show fills
            // it again.
            rulesText.text = string.Empty;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            Data dataValue = (Data)data;
            RuleRankEntity entity = dataValue.entity;
            bool hideDetailLabel = dataValue.hideDetailLabel;

            titleCnText.text = entity.titleCn;
            titleEnText.text = entity.titleEn;
            // Replace turns each two-character sequence of a backslash followed by t in the stored
            // rules into a real tab character.
            rulesText.text = entity.rules.Replace("\\t", "\t");

            // The heading layout and the Line3 divider are switched together and are shown unless
            // hideDetailLabel is true.
            if (hideDetailLabel)
            {
                detailLabelTran.gameObject.SetActive(false);
                detailLabelLineTran.gameObject.SetActive(false);
            }
            else
            {
                detailLabelTran.gameObject.SetActive(true);
                detailLabelLineTran.gameObject.SetActive(true);
            }
            // Returns the dialog itself as the window the content was set on.
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }
    }
}
