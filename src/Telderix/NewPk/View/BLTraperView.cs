/*
 * Keeps a growing pool of BLAreaView objects that draw trap areas. Each ShowTraper call reuses the
 * first view whose isShowTime is false, or creates a new one, and places it on the ground at the
 * area's center and facing. OnUpdate ticks every pooled view so that finished ones become free for
 * reuse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Telderix.NewPk.Core;
using net.telderix.unitytools.utils;

namespace Telderix.NewPk.View
{
	public class BLTraperView
    {
        List<BLAreaView> areaViews = new List<BLAreaView>();
        BLPkEffectNode pkEffectNode;
    
    
        public void ShowTraper(BLTraper traper)
        {
            BLAreaView areaView = GetAreaView();
            TraperArea ta = traper.GetArea();
            areaView.displayType = BLAreaView.DisplayType.Trap;
            areaView.Show(ViewUtils.DetectGroundPoint(ta.centerPosition), ta.centerForward, ta);
            string effectName = traper.GetEffectName();
            // An effect prefab is loaded under the view only when its name is not empty and has no
            // path separators, e.g. "fire_trap" loads but "fx/fire_trap" is skipped.
            if (!string.IsNullOrEmpty(effectName) && !effectName.Contains("\\") && !effectName.Contains("/"))
            {
                ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(effectName, areaView.transform, true, false);
            }
        }
        
        public void ShowTraper(TraperArea area)
        {
            // This overload draws the area only when PkEdgeManager contains its center, and it
            // attaches no effect.
            if (PkEdgeManager.GetInstance().Contains(area.centerPosition))
            {
                BLAreaView areaView = GetAreaView();
                areaView.displayType = BLAreaView.DisplayType.Trap;
                areaView.Show(ViewUtils.DetectGroundPoint(area.centerPosition), area.centerForward, area);
            }
        }
        
        private BLAreaView GetAreaView()
        {
            // The scan is linear and returns the first free view; views are added but never
            // removed.
            for(int i=0;i<areaViews.Count;i++)
            {
                var v = areaViews[i];
                if(!v.isShowTime)
                {
                    return v;
                }
            }
            BLAreaView newBLAreaView = BLAreaView.NewAreaView();
            areaViews.Add(newBLAreaView);
            
            return newBLAreaView;
        }
        
        public void OnUpdate(float deltaTime)
        {
            for(int i=0;i<areaViews.Count;i++)
            {
                areaViews[i].OnUpdate(deltaTime);
            }
        }
    }
}
