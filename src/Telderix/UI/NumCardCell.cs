/*
 * A clickable cell that stores a card index and, on each button click, sends a draw-card request
 * for that index with no response handler.
 */
namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.imbigboss;
    using net.telderix.common;
    using net.telderix.common.util;
    using UnityEngine;
    using UnityEngine.UI;

    public class NumCardCell : UICell
    {
        private Transform tran;
        private Button cardButton;

        /// <summary>
        /// Stays -1 until SetContent(int) is called, so a click before then sends index -1.
        /// </summary>
        private int cardIx = -1;

        protected override void Awake()
        {
            base.Awake();

            tran = this.transform;

            cardButton = tran.GetComponent<Button>();
            cardButton.AppendClick(OnClick);
        }

        public void SetContent(int _cardIx)
        {
            cardIx = _cardIx;
        }

        /// <summary>
        /// Ignores its arguments; only the int overload sets the index.
        /// </summary>
        public override void SetContent(params object[] args)
        {
        }

        private void OnClick()
        {
            ProtoBufRPCUtil.addReqTask(new ImBigBossDrawCardProtoBufRequest() { cardIx = cardIx }, null);
        }
    }
}
