/*
 * Turns a TrankedgameTrapbulletgroup4Proto config row into the TrapBullet records that
 * ZidanfasheqiSingleTrap moves and hit-tests on each tick. The config holds parallel arrays with
 * one entry per bullet, stored as integers scaled by 10000. Each value is therefore multiplied by
 * 0.0001 when it is loaded. A second lookup per bullet fills in its effect names and whether it
 * disappears on collision.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// Per-bullet state. Fields such as original, speed, rotateSpeed and damageInterval are fixed
    /// at construction. The trap's OnSubStart resets bulletTimer, flag, stopped and historyTargets
    /// for each run.
    /// </summary>
    public class TrapBullet
    {
        public Vector3 original = Vector3.zero;
        public float speed = 5;
        public float fasheDelayTime;
        public float bulletTimer;
        public float rotateSpeed;
        public bool flag;

        public TraperArea traperArea = new TraperArea();
        public string effectName = "Effect_trap_009";
        public string damageEffectName = "Effect_trap_009";
        /// <summary>
        /// The same AnnularArea object that sits in traperArea.allAreas. It is kept here so the
        /// trap's Search can read its radii directly.
        /// </summary>
        public AnnularArea annularArea;
        public List<Role> historyTargets = new List<Role>();
        public float effectScale = 1;
        public float damageInterval;
        public float damagePercentage = 0.1f;

        public bool isCollisionDel;
        public bool stopped;
    }

    public class TrapBulletGroup
    {
        public int groupId;
        public List<TrapBullet> trapBullets = new List<TrapBullet>();

        /// <summary>
        /// If the config row is missing, the constructor logs an error and returns early. groupId
        /// then stays 0 and the group adds no bullets.
        /// </summary>
        public TrapBulletGroup(int configId)
        {
            var timeZoom = 0.0001f;
            var areaPositionZoom = 0.0001f;
            var radiusZoom = 0.0001f;
            TrankedgameTrapbulletgroup4Proto config = TrankedgameTrapbulletgroup4ProtoArrayCsvHelper.GetById(configId);
            if (config == null)
            {
                Debug.LogError("在TrankedgameTrapbulletgroup4Proto中没有：" + configId);
                return;
            }
            groupId = configId;
            // The length of bulletids sets the bullet count. Every other parallel array goes
            // through LogicUtils.FixLength with that count before the loop reads it at indexes 0
            // to len - 1.
            int len = config.bulletids.Count;
            LogicUtils.FixLength(config.fashedelays, len);
            LogicUtils.FixLength(config.kuosanspeeds, len);
            LogicUtils.FixLength(config.xuanzhuanspeeds, len);
            LogicUtils.FixLength(config.bulletscales, len);
            LogicUtils.FixLength(config.bulletradius, len);
            LogicUtils.FixLength(config.bulletpositionxs, len);
            LogicUtils.FixLength(config.bulletpositionzs, len);
            LogicUtils.FixLength(config.damageintervals, len);
            LogicUtils.FixLength(config.damagepercentages, len);

            for (int i = 0; i < len; i++)
            {
                TrapBullet trapBullet = new TrapBullet();
                // Every value is multiplied by 0.0001. A fashedelays entry of 15000 becomes 1.5,
                // and a damagepercentages entry of 500 becomes 0.05.
                trapBullet.fasheDelayTime = config.fashedelays[i] * timeZoom;
                trapBullet.bulletTimer = 0;
                trapBullet.flag = false;
                trapBullet.speed = config.kuosanspeeds[i] * timeZoom;
                trapBullet.rotateSpeed = config.xuanzhuanspeeds[i] * timeZoom;
                trapBullet.effectScale = config.bulletscales[i] * timeZoom;
                trapBullet.damageInterval = config.damageintervals[i] * timeZoom;
                trapBullet.damagePercentage = config.damagepercentages[i] * timeZoom;

                // A solid full circle: inner radius 0 and halfAngle 180 cover every direction. The
                // radius is bulletradius × 0.0001.
                AnnularArea area = new AnnularArea();
                area.innerRadius = 0;
                area.outerRadius = config.bulletradius[i] * radiusZoom;
                area.offset = 0;
                area.forward = new Vector2(0, 1);
                area.halfAngle = 180;
                trapBullet.traperArea.allAreas.Add(area);

                trapBullet.annularArea = area;
                // An offset in turret space. OnSubStart maps it through LogicUtils.TransformPoint
                // using the turret's position and forward.
                trapBullet.original = new Vector3(config.bulletpositionxs[i] * areaPositionZoom,
                    0, config.bulletpositionzs[i] * areaPositionZoom);

                trapBullets.Add(trapBullet);

                // If the bullet row is missing, the bullet is still added. It keeps the default
                // effect names and isCollisionDel false.
                TrankedgameTrapbullet4Proto effectConfig = TrankedgameTrapbullet4ProtoArrayCsvHelper.GetById(config.bulletids[i]);
                if (effectConfig != null)
                {
                    trapBullet.effectName = effectConfig.feixingtexiao;
                    trapBullet.isCollisionDel = effectConfig.collisionDel > 0;
                    trapBullet.damageEffectName = effectConfig.mingzhongtexiaostr;
                }
                else
                {
                    Debug.LogError("在TrankedgameTrapbullet4Proto中没有：" + config.bulletids[i]);
                }
            }
        }
    }
}
