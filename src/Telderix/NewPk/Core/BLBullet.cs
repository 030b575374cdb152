/*
 * Models one pooled bullet: a collision shape that moves along a direction each frame and reports
 * newly hit enemies through a damage callback. Reload rebuilds the shape and limits from a bullet
 * table row, and Launch places and starts the bullet. OnUpdate advances it and stops it on range,
 * on lifetime or, if configured, on its first hit. Collision is tested at the old position, over a
 * swept rectangle for this frame's movement, and at the new position, so fast bullets do not pass
 * over targets between frames. Hit lists live in the shared BLBulletGroup, so grouper must be set
 * before the first update.
 */
using System;
using System.Collections.Generic;
using UnityDebug = UnityEngine.Debug;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class BLBullet
    {
        public string name;//特效名

        public BLBulletArea bulletArea;//整个子弹的
        BLBulletArea passArea = new BLBulletArea();//用于碰撞的一帧的

        /// <summary>
        /// A value of 0 or less turns the range limit off; maxExistTime works the same way for
        /// lifetime.
        /// </summary>
        public float maxDistance = -1;
        public float speed;

        public float maxExistTime = -1;

        public bool isCollisionDel;
        public bool isMultiCollision = true;

        private bool launching = false;//是否启动
        float timer;//子弹飞行计时器
        float distancer;//子弹飞行路程

        public int launchOrder;//发送序列

        RectangleArea passRectangleArea;

        //当根目录仅仅只有一个Shape的时候，通过缓存加速
        AnnularArea cachedAnularArea;
        RectangleArea cachedRectangleArea;

        public Role holder;
        //搜集的对象
        List<Role> currentTargets = new List<Role>();

        //计算碰撞的回调
        public Action<BLBullet, Role> _damageCallback;


        public List<SkillTrigger> skillTriggers;

        //属于哪个组
        public BLBulletGroup grouper;

        public BLBullet()
        {
        }

        public void Reload(Role role, TblskillBulletinfo4Proto bulletInfo, Action<BLBullet, Role> damageCallback)
        {
            holder = role;
            this._damageCallback = damageCallback;
            Stop();
            name = bulletInfo.effectAssetName;
            bulletArea = new BLBulletArea();
            bulletArea.offset = Vector3.zero;
            // collisionType 1 gives a rectangle of width para1 and length para2. Any other value
            // gives an annular sector with full angle para1, outer radius para2 and inner radius
            // para3. Width, length and angle are stored as halves, so para1 = 60 gives halfAngle
            // 30.
            if (1 == bulletInfo.collisionType)
            {//矩形
                cachedAnularArea = null;
                cachedRectangleArea = new RectangleArea();
                cachedRectangleArea.forward = new Vector2(0, 1);
                cachedRectangleArea.offset = 0;
                cachedRectangleArea.halfWidth = bulletInfo.para1 * 0.5f;
                cachedRectangleArea.haltHeight = bulletInfo.para2 * 0.5f;
                bulletArea.allAreas.Add(cachedRectangleArea);
            }
            else
            {//扇形
                cachedAnularArea = new AnnularArea();
                cachedAnularArea.innerRadius = bulletInfo.para3;
                cachedAnularArea.outerRadius = bulletInfo.para2;
                cachedAnularArea.offset = 0;
                cachedAnularArea.forward = new Vector2(0, 1);
                cachedAnularArea.halfAngle = bulletInfo.para1 * 0.5f;
                bulletArea.allAreas.Add(cachedAnularArea);
            }
            maxDistance = bulletInfo.maxRange;
            speed = bulletInfo.speed;
            maxExistTime = bulletInfo.maxTime;
            isCollisionDel = 0 < bulletInfo.collisionDel;
            isMultiCollision = 0 < bulletInfo.multiCollision;
            // The swept rectangle is created once and reused across reloads; SetPassArea changes
            // only its size and placement.
            if (null == passRectangleArea)
            {
                passRectangleArea = new RectangleArea();
                passArea.allAreas.Add(passRectangleArea);
            }
            passRectangleArea.offset = 0;
            passRectangleArea.forward = new Vector2(0, 1);
        }

        public void Launch(Vector3 position, Vector3 forward)
        {
            bulletArea.position = position;
            bulletArea.forward = forward;
            launching = true;
            timer = 0;
            distancer = 0;
            currentTargets.Clear();

            // The view is told only when there is an effect name to show; an empty name or "-1"
            // launches with no view event.
            if (!string.IsNullOrEmpty(name) && name != "-1")
            {
                BulletViewEvent evt = BulletViewEvent.NewEvent();
                evt.type = BulletViewEventType.Launch;
                evt.bullet = this;
                PKViewEventManager.Send(evt);
            }
        }

        public void OnUpdate(float deltaTime)
        {
            //子弹检测逻辑
            if (false == launching)
                return;

            // Limits are checked before this frame's movement is added. The frame that crosses a
            // limit still moves and hits, and the bullet stops on the next update.
            if (0 < maxDistance && maxDistance < distancer)
            {
                Stop();
                return;
            }

            if (0 < maxExistTime && maxExistTime < timer)
            {
                Stop();
                return;
            }

            //时间计算开始
            timer += deltaTime;

            //子弹路程
            float sudu = speed * deltaTime;
            distancer += sudu;

            //清空最大碰撞记录，
            grouper.repeatTargets.Clear();
            currentTargets.Clear();

            //子弹初始位置进行碰撞
            Search(bulletArea);
            
            // At zero speed only the stationary check runs; otherwise the sweep fills the path
            // between the two position checks.
            if (0 < sudu)
            {//每帧判断
                SetPassArea(sudu);
                //进行移动帧碰撞
                Search(passArea);

                //然后往前走
                bulletArea.position += bulletArea.forward * sudu;

                //最后碰撞子弹当前位置
                Search(bulletArea);
            }

            //子弹伤害结算
            for (int i = 0; i < currentTargets.Count; i++)
            {
                DoDamage(currentTargets[i]);
            }

            //子弹结算完之后清空子弹碰撞对象
            grouper.histroyTargets.Clear();
            // histroyTargets becomes every role touched this frame, both new hits and repeats. A
            // role that stays inside the bullet is damaged only on its first frame of contact and
            // can be hit again after it leaves for at least one frame. These lists belong to the
            // group, so each bullet in the group rewrites them in its own update.
            grouper.histroyTargets.AddRange(grouper.repeatTargets);
            grouper.histroyTargets.AddRange(currentTargets);
            //为了某些子弹有一些穿透性，所有当碰撞之后清空碰撞对象，会出现问题
            if (isCollisionDel && 0 < currentTargets.Count)
                Stop();
        }

        void DoDamage(Role target)
        {
            if (null != this._damageCallback)
                _damageCallback(this, target);
        }

        /// <summary>
        /// Scans every active enemy collection of the holder for fightable, non-invincible roles
        /// inside the area. A role joins currentTargets only if it is in neither allHistroyTargets
        /// nor histroyTargets. With isMultiCollision off, its first hit also adds it to
        /// allHistroyTargets, so it is skipped until the group's OnStart.
        /// </summary>
        void Search(BLBulletArea area)
        {
            int groupCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int ri = 0; ri < groupCount; ri++)
            {
                RoleCollection collection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(ri);
                if (false == collection.stateMachine.IsActived())
                {
                    continue;
                }
                if (!holder.roleCollection.IsMyEnemy(collection))
                {
                    continue;
                }
                int roleCount = collection.GetRoleCount();
                for (int rolei = 0; rolei < roleCount; rolei++)
                {
                    Role ro = collection.GetRoleByIndex(rolei);
                    if (ro.stateMachine.IsFightable() && false == ro.IsInvincibility() && area.Contains(ro))
                    {
                        //本次技能结束之前已经打过
                        if (grouper.allHistroyTargets.Contains(ro))
                            continue;

                        //如果是上一帧就击中的，直接跳过不放入技能结算了。
                        if (grouper.histroyTargets.Contains(ro))
                        {//记录上一帧已经击中的
                            grouper.repeatTargets.Add(ro);
                            continue;
                        }
                        else
                        {//当前这一帧击中的
                            if (!currentTargets.Contains(ro))
                                currentTargets.Add(ro);
                        }

                        //判断如果是一次性打完的，就记录下
                        if (false == isMultiCollision && false == grouper.allHistroyTargets.Contains(ro))
                        {
                            grouper.allHistroyTargets.Add(ro);
                        }
                    }

                }//for
            }
        }

        /// <summary>
        /// Builds a rectangle over the distance moved this frame. For a rectangle bullet with
        /// deltaDis 1, it is centred 0.5 ahead with half-length 0.5 and spans the old to the new
        /// position. For a sector it spans from haltHeight to haltHeight + deltaDis ahead:
        /// outerRadius 4, innerRadius 0, halfAngle 30 give haltHeight ≈ 3.46 and halfWidth 2. Above
        /// 90 degrees the half width is the whole outer radius.
        /// </summary>
        void SetPassArea(float deltaDis)
        {
            if (null != cachedAnularArea)
            {
                float halfWidth = 0;
                float haltHeight = 0;
                if (90 < cachedAnularArea.halfAngle)
                {
                    haltHeight = cachedAnularArea.innerRadius;//上边是内环
                    halfWidth = cachedAnularArea.outerRadius;//由于超过90度，直接是直径
                }
                else
                {
                    haltHeight = Mathf.Max(cachedAnularArea.innerRadius, cachedAnularArea.outerRadius * Mathf.Cos(cachedAnularArea.halfAngle * Mathf.Deg2Rad));
                    halfWidth = cachedAnularArea.outerRadius * Mathf.Sin(cachedAnularArea.halfAngle * Mathf.Deg2Rad);
                }
                passArea.position = bulletArea.position + bulletArea.forward * (haltHeight + deltaDis * 0.5f);
                passArea.forward = bulletArea.forward;
                passArea.offset = bulletArea.offset;
                passRectangleArea.halfWidth = halfWidth;
                passRectangleArea.haltHeight = deltaDis * 0.5f;
            }
            else if (null != cachedRectangleArea)
            {
                passArea.position = bulletArea.position + bulletArea.forward * deltaDis * 0.5f;
                passArea.forward = bulletArea.forward;
                passArea.offset = bulletArea.offset;
                passRectangleArea.halfWidth = cachedRectangleArea.halfWidth;
                passRectangleArea.haltHeight = deltaDis * 0.5f;
            }
        }

        public bool IsBulleting()
        {
            return launching;
        }

        void Stop()
        {
            launching = false;
        }
    }
}
