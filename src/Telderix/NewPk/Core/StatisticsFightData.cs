/*
 * Collects per-fight statistics: a tally of picked-up items keyed by type and id, and two separate
 * DamageMeters exposed read-only.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Telderix.Common.Security;

namespace Telderix.NewPk.Core {
    [Serializable]
    public class StatisticsFightData {

		public List<PickUpElement> pickElements = new List<PickUpElement>();

		#region property statistics
		private DamageMeters _damagedMeters = new DamageMeters();
		public DamageMeters damagedMeters{
			get{return _damagedMeters;}
		}
		private DamageMeters _hurtedMeters = new DamageMeters();
		public DamageMeters hurtedMeters{
			get{return _hurtedMeters;}
		}
		#endregion

		public void AddPickUpElement(BottleType type, int id = 0){
			// Linear search keeps one entry per (type, id) pair; a repeat pickup increments its
			// times, a new one is appended with times 1.
			for (int i = 0; i < pickElements.Count; i++) {
				if(pickElements[i].type == type && pickElements[i].id == id){
					pickElements[i].times++;
					return;
				}
			}
			pickElements.Add(new PickUpElement{type = type, id = id, times = 1});
		}

		public List<PickUpElement> GetPickUpElements(BottleType type){
			// Builds a fresh list each call, empty when nothing matches, holding entries of every
			// id for that type.
			List<PickUpElement> result = new List<PickUpElement>();
			for (int i = 0; i < pickElements.Count; i++) {
				if(pickElements[i].type == type)
				{
					result.Add(pickElements[i]);
				}
			}
			return result;
		}
    }
}
