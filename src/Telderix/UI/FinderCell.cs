/*
 * Renders one obtain-path entry (JumpPathInfo) in the finder list and starts the jump when
 * clicked. A non-null challengeCount puts the cell in "single" mode, which shows the level node,
 * branch name, count, mode label and an optional sweep flag. Otherwise the cell shows just a
 * title. The type string then applies per-type layout and button rules. A failed jumpCheckResult
 * overrides the count text with a red notice and greys the cell. A click rechecks that result and
 * either toasts its error or passes the entry and the owning window to FinderManager.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.Gecaoshoulie;
using Telderix.Common;

namespace Telderix.UI
{
	public class FinderCell : UICell
	{
		Text typeText;
		private Text branch;
		private Text levelCount;
		private Text title;


		GameObject levelNode;
		GameObject sweepFlagNode;


		Button btn;

		Image typeImage;

		Image singleBg;

		private JumpPathInfo data;

		private static Dictionary<string, int> ceh;

		protected override void Awake ()
		{
			base.Awake ();
			typeText = transform.GetChildComponent<Text> ("Type/0"); 
			typeImage = transform.GetChildComponent<Image> ("Type");

			// Level must exist (FindChild(...).gameObject throws otherwise); SweepFlag is optional
			// and checked for null later.
			levelNode = transform.FindChild ("Level").gameObject;

			var root = transform.Find ("SweepFlag");
			if (root != null) {
				this.sweepFlagNode = root.gameObject;
			}
			this.branch = transform.GetChildComponent<Text> ("Level/Name1");
			this.levelCount = transform.GetChildComponent<Text> ("LevelCount");

			this.title = transform.GetChildComponent<Text> ("Name");

			this.singleBg = transform.GetChildComponent<Image> ("Bg0");

			this.btn = this.GetComponent<Button> ();
			this.btn.AppendClick (OnClickedJumpButton);

		}

		public override void SetContent (params object[] args)
		{
			this.data= (JumpPathInfo)args[0];


			// challengeCount being present is what marks a level entry; it drives visibility of
			// the level node, count, title, background and type badge below.
			bool isSingle = data.challengeCount != null;

			this.levelNode.SetActive (isSingle);

			if (this.sweepFlagNode != null) {
				
				this.sweepFlagNode.SetActive (isSingle && data.canSweep);
			}

			this.levelCount.enabled = isSingle;
			this.title.gameObject.SetActive (!isSingle);
			this.singleBg.enabled = !isSingle;
			// typeText sits under the Type node, so this toggles the whole badge.
			typeText.transform.parent.gameObject.SetActive (isSingle);


			// Locked entries are greyed; unlocked entries get the default image material back,
			// so a reused cell does not stay grey.
			if (data.isLock) {
				rectTransform.GreyOutAllImages ();
			} else {
				rectTransform.ColorInAllImages ();
			}

			switch (data.type) {
			case "pvelevelmap":

				// Level entries enable the button only when a url exists. Title-only level entries
				// leave btn.enabled as it was.
				if (isSingle) {
					branch.text = data.title2;
					levelCount.text = data.challengeCount; 
					levelCount.color = Color.white;
					typeText.text = LevelModeTolocal (data.levelType);
					btn.enabled = !string.IsNullOrEmpty (data.url);
				} else {
					title.text = data.title1;
				}


			
				break;

			// Team entries show the type badge even in title mode, overriding the earlier isSingle
			// toggle.
			case "team":
			

				title.text = data.title1;
				btn.enabled = !string.IsNullOrEmpty (data.url);
				typeText.SetLocalizationEx ("zu_dui"); 
				typeText.transform.parent.gameObject.SetActive (true);
				break;

			// Locked shop entries hide the background and show title2 in red in the count slot;
			// unlocked ones clear that text.
			case "shop":
				

				title.text = data.title1;
				singleBg.gameObject.SetActive (!data.isLock);
				levelCount.enabled = data.isLock;
				levelCount.text = data.isLock ? data.title2 : string.Empty;
				levelCount.color = data.isLock ? Color.red : Color.white;
				break;

			case "arena":
			case "boss":
			case "guardbase":
			case "expedition":
			case "playeractivity":
			case "starcraft":
			case "trial":
			case "corpsdonation":
			case "corps":
			case "corpsanswer":
			case "corpsnucleation":
			case "corpsboss":
			case "destroyrebel":
				title.text = data.title1;
				singleBg.gameObject.SetActive (!data.isLock);
				levelCount.enabled = data.isLock;
				levelCount.text = data.isLock ? data.title2 : string.Empty;
				levelCount.color = data.isLock ? Color.red : Color.white;
				break;

			// Any unlisted type is clickable only when unlocked and given a url.
			default:
				

				title.text = data.title1;
				btn.enabled = !data.isLock && !string.IsNullOrEmpty (data.url);
				break;
			}

			// Applied after the type switch, so a failed check wins over any count text or colour
			// set above and greys the cell even when it is unlocked.
			if (data.jumpCheckResult != null) {
				if (!data.jumpCheckResult.canJump) {
					levelCount.enabled = true;
					this.levelCount.text = string.Format ("<color={0}>{1}</color>", ColorSet.ToHtmlString (CaltariaTextColor.PIN_ZHI_HONG), Localization.GetTextByKey ("wei_kai_qi"));
					rectTransform.GreyOutAllImages ();
				}
			}

			// Runs after any greying, so the type badge image of level entries is shown with a
			// null material.
			if (data.type == "pvelevelmap") {
				typeImage.material = null;
			}
		}

		/// <summary>
		/// Modes 0 and 1 map to two localization keys. Any other mode logs an error when error
		/// logging is enabled and returns null, which becomes typeText.text.
		/// </summary>
		string LevelModeTolocal (int mode)
		{
			var pathString = string.Empty;

			switch (mode) {
			case 0 :
				pathString = "pu_tong_5069";
				break;

			case 1:
				pathString = "jing_ying_5070";
				break;

			default:
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat ("mode ={0} is error type", mode);
				}
				return null;
			}

			return Localization.GetTextByKey (pathString);
		}

		void OnClickedJumpButton ()
		{
			// The check is repeated on click. A blocked entry shows the check's error message and
			// never reaches FinderManager.
			if (data.jumpCheckResult != null) {
				if (!data.jumpCheckResult.canJump) {
					Toast.ShowTip (data.jumpCheckResult.errorMessage);
					return;
				}
			}

			// Nearest UIWindow ancestor; it is passed along with the entry to
			// RequestInvokeLocalJumpSystem.
			var win = GetComponentInParent<UIWindow> ();
			GecaoMonoBehaviourSingleton4UnityScene<FinderManager>.Instance.RequestInvokeLocalJumpSystem (data, win);
		}


	}
}
