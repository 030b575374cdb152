/*
 * Keeps an effect object on a target: each frame, Update copies the position of posTargetModel and
 * the rotation of dirTargetModel, and with followPaLife switches the effect's children on or off
 * to match the targets. DoFixedUpdate makes the same copy when driven from outside with its own
 * deltaTime, and it advances the cached particle systems by hand through Simulate. setTargetModel
 * sets the targets and may scale the effect once to a character's collision radius; SetWorld and
 * ResetParent move the effect out from under, or back under, scene objects.
 * EffectAutoFollowRotation is a variant that copies rotation only.
 */
using UnityEngine;
using net.telderix.common;

using Telderix.NewPk;

namespace net.telderix.gecaoshoulie.effects
{
    public class EffectAutoFollow : MonoBehaviour
    {
        // 角色或者怪物身上的特效节点
        // 位置
        public Transform posTargetModel;
        // 朝向
        public Transform dirTargetModel;

        // 跟角色旋转，debug时需要取消旋转
        private bool needUpdateRota = true;
        /// <summary>
        /// SetWorld clears this and setTargetModel sets it; while it is false, neither Update nor
        /// DoFixedUpdate moves the effect.
        /// </summary>
        private bool needUpdatePos = true;

        //特效在释放的时候，值为0.2，这个值会导致没有衰减结束就被销毁了
        private float exDeltaTime;

        /// <summary>
        /// Gates the autoSize scaling in setTargetModel and is cleared by the first call that
        /// reaches that block, whatever the outcome.
        /// </summary>
        public bool once = true;

        public bool autoSize;

        public bool followPaLife;

        //每个特效都有自己的引用
        private Transform tran;

        private ParticleSystem[] ps;


        void Awake()
        {
            this.tran = transform;
            // Passing true includes inactive children, so particle systems that are enabled later
            // are still simulated by DoFixedUpdate.
            this.ps = tran.GetComponentsInChildren<ParticleSystem>(true);
        }

        void Start()
        {

        }

        //tip以前是在update里面 之前策划说帧率会有问题,为了解决这个问题  用同步模拟粒子系统
        public void DoFixedUpdate(float deltaTime)
        {

            //这个update其实是无用的 因为pkscene有同步粒子管理器触发的同步update 
            if (!this.gameObject.activeInHierarchy)
            {
                // An effect that is inactive in the hierarchy neither follows nor simulates, so
                // its particles stay frozen until it is active again.
                return;
            }

            // Unlike Update, this copies the pose without checking whether the target is active.
            if (this.posTargetModel != null && this.needUpdatePos)
            {
                // 这里给的是，特效掉落到这些物体身上的特效
                // 比如冲撞
                this.transform.position = this.posTargetModel.position;
            }
            if (this.dirTargetModel != null && this.needUpdateRota)
            {
                this.transform.rotation = this.dirTargetModel.rotation;
            }
         
            if (ps != null)
            {
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i] != null && ps[i].gameObject.activeInHierarchy)
                    {
                        if (this.exDeltaTime < float.MinValue)
                        {
                            this.exDeltaTime = deltaTime;
                        }
                        else
                        {
                            // withChildren is false because ps already lists every nested particle
                            // system, and restart is false so each system advances from its
                            // current state instead of replaying from time zero.
                            ps[i].Simulate(exDeltaTime + deltaTime, false, false);
                            this.exDeltaTime = 0;//动态刷新了就没必要传入积累值了
                        }
                    }
                }
            }

        }

        // 跟随模型，不管在特效在地上的什么位置
        void Update()
        {
            // The position and rotation blocks each toggle the children, and the rotation block
            // runs last, so an active posTargetModel with an inactive dirTargetModel leaves the
            // children off.
            if (this.posTargetModel != null && this.needUpdatePos)
            {
                if (this.posTargetModel.gameObject.activeInHierarchy)
                {
                    if (this.followPaLife)
                    {
                        for(int i=0; i<transform.childCount; i++)
                        {
                            this.transform.GetChild(i).gameObject.SetActiveEfficiently(true); 
                        }
                    }
                    // 这里给的是，特效掉落到这些物体身上的特效
                    // 比如冲撞
                    this.transform.position = this.posTargetModel.position;
                }
                else
                {
                    if (this.followPaLife)
                    {
                        for (int i = 0; i < transform.childCount; i++)
                        {
                            this.transform.GetChild(i).gameObject.SetActiveEfficiently(false);
                        }
                    }
                }
            }
            if (this.dirTargetModel != null && this.needUpdateRota)
            {
                if (this.dirTargetModel.gameObject.activeInHierarchy)
                {
                    if (this.followPaLife)
                    {
                        for (int i = 0; i < transform.childCount; i++)
                        {
                            this.transform.GetChild(i).gameObject.SetActiveEfficiently(true);
                        }
                    }
                    this.transform.rotation = this.dirTargetModel.rotation;
                }
                else
                {
                    if (this.followPaLife)
                    {
                        for (int i = 0; i < transform.childCount; i++)
                        {
                            this.transform.GetChild(i).gameObject.SetActiveEfficiently(false);
                        }
                    }
                }
            }
        }

        public void setTargetModel(Transform t, Transform s, bool needRota = true, bool needFollow = true)
        {
            // Unity's bool conversion treats null and destroyed Transforms as false, so passing
            // either keeps the previous target.
            if (t)
            {
                this.posTargetModel = t;
            }
            if (s)
            {
                this.dirTargetModel = s;
            }

            this.needUpdateRota = needRota;
            this.needUpdatePos = needFollow;

            if (autoSize && once)
            {
                if (!dirTargetModel)
                {
                    Debug.LogError("dirTargetModel为空" + this.transform.name);
                }
                else if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                {
                    // Scaling needs a PkSceneManager instance and a BLCharacter on dirTargetModel;
                    // otherwise the size is left unchanged.
                    var blcharacter = dirTargetModel.GetComponent<Telderix.NewPk.View.BLCharacter>();
                    if (blcharacter != null)
                    {
                        float size = 1;// 调整特效为角色。如果没有取得角色，则默认调整为1
                        if (blcharacter.thisRole.role.CollisionBody != null)
                        {
                            // The scale is (radius / 0.495) raised to 0.7: a radius of 0.495 gives
                            // 1 and a radius of 0.99 gives 2^0.7, about 1.62, so effects grow more
                            // slowly than the collision radius.
                            size = Mathf.Pow(blcharacter.thisRole.role.CollisionBody.GetRadius() / 0.495f, 0.7f);
                        }
                        else
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("缺失角色的CollisionBody " + blcharacter.thisRole.role.name);
                            }
                        }

                        BLEffectUtils.SetSize(this.transform, size, ps);
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.Log("模型 ： " + dirTargetModel.name + "|特效" + transform.name + "调整大小倍数 ： " + size);
                        }
                    }
                }
                // Cleared even when scaling was skipped, so a later call with a valid target does
                // not resize.
                once = false;
            }
        }


        // true为跟随面向，flase为不跟随面向
        // 这个方法已经无用了把这个方法直接改成setTargetModel() 
        public void setFollowY(bool need)
        {
        }

        //把这个特效摆脱pk场景的管理变为3d世界的绝对坐标  就是脱离父也不再需要更新坐标了
        public void SetWorld()
        {
            //脱离pk世界管理器的管理 否则会被销毁
            this.transform.parent = null;
            // With both flags off, neither Update nor DoFixedUpdate moves or rotates the effect,
            // so it stays at its last world pose.
            this.needUpdatePos = false;
            this.needUpdateRota = false;
        }

        //上层调用的关键函数 不然检测物体销毁的时候特效会一起销毁
        public void ResetParent()
        {

            //pk场景中的特效会被销毁 3d世界的特效会被保留
            if (dirTargetModel != null && dirTargetModel.transform != null)
            {
                // GetComponentInChildren also checks dirTargetModel itself and by default finds
                // components only on active objects; if none is found, the parent stays as it is.
                PreLoadEffectNode node = dirTargetModel.transform.GetComponentInChildren<PreLoadEffectNode>();
                if (node)
                {
                    this.transform.parent = node.transform;

                }
            }

        }

    }
 
    // 如果需要旋转，需要使用该脚本
    public class EffectAutoFollowRotation : MonoBehaviour
    {
        // 角色或者怪物身上的特效节点
        // 朝向
        Transform targetModel;
        
        public void setTargetModel(Transform t)
        {
            targetModel = t;
        }

        /// <summary>
        /// Copies only the rotation, every frame while a target is set; the position is left alone.
        /// </summary>
        void Update()
        {
            if (targetModel!=null)
            {
                this.transform.rotation = this.targetModel.rotation; 
            }
        }

    }
}
