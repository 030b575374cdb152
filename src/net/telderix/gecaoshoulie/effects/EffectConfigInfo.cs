/*
 * Holds per-effect settings on an effect prefab: a follow point, a prefab path and a delay. When
 * no PkSceneManager instance exists, enabling the object schedules Disable after
 * delayRecyleOrDestroyTime seconds. Disable moves the effect under its target's EffectNode child,
 * removes its EffectAutoFollow and deactivates it.
 */
using UnityEngine;
using net.telderix.common;
using net.telderix.common.uihelpers;
using Telderix.NewPk;

namespace net.telderix.gecaoshoulie.effects
{
    [SelectionBase]
    public class EffectConfigInfo : MonoBehaviour
    {
		[EnumLabel("特效跟随点")]
		public EffectFollowType effectFollowType;

        public string effectFollowName = string.Empty;

        //有些自动转世界的特效是需要跟随角色转向的 判断它是否需要转动
        public bool needFollowRoleRotation = true;

        //记录资源的路径
        private string _prefabPath = string.Empty;
        public string prefabPath {
            get {
                return _prefabPath;
            }

            set {
                this._prefabPath = value;
            }
        }

        /// <summary>
        /// 延迟缓存或释放的时间,-1代表不做处理
        /// </summary>
        public float delayRecyleOrDestroyTime = 0.0f;
        //这个功能已经不需要了 因为做了自动转世界的设定 下边2个是为了这个功能设定的
        //但是却留下了很有意义的采用协程来进行时间流逝机制 所以还是保留下来了 如果要移除去掉下边2个就ok
        public float delayForChangeToWorld;

        //自动调整大小 向上父节点找EffectAutoFollow.cs 调整大小
        public bool autoSize;

        void OnEnable(){
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate == null)
            {
                if (delayRecyleOrDestroyTime > 0)
                {
                    // Invoke finds the method by name, so renaming Disable breaks this without a
                    // compile error; a delay of 0 or -1 schedules nothing.
                    Invoke("Disable", delayRecyleOrDestroyTime);
                }
            }
            
        }

        private void Disable()
        {
            // Checked again when the delay ends: a PkSceneManager instance that appeared in the
            // meantime, or an already inactive object, skips the work.
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate == null && this.gameObject.activeInHierarchy)
            {
                //removie后紧接着  DestroyImmediate(this) 笨方法
                EffectAutoFollow eaf = this.gameObject.GetComponent<EffectAutoFollow>();
                if (eaf)
                {
                    //注意购物链表的父子关系 先把特效摘掉
                    if (eaf.posTargetModel)
                    {
                        Transform etr = eaf.posTargetModel.FindChild("EffectNode");
                        if (etr)
                        {
                            this.transform.parent = etr;
                        }
                    }
                    // DestroyImmediate removes the follower at once, so it stops copying the
                    // target pose within this frame.
                    GameObject.DestroyImmediate(eaf);
                }
                this.gameObject.SetActive(false);
            }

        }


    }
}
