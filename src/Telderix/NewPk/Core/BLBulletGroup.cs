/*
 * Holds the pooled bullets fired for one bullet id of a skill, with the hit lists they share, so a
 * hit by any bullet counts for the whole group.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    //同一次发射的所有子弹都会被code包裹
    public class BLBulletGroup
    {
        //子弹实例
        public List<BLBullet> bullets = new List<BLBullet>();
        //做累断的，表示当前技能不允许重复击打
        public List<Role> allHistroyTargets = new List<Role>();

        //上一帧碰撞到的角色，当前帧调整到重复击打列表里
        public List<Role> histroyTargets = new List<Role>();

        //重复击打，这一轮技能执行过程只让命中你对应的BUFF或者伤害一次，同一帧不让执行
        public List<Role> repeatTargets = new List<Role>();

        public BLBulletGroup()
        {
        }

        /// <summary>
        /// Runs at each skill start; clearing allHistroyTargets lets single-hit bullets strike a
        /// role again on the next cast.
        /// </summary>
        public void OnStart()
        {
            allHistroyTargets.Clear();
            histroyTargets.Clear();
            repeatTargets.Clear();
        }
        public void OnUpdate(float deltaTime)
        {
            for (int i = 0; i < bullets.Count; i++)
            {
                bullets[i].OnUpdate(deltaTime);
            }
        }

    }
}
