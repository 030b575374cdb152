/*
 * Chooses which tab toggle is on from the feature-gate state of each tab. InitUI caches the child
 * Toggles. Either public setter records the mode and re-applies it, and does nothing until InitUI
 * has run. Tabs are split into blocked and usable lists in child order. The first usable tab is
 * the fallback selection.
 */
using Telderix.UI;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using Toast=Telderix.UI.Toast;

namespace Telderix.FeatureGate.UI
{
	public class FeatureGateToggleGroup : UIPanel
	{	
		private bool isResetToFirst;

		private Toggle[] toggles;

		public void SetResetToFirstTab()
		{
			isResetToFirst=true;
			SetToggleSelectedItem();
		}
		public void SetKeepLastTab()
		{
			isResetToFirst=false;
			SetToggleSelectedItem();
		}
		public override void InitUI()
		{
			toggles=GetComponentsInChildren<Toggle>();
		}
		/// <summary>
		/// A tab with a FeatureGatePanel child is blocked when its state is ShowButLock or Closed,
		/// and usable when it is ShowFree. A tab in any other state goes into neither list. A tab
		/// without a panel is always usable, and null entries are skipped.
		/// </summary>
		void SetToggleSelectedItem()
		{
			if(toggles!=null)
			{
				var disActiveItems=new System.Collections.Generic.List<Toggle>();
				var activeItems=new System.Collections.Generic.List<Toggle>();
				for(int i=0;i<toggles.Length;i++)
				{
					if(toggles[i]!=null)
					{
						var featureItem = toggles[i].GetComponentInChildren<FeatureGatePanel>();
						if(featureItem!=null)
						{
							var grayState= GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(featureItem.id);
							if(grayState==FeatureGateState.ShowButLock || grayState==FeatureGateState.Closed)
							{
								disActiveItems.Add(toggles[i]);
							}
							else
							if(grayState==FeatureGateState.ShowFree)
							{
								activeItems.Add(toggles[i]);
							}
						}
						else
						{
							activeItems.Add(toggles[i]);
						}
					}
				}
				if(isResetToFirst)
				{
					ResetToFirstActiveTab(disActiveItems,activeItems);
				}
				else
				{
					KeepLastActiveTab(disActiveItems,activeItems);
				}
			}
		}
		/// <summary>
		/// Turns every toggle off first, then turns on the first usable one. If no tab is usable,
		/// every toggle stays off.
		/// </summary>
		void ResetToFirstActiveTab(System.Collections.Generic.List<Toggle> disactives,System.Collections.Generic.List<Toggle> actives)
		{
			for(int i=0;i<disactives.Count;i++)
			{
				if(disactives[i].isOn)
				{
					disactives[i].isOn=false;
				}
			}
			for(int i=0;i<actives.Count;i++)
			{
				if(actives[i].isOn)
				{
					actives[i].isOn=false;
				}
			}
			if(actives.Count>0)
			{
				actives[0].isOn=true;
			}
		}
		/// <summary>
		/// Leaves the current selection alone unless a blocked tab is on. In that case it turns the
		/// blocked tab off and moves the selection to the first usable tab.
		/// </summary>
		void KeepLastActiveTab(System.Collections.Generic.List<Toggle> disactives,System.Collections.Generic.List<Toggle> actives)
		{
			for(int i=0;i<disactives.Count;i++)
			{
				if(disactives[i].isOn)
				{
					disactives[i].isOn=false;
					if(actives.Count>0)
					{
						actives[0].isOn=true;
					}
				}
			}
		}
		/// <summary>
		/// Left empty: the selection depends only on the mode and on feature-gate state.
		/// </summary>
		public override void SetContent(object data)
		{
			
		}
		public override void RefreshContent()
		{
			
		}
		public override void ClearContent()
		{
			
		}
	}
}
