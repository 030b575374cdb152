using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using Telderix.Common;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// Shows flying bullets: Launch puts the bullet's effect at the bullet's position, OnUpdate
	/// keeps each effect on its bullet while the bullet flies and hides it once the bullet stops.
	/// Hidden effects are reused by later bullets of the same effect name.
	/// </summary>
	public class BLBulletViewer
	{
		private class BulletView
		{
			public BLBullet bullet;
			public GameObject effect;
		}

		private readonly List<BulletView> flying = new List<BulletView>();

		private readonly Dictionary<string, List<GameObject>> idleEffects = new Dictionary<string, List<GameObject>>();

		public void Launch(BLBullet bullet)
		{
			if (bullet == null || string.IsNullOrEmpty(bullet.name))
			{
				return;
			}
			for (int i = 0; i < flying.Count; i++)
			{
				// A bullet launched again while still shown keeps its effect.
				if (flying[i].bullet == bullet)
				{
					Sync(flying[i]);
					return;
				}
			}

			GameObject effect = TakeIdleEffect(bullet.name);
			if (effect == null)
			{
				effect = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.Instiantiate(bullet.name, bullet.bulletArea.GetActuallyPosition(), Quaternion.identity, null);
				if (effect == null)
				{
					return;
				}
			}
			effect.SetActive(true);
			BulletView view = new BulletView();
			view.bullet = bullet;
			view.effect = effect;
			flying.Add(view);
			Sync(view);
		}

		public void OnUpdate(float deltaTime)
		{
			for (int i = flying.Count - 1; 0 <= i; i--)
			{
				BulletView view = flying[i];
				if (view.effect == null)
				{
					flying.RemoveAt(i);
					continue;
				}
				if (view.bullet.IsBulleting())
				{
					Sync(view);
				}
				else
				{
					view.effect.SetActive(false);
					List<GameObject> idle;
					if (!idleEffects.TryGetValue(view.bullet.name, out idle))
					{
						idle = new List<GameObject>();
						idleEffects.Add(view.bullet.name, idle);
					}
					idle.Add(view.effect);
					flying.RemoveAt(i);
				}
			}
		}

		private GameObject TakeIdleEffect(string name)
		{
			List<GameObject> idle;
			if (!idleEffects.TryGetValue(name, out idle))
			{
				return null;
			}
			while (0 < idle.Count)
			{
				GameObject effect = idle[idle.Count - 1];
				idle.RemoveAt(idle.Count - 1);
				if (effect != null)
				{
					return effect;
				}
			}
			return null;
		}

		private static void Sync(BulletView view)
		{
			Transform effectTransform = view.effect.transform;
			effectTransform.position = view.bullet.bulletArea.GetActuallyPosition();
			Vector3 forward = view.bullet.bulletArea.forward.ZeroYNormal();
			if (forward != Vector3.zero)
			{
				effectTransform.forward = forward;
			}
		}
	}
}
