/*
 * Manages scene view objects. It pools two kinds of effect GameObjects loaded through
 * ResModelManager, keeps a list of Chuansongmen records, and passes guide-arrow creation to
 * ViewUtils. A pooled object counts as free when it is inactive in the hierarchy, so callers
 * release one by deactivating it or an ancestor. Chuansongmen entries are found by id when a
 * RoleCollection is attached and by membership when activation changes. AddChuansongmen must
 * therefore run before AddRoleCollection3Chuansongmen for the same id.
 */
using UnityEngine;
using System.Collections.Generic;
using Telderix.NewPk.Core;
using net.telderix.common;
using Telderix.Common;

namespace Telderix.NewPk.View
{
    public class SceneViewer
    {
        /// <summary>
        /// Holds every Chuansongmen effect instance created so far; this class never removes
        /// entries, so the pool grows to the largest number in use at once.
        /// </summary>
        private List<GameObject> chuansongmenCaches = new List<GameObject>();
        private List<GameObject> jiantouCaches = new List<GameObject>();
        private List<Chuansongmen> chuansongmens = new List<Chuansongmen>();

        public SceneViewer()
        {
        }

        /// <summary>
        /// Returns the first pooled arrow that is inactive in the hierarchy, detached from its
        /// parent, or else loads a new one and adds it to the pool. The object is not activated
        /// here; if the caller leaves it inactive, the next call hands back the same object.
        /// </summary>
        public GameObject InstiantiateJiantou()
        {
            for (int i = 0; i < jiantouCaches.Count; i++)
            {
                GameObject _jiantou = jiantouCaches[i];
                if (!_jiantou.activeInHierarchy)
                {
                    _jiantou.transform.SetParent(null);
                    return _jiantou;
                }
            }

            Transform trans = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.Instiantiate("effect_jiantou_scene18") as Transform;
            GameObject go = trans.gameObject;
            jiantouCaches.Add(go);
            return go;
        }

        public GameObject InstiantiateChuansongmen()
        {
            for (int i = 0; i < chuansongmenCaches.Count; i++)
            {
                GameObject _chuansongmen = chuansongmenCaches[i];
                if (!_chuansongmen.activeInHierarchy)
                {
                    // Unlike the arrow pool, a reused instance keeps its current parent.
                    return _chuansongmen;
                }
            }

            Transform trans = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.Instiantiate("effect_feedback_chuansongmen_012") as Transform;
            GameObject go = trans.gameObject;
            chuansongmenCaches.Add(go);
            // Only newly loaded instances are registered with PkParticleManager; reused ones were
            // registered when first created.
            PkParticleManager.GetInstance().AddParticleSystem(go, false);

            return go;
        }

        /// <summary>
        /// 添加传送门
        /// </summary>
        /// <param name="id">传送门的ID</param>
        /// <param name="points">传送门组成的点</param>
        /// <param name="forward">传送门朝向</param>
        public void AddChuansongmen(int id, List<Vector3> points, Vector3 forward)
        {
            chuansongmens.Add(new Chuansongmen(id, points, forward));
        }

        /// <summary>
        /// 添加目标给传送门
        /// </summary>
        /// <param name="id">传送门的ID</param>
        /// <param name="target"></param>
        public void AddRoleCollection3Chuansongmen(int id, RoleCollection target)
        {
            // Every entry with a matching id gets the target, so duplicate ids all receive it and
            // an unknown id changes nothing.
            for(int i=0; i<chuansongmens.Count; i++)
            {
                Chuansongmen chuansongmen = chuansongmens[i];
                if(chuansongmen.Id == id)
                {
                    chuansongmen.Add(target);
                }
            }
        }

        /// <summary>
        /// 激活/关闭传送门
        /// </summary>
        /// <param name="roleCollection"></param>
        /// <param name="value"></param>
        public void ActiveChuansongmen(RoleCollection roleCollection, bool value)
        {
            // Toggles each Chuansongmen that contains the collection, so one collection may drive
            // several.
            for (int i = 0; i < chuansongmens.Count; i++)
            {
                Chuansongmen chuansongmen = chuansongmens[i];
                if (chuansongmen.Contains(roleCollection))
                {
                    chuansongmen.SetActive(value);
                }
            }
        }

        /// <summary>
        /// 生成新手引导箭头
        /// </summary>
        /// <param name="points">生成箭头寻路点</param>
        public void GenBeginnerGuideArrow(List<Vector3> points)
        {
            ViewUtils.GenGuideArrow(points);
        }
    }
}
