using UnityEngine;
using net.telderix.common;
using Telderix.Common;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The pickup model of one dropped bottle: shown on Drop at the bottle's ground point, kept on
	/// the bottle's position and height while it lies or flies to its drinker, and hidden once it
	/// is drunk or disabled. The model is made once and reused by later drops of the same bottle.
	/// </summary>
	public class BLBottleView
	{
		public BLBottle bottle;

		private GameObject model;

		private bool shown;

		public BLBottleView(BLBottle bottle)
		{
			this.bottle = bottle;
		}

		/// <summary>
		/// True when this view shows the given bottle.
		/// </summary>
		public bool Equals(BLBottle other)
		{
			return bottle == other;
		}

		public void Drop()
		{
			if (model == null)
			{
				model = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.Instiantiate(bottle.GetResourceName(), bottle.Position, Quaternion.identity, null);
				if (model == null)
				{
					model = new GameObject(bottle.GetResourceName());
				}
			}
			shown = true;
			model.SetActive(true);
			SyncPosition();
		}

		public void Drink(Role role)
		{
			Hide();
		}

		public void Disable()
		{
			Hide();
		}

		public void OnUpdate(float deltaTime)
		{
			if (shown)
			{
				SyncPosition();
			}
		}

		private void SyncPosition()
		{
			if (model == null)
			{
				return;
			}
			Vector3 position = ViewUtils.DetectGroundPoint(bottle.Position);
			position.y += bottle.GetHeight();
			model.transform.position = position;
		}

		private void Hide()
		{
			shown = false;
			if (model != null)
			{
				model.SetActive(false);
			}
		}
	}
}
