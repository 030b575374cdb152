/*
 * Shows floating "+value" labels for attribute gains. PlayCrystalEquipAnimation copies the
 * template child, which InitUI hides, once per positive gain on a repeating condition, and each
 * copy rises and then destroys itself. The other panel overrides do nothing.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.UI
{
	public class MechaGrowthCrystalAttributeUpTipPanel : UIPanel
	{
		private GameObject attributeAnimationPrefab;

		public override void InitUI()
		{
			attributeAnimationPrefab = tran.GetChildComponent<Transform>("Template").gameObject;
			// The template stays inactive so that only its copies are seen; each copy is activated
			// after its setup.
			attributeAnimationPrefab.SetActive(false);
		}

		public override void SetContent(object data)
		{
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		public void PlayCrystalEquipAnimation(List<KeyValuePair<MechaAttributeType, long>> attrs)
		{
			var attrsAfterFilter = new List<KeyValuePair<MechaAttributeType, long>>();
			for (int i = 0; i < attrs.Count; i++)
			{
				// Zero or negative gains get no label.
				if (attrs[i].Value <= 0L)
				{
					continue;
				}

				attrsAfterFilter.Add(attrs[i]);
			}

			// Labels are taken from the end of the filtered list. For example, gains [A:5, B:0,
			// C:7] filter to [A, C] and counter starts at 1, so C shows first, then A, after which
			// counter is -1 and the stop test passes.
			int counter = attrsAfterFilter.Count - 1;
			Action action = delegate
			{
				var curAttribute = attrsAfterFilter[counter];
				var go = Instantiate(attributeAnimationPrefab);
				var trans = tran;
				go.name = (trans.childCount - 1).ToString();
				var tran2 = go.transform;
				tran2.SetParent(trans);
				tran2.localScale = Vector3.one;
				tran2.localPosition = Vector3.zero;
				go.SetActive(true);

				tran2.GetComponent<CaltariaTextExt>().SetText($"+{curAttribute.Value}");
				tran2.GetChildComponent<CaltariaTextExt>(0).SetText(curAttribute.Key.GetAttributeTitle());
				// The copy moves to local Y 100 over half a second and is then destroyed, so
				// labels do not pile up under the panel.
				tran2.DOLocalMoveY(100, 0.5f).OnComplete(() => { Destroy(go); });

				counter--;
			};
			// 制造有需要一次滴播放多条信息
			RealTimeIntervalCondition.Create(gameObject, action, () => counter < 0, 0.2f).Lanuch();
		}
	}
}
