/*
 * Lets the player search for other players by the text in an input field and shows a grid of
 * recommended players. Opening the tab or pressing Refresh asks FriendManager for recommendations
 * through SocialyaoYiYao. The "RefreshFriendsdResult" event then rebuilds the grid from
 * FriendManager.RecommendList.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.social;
    using UnityEngine;
    using UnityEngine.UI;

    public class FriendAddTab : UITab<int>
    {
        private const int kNickWarning = 167;
        private InputField input;
        private UIGrid grid;
		public FriendAddTab()
        {}
        protected override void InitUI()
        {
            input = transform.GetComponentInChildren<InputField>();
            transform.GetChildComponent<ButtonSimple>("Search").AppendClick(OnSearch);
			transform.GetChildComponent<ButtonSimple>("Refresh").AppendClick(OnRefresh);
            grid = transform.GetComponentInChildren<UIGrid>();
		}

        /// <summary>
        /// Clearing the field means the search box is empty the next time the tab opens.
        /// </summary>
        protected override void OnClosed()
        {
            input.text = string.Empty;
        }
        public override  void SetContent(object obj)
        {
            int type = (int)obj;
            FriendManager.Instance.SocialyaoYiYao();
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("RefreshFriendsdResult", RefreshFriendsResponse);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("RefreshFriendsdResult", RefreshFriendsResponse);
		}

		void OnSearch()
        {
            string stext = input.text;
			// Only an empty string is refused with a toast. Text made only of spaces has a nonzero
			// length and is sent as it is.
			if(stext.Length == 0)
			{	
				CaltariaWinManager.Show<Toast>(Telderix.Common.Localization.GetTextByKey("ni_cheng_bu_neng_wei_kong"));			
				return;
			}

			FriendManager.Instance.SocialsearchForFriendship(stext);

        }

        void OnRefresh()
        {
			FriendManager.Instance.SocialyaoYiYao();
		}

		void RefreshFriendsResponse()
		{
            // The list is copied to an array, which Launch gets both as its data and, by its
            // length, as the cell count.
            FriendShipInfo4ClientInfo[] ele = FriendManager.Instance.RecommendList.ToArray();
            grid.Launch(2, ele.Length, ele);
        }
    }
}
