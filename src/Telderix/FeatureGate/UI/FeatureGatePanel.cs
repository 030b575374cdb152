/*
 * Overlay on a feature's entry button that mirrors the feature's gate state. On enable or refresh
 * it asks FeatureGateManager for the state, then either locks the parent control and shows itself,
 * unlocks the parent and hides itself, or deactivates the parent. It registers with the manager by
 * id, so the manager can refresh it or play its scale-in unlock animation, after which it reports
 * completion back to the manager.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using DG.Tweening;

namespace Telderix.FeatureGate.UI
{
	/// <summary>
	/// Also runs in edit mode, so registration and state queries against the manager happen only in
	/// play mode.
	/// </summary>
	[ExecuteInEditMode]
	public class FeatureGatePanel : UIPanel
	{
		/// <summary>
		/// Config id of the feature this overlay represents; also the key used when registering
		/// with the manager.
		/// </summary>
		public int id;
		TguideinfoFunctionopen4Proto config;
		Image iconImage;
		Image bgImage;
		FeatureGateState state;
		Ease ease = Ease.OutBounce;
		float duration = 2;
		Vector3 from = new Vector3 (0, 0, 0);
		Vector3 to = new Vector3 (1, 1, 1);

		public override sealed void InitUI()
		{
			this.bgImage = transform.GetComponent<Image> ();
			this.bgImage.color = new Color (1, 1, 1, 0);
			this.iconImage = this.transform.GetChildComponent<Image> ("Icon");
			var selectable = transform.GetComponent<Button>();
			selectable.AppendClick (OnClickedMyself);
			if(Application.isPlaying)
			{
				FeatureGateManager.Instance.RegisterUI (id, this);
			}
			config = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById (id);
			if (config == null) {
				Debug.LogError ("InitUI|取不到配置|id=" + id);
			}
		}

		void OnClickedMyself()
		{
			// Only the locked and closed states respond to clicks, showing the config's condition
			// text or, when there is no config, the generic localized message.
			if (this.state == FeatureGateState.ShowButLock || this.state == FeatureGateState.Closed) {
				if (this.config == null) {
					Telderix.UI.Toast.ShowTip (Telderix.Common.Localization.GetTextByKey ("gong_neng_shang_wei_jie_suo"));
				} else {
					Telderix.UI.Toast.ShowTip (config.GetConditionString ());
				}
			}
		}

		void OnEnable()
		{
			this.SetContent (null);
		}

		[ContextMenu("SetContent")]
		public override sealed void SetContent (object data)
		{
			if (Application.isPlaying) {
				this.state = FeatureGateManager.Instance.GetFeatureGateState (this.id);
				this.SetFeatureState (this.state);
			}
		}

		public override sealed void RefreshContent ()
		{
			this.SetContent (null);
		}

		public override sealed void ClearContent ()
		{
			this.SetContent (null);
		}

		/// <summary>
		/// Refreshes only the cached state read by the click handler, without changing any visuals.
		/// </summary>
		public void UpdateFeatureStateModel()
		{
			this.state = FeatureGateManager.Instance.GetFeatureGateState (this.id);
		}

		public void SetFeatureState(FeatureGateState state)
		{
			// Activating has no case, so a queued feature keeps whatever look the panel already
			// has.
			switch(state)
			{
			case FeatureGateState.ShowButLock:
			case FeatureGateState.Closed:
				this.HandleShowButLockState ();
				break;
			case FeatureGateState.ShowFree:
				this.HandleShowFreeState ();
				break;
			case FeatureGateState.Hidden:
				this.HandleHiddenState ();
				break;
			}
		}

		void HandleShowButLockState()
		{
			// Disables the parent's Selectable, or its ButtonSimple when it has none, then shows
			// the overlay and clears both images' materials.
			if (!this.transform.parent.gameObject.activeInHierarchy) {
				this.transform.parent.gameObject.SetActive (true);
			}
			var selectable = this.transform.parent.GetComponent<Selectable> ();
			if (selectable != null) {
				selectable.DisableUISelectable ();
			} else {
				var btn = this.transform.parent.GetComponent<ButtonSimple> ();
				btn.DisableButton ();
			}
			this.Show ();
			this.bgImage.material = null;
			this.iconImage.material = null;
		}

        void HandleShowFreeState()
		{
			if (!this.transform.parent.gameObject.activeInHierarchy)
            {
				this.transform.parent.gameObject.SetActive (true);
			}
			var selectable = this.transform.parent.GetComponent<Selectable> ();
			if (selectable != null) {
				selectable.EnableUISelectable ();
			} else {
				var btn = this.transform.parent.GetComponent<ButtonSimple> ();
				btn.EnableButton ();
			}
			this.Hide ();
		}

		void HandleHiddenState()
		{
			this.transform.parent.gameObject.SetActive (false);
		}

		[ContextMenu("PlayActivatingAnimation")]
		public void PlayActivatingAnimation()
		{
			// The coroutine is hosted by the manager, so its lifetime follows the manager's
			// GameObject rather than this panel's.
			var parent = this.transform.parent;
            parent.gameObject.SetActive(true);
			this.SetFeatureState (FeatureGateState.ShowFree);
			FeatureGateManager.Instance.StartCoroutine (this.DelayPlayAnimation (parent));
		}

		public System.Collections.IEnumerator DelayPlayAnimation(Transform parent)
		{
			// After three frames the parent scales from zero to full size over duration seconds
			// with OutBounce, ignoring Time.timeScale through SetUpdate(true). Completion is
			// reported with the same duration, so the dequeue coincides with the end of the tween.
			yield return null;
			yield return null;
			yield return null;
			
			parent.transform.localScale = this.from;
			parent.transform.DOScale (this.to, this.duration).SetUpdate (true).SetEase(this.ease);
			FeatureGateManager.Instance.NotifyPlayGateUnlockAnimationDone (this.duration);
		}

		[ContextMenu("Adjust Icon Size")]
		public void AdjustIconSize()
		{
			// Fits the icon to the background's shorter side while keeping the sprite's aspect: a
			// 100x200 background with a 50x25 sprite gives 100x50, and a 200x100 background with
			// the same sprite gives 200x100.
			if (this.bgImage.rectTransform.rect.width < this.bgImage.rectTransform.rect.height) {
				float width = this.bgImage.rectTransform.rect.width;
				float height = this.iconImage.sprite.rect.height / this.iconImage.sprite.rect.width * width;
				this.iconImage.rectTransform.sizeDelta = new Vector2 (width, height);
			} else {
				float height = this.bgImage.rectTransform.rect.height;
				float width = this.iconImage.sprite.rect.width / this.iconImage.sprite.rect.height * height;
				this.iconImage.rectTransform.sizeDelta = new Vector2 (width, height);
                this.iconImage.rectTransform.localPosition = Vector3.zero;
			}
            this.iconImage.rectTransform.localPosition = Vector3.zero;
		}
	}
}
