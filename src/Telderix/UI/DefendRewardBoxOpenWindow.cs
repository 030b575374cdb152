/*
 * Dialog that claims the tower reward when the blurred backdrop is clicked. OnOpened resets a
 * countdown to 0.3 seconds, and Update subtracts each frame's time from it. Clicks are ignored
 * until it goes below zero; after that, a click sends GuardBasePickUpReward(0) and closes the
 * dialog.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.message;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.message.ext;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI {
	//爬塔通关奖励宝箱窗口，点击屏幕任意处领取奖励
	public class DefendRewardBoxOpenWindow : Dialog {
		public class Data {
			public int floorId;
			public int giftId;
		};

		private Text boxIsWhereTipText;
		private Data viewData;
		private const float closableDuration= 0.3f;
		/// <summary>
		/// Overwritten by closableDuration in OnOpened.
		/// </summary>
		private float closableCountDown=1f;

		public DefendRewardBoxOpenWindow(){
			
		}
		protected override void InitUI () {
			Button blurButton=MonoExt.GetChildComponent<Button>(this.tran,"BlurEffect");
			MonoExt.AppendClick(blurButton,OnClickedBlurEffectButton);
			
			boxIsWhereTipText = tran.GetChildComponent<Text>("Content/BoxIsWhereTip");
		}		
		
		protected override void OnOpened() {
			closableCountDown = closableDuration;
		}

		protected override void OnClosed () {
        
		}

		void Update () {
			closableCountDown = closableCountDown - Time.deltaTime;
		}

		protected override UIWindow SetInnerContent (object data) {
			// A null data argument leaves the text and viewData unchanged.
			if (data != null) {
				viewData = (Data)data;
				boxIsWhereTipText.text = Localization.GetTextByKey("shou_wei_ji_di_yi_jian_ling_qu");
			}
			return this;
		}
	
		private void OnClickedBlurEffectButton(){
			// Negative only after at least 0.3 seconds of frames have passed since opening.
			if(closableCountDown<0){
				GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBasePickUpReward(0);				
				// remove this window
				Close();
			}
		}

		public override void RefreshContent () {}
    
		public override void ClearContent () {}
	}
}
