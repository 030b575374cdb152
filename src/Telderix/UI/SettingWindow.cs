/*
 * Full-screen settings window with a draggable model of the player's main mecha and two pages,
 * personal and system. SetInnerContent shows the model and fills both pages each time content is
 * set, and OnClosed destroys the model. On Android and in the Windows editor, an extra menu toggle
 * can appear shortly after InitUI if world config enables it.
 */
using System.Collections;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.main;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.equip;

namespace Telderix.UI
{
	public class SettingWindow : FullScreenWindow
	{
		ButtonSimple backButton;
		LeftMechaModelPreviewView mechaPreview;
		Image bgImage;
		
		PersonalSettingView personalSettingView;
		GameSettingView gameSettingView;

		public SettingWindow()
		{
		}

		protected override void InitUI()
		{
			backButton = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
			mechaPreview = tran.GetChildComponent<LeftMechaModelPreviewView>("Container/MechaPreview");
			bgImage = tran.GetChildComponent<Image>("Bg");

			var modelDrageButton = tran.GetChildComponent<ButtonDrag>("Container/MechaPreview/ModelDrag");
			modelDrageButton.onDrag.AddListener((Vector2 delta) => {
				mechaPreview.DragModel(delta);
			});

			backButton.AppendClick(Close);

			personalSettingView = tran.GetChildComponent<PersonalSettingView>("Container/Pages/PersonalSetting");
			gameSettingView = tran.GetChildComponent<GameSettingView>("Container/Pages/SystemSetting");
			SetLocalization();

            var currPlatform = Application.platform;
			if (currPlatform == RuntimePlatform.Android || currPlatform == RuntimePlatform.WindowsEditor)
            {
                // Runs on the global game manager, so the coroutine does not depend on this
                // window's GameObject being active.
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine(DelayShowGiftButton());
            }
        }

		void SetLocalization()
		{
			tran.GetChildComponent<Text>("Container/Menu/Root/Toggle (1)/Label").SetLocalizationEx("ge_ren_she_zhi");
			tran.GetChildComponent<Text>("Container/Menu/Root/Toggle (2)/Label").SetLocalizationEx("xi_tong_she_zhi");
		}

		protected override void OnOpened()
		{
			ClearContent();
		}

		protected override void OnClosed()
		{
			mechaPreview.DestroyModel();
		}
		
		protected override UIWindow SetInnerContent(object data)
		{
			MechaInfo mainMecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.
				GetMecha(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetMainMechaId());
			// The model is shown with the main mecha's reform level and the ShowEquip argument.
			mechaPreview.ShowModel(mainMecha.mechaId, mainMecha.reformLevel, "ShowEquip");

			bgImage.gameObject.SetActive(false);
			
			personalSettingView.SetContent(null);
			// A hidden system page is shown only while its content is set and then hidden again,
			// so it is filled either way and keeps its earlier visibility.
			if (!gameSettingView.IsShow) {
				gameSettingView.Show();
				gameSettingView.SetContent(null);
				gameSettingView.Hide();
			} else {
				gameSettingView.SetContent(null);
			}

			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

	    private IEnumerator DelayShowGiftButton()
	    {
	        // Waits for two end-of-frame points before touching the menu.
	        yield return new WaitForEndOfFrame();
	        yield return new WaitForEndOfFrame();

	        string bonusConfig = WorldConfigUtil.GetConfigValue("exchange_bonus", string.Empty);
	        // Only the exact value yes shows the toggle; after it is enabled the menu layout is
	        // sorted again to place it.
	        if (bonusConfig == "yes")
	        {
	            var giftButton = tran.FindChild("Container/Menu/Root/Toggle (3)");
	            giftButton.gameObject.SetActive(true);

	            var buttonLayout = tran.GetChildComponent<Layout>("Container/Menu/Root");
	            buttonLayout.Sort();
	        }
	    }
	}
}
