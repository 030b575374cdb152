/*
 * Each frame, shows ground markers for the damage area of the target character's playing skill,
 * reusing a pool of BLAreaView objects. The area comes from the first skill trigger whose
 * effectType is 1. A bullet skill gets one view per entry in blCenters, placed with the matching
 * blForwards entry and hidden where blAcitves is false. Other skills use only the first view,
 * placed according to scanningType. Spare views, or every view when no skill is playing, are
 * deactivated but never destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
	public class BLAreaShower : MonoBehaviour
	{
		public BLCharacter target;

		List<BLAreaView> areaViews = new List<BLAreaView>();

		void Update()
		{
			if (target == null || target.thisRole == null)
			{
				return;
			}

			Role selfRole = target.thisRole.role;

			SkillManager sm = selfRole.GetSkillManager();
			Skill skill = sm.crtSkill;
			if (skill != null && skill.isPlaying)
			{
				if (skill.isBullet)
				{
					DamageArea area = GetDamageArea(skill);
					if (area != null)
					{
						Vector3[] centers = area.blCenters;
						if (centers != null)
						{
							// The pool only grows, so later frames reuse views created earlier.
							while (areaViews.Count < centers.Length)
							{
								BLAreaView view = BLAreaView.NewAreaView();
								areaViews.Add(view);
							}
							for (int i = 0; i < centers.Length; i++)
							{
								Vector3 center = centers[i];
								Vector3 forward = area.blForwards[i];

								areaViews[i].Show(ViewUtils.DetectGroundPoint(center), forward, area);
								areaViews[i].gameObject.SetActive(true);
								areaViews[i].OnUpdate(0);
							}
							for (int i = centers.Length; i < areaViews.Count; i++)
							{
								areaViews[i].gameObject.SetActive(false);
							}
							// Runs after the show loop, so an area entry flagged inactive is
							// hidden even though it was just shown.
							for (int i = 0; i < area.blAcitves.Length; i++)
							{
								if(!area.blAcitves[i])
								{
									areaViews[i].gameObject.SetActive(false);
								}
							}
						}
					}
				}
				else
				{
					DamageArea area = GetDamageArea(skill);
					if (area != null)
					{
						while (areaViews.Count < 1)
						{
							BLAreaView view = BLAreaView.NewAreaView();
							areaViews.Add(view);
						}
						areaViews[0].OnUpdate(0);
						switch (area.scanningType)
						{
							// Sender and Dash use the caster's grounded position and facing;
							// Nearest and Advanced use the area's center. All and Random make no
							// change to view 0.
							case DamageAreaType.Sender:
								{
									areaViews[0].Show(ViewUtils.DetectGroundPoint(selfRole.GetPosition()), selfRole.GetForward(), area);
									areaViews[0].gameObject.SetActive(true);
									break;
								}
							case DamageAreaType.Nearest:
								{
									areaViews[0].Show(ViewUtils.DetectGroundPoint(area.centerPosition), area.centerForward, area);
									areaViews[0].gameObject.SetActive(true);
									break;
								}
							case DamageAreaType.All:
								break;
							case DamageAreaType.Random:
								break;
							case DamageAreaType.Advanced:
								areaViews[0].Show(ViewUtils.DetectGroundPoint(area.centerPosition), area.centerForward, area);
								areaViews[0].gameObject.SetActive(true);
								break;
							case DamageAreaType.Dash:
								areaViews[0].Show(ViewUtils.DetectGroundPoint(selfRole.GetPosition()), selfRole.GetForward(), area);
								areaViews[0].gameObject.SetActive(true);
								break;
							default:
								break;
						}

						for (int i = 1; i < areaViews.Count; i++)
						{
							areaViews[i].gameObject.SetActive(false);
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < areaViews.Count; i++)
				{
					areaViews[i].gameObject.SetActive(false);
				}
			}
		}

		DamageArea GetDamageArea(Skill skill)
		{
			// Returns the first damage area of the first trigger with effectType 1, or null if no
			// trigger has that type.
			for (int i = 0; i < skill.skillTriggers.Count; i++)
			{
				SkillTrigger trigger = skill.skillTriggers[i];
				if (trigger.effectType == 1)
				{
					return trigger.GetFirstDamageArea();
				}
			}
			return null;
		}
	}
}
