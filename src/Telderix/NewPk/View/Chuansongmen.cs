/*
 * Represents one teleport gate. It holds the guide path points and a facing, and when activated it
 * builds a guide arrow from the points and a gate object from the scene viewer. It also records
 * the role collections registered as its targets. SetActive(true) builds and places both objects
 * and then shows them; SetActive(false) only hides whichever objects exist.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
    public class Chuansongmen
    {
        private int _id;
        private List<Vector3> points;
        private Vector3 forward;
        private GameObject chuansongmen;
        private GameObject zhiyin;
        
        /// <summary>
        /// Target collections are held in a list, so Add accepts duplicates and Contains compares
        /// with the list's default equality.
        /// </summary>
        private List<RoleCollection> chuansongmubiaos = new List<RoleCollection>();
    
        public Chuansongmen(int id, List<Vector3> points,Vector3 forward)
        {
            _id = id;
            // With fewer than two points, points and forward stay unset and only an error is
            // logged, so OnActive returns early and no gate is ever built.
            if (points.Count >= 2)
            {
                this.forward = forward;
                this.points = points;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("创建传送门箭头数组长度太短");
                }
            }
        }
        
        public int Id{
            get{
                return _id;
            }
        }
        
        private void OnActive()
        {
            if (points == null || points.Count < 1)
            {
                return;
            }
            // The arrow is built once from the points and then reused on later activations.
            if(zhiyin==null)
            {
                zhiyin = ViewUtils.GenGuideArrow(this.points);
                zhiyin.SetActive(false);
            }
            // A new gate is instantiated when none is held or when the held one is already active
            // in the hierarchy; otherwise the hidden one is reused.
            if (chuansongmen == null || chuansongmen.activeInHierarchy)
            {
                chuansongmen = PkViewManager.GetInstance().sceneViewer.InstiantiateChuansongmen();
            }
            Transform chuansongmenTrans = chuansongmen.transform;
            // The gate sits 6 units behind the ground point under the first path point, e.g.
            // forward (0,0,1) puts it 6 units back along z, facing forward.
            chuansongmenTrans.position = ViewUtils.DetectGroundPoint(points[0])- forward*6;
            chuansongmenTrans.forward = forward;
        }
        
        public void SetActive(bool value)
        {
            if (value)
            {
                OnActive();
            }
            if (chuansongmen != null)
            {
                chuansongmen.SetActive(value);
            }
            if (zhiyin != null)
            {
                zhiyin.SetActive(value);
            }
            
        }
        
        public void Add(RoleCollection roleCollection)
        {
            chuansongmubiaos.Add(roleCollection);
        }
        
        public bool Contains(RoleCollection roleCollection)
        {
            return chuansongmubiaos.Contains(roleCollection);
        }
    
    }
}
