/*
 * Builds a role's hit area from a skill attack-area table row and answers whether another role is
 * inside it. The constructor chooses shapes by the row's scanning type. Plain numbers give a
 * sector or rectangle, AreaJsoner parses a shape set, and Dash gets both a parsed set and a
 * separate detection shape. Contains(Role) places the shapes at the owner, at SetCenter's point or
 * at each active bullet from SetBullet, then tests the target's damage polygon against them.
 * Detect adds a coarse distance check against the table's near and far range first, and Dash hits
 * are remembered per target by frame number.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class DamageArea : LogicArea
    {
        public const int AREA_ID_FOR_BURN_BUFF = 1;

        /// <summary>
        /// Owner whose position and forward place the area for Sender, Detect and Dash.
        /// </summary>
        private Role thisRole;

        /// <summary>
        /// Separate shape that Dash uses to record hits; the Dash branch of Contains consults it
        /// rather than allAreas.
        /// </summary>
        public Area dashDetectArea;

        /// <summary>
        /// Near and far distance limits from the table, read by Detect; stays (0, 0) when the row
        /// is missing.
        /// </summary>
        private Vector2 range;

        /// <summary>
        /// Decides both which shapes the constructor builds and how Contains places them; keeps
        /// this initial value when the row is missing.
        /// </summary>
        public DamageAreaType scanningType = DamageAreaType.Sender;

        private float _yujingshiji;

        private float _jiancetexiaoshiji;

        private string _yujingtexiao = string.Empty;

        private string _mubiaoweizhitexiao = string.Empty;

        // 以下变量用于实现子弹碰撞检测

        /// <summary>
        /// 是否是BulletArea, 如果是， center 和 forward就不是出手者的位置，方向了。
        /// </summary>
        private bool isBulletArea;
        /// <summary>
        /// 存储子弹位置
        /// 因为bullet位置会随着时间改变，请使用的时刻获得ｌｉｓｔ
        /// 等待攻击触发的时候才调用
        /// </summary>
        private Vector3[] bulletCenters;
        /// <summary>
        /// 存储子弹方向，
        /// 因为本身有方向性，所以也需要传方向，
        /// 否则无法判断伤害区域。
        /// </summary>
        private Vector3[] bulletForwards;
        /// <summary>
        /// 获取子弹是否活动
        /// </summary>
        private bool[] bulletAcitves;

        public Vector3[] blCenters
        {
            get
            {
                return this.bulletCenters;
            }
        }
        public Vector3[] blForwards
        {
            get
            {
                return this.bulletForwards;
            }
        }

        public bool[] blAcitves
        {
            get
            {
                return this.bulletAcitves;
            }
        }


        private Vector3 position;
        private Vector3 forward;

        public float yujingshiji
        {
            get { return _yujingshiji; }
        }

        public float jiancetexiaoshiji
        {
            get { return _jiancetexiaoshiji; }
        }

        public string yujingtexiao
        {
            get { return _yujingtexiao; }
        }

        public string mubiaoweizhitexiao
        {
            get { return _mubiaoweizhitexiao; }
        }

        public Vector3 centerPosition
        {
            get
            {
                return position;
            }
        }

        public Vector3 centerForward
        {
            get
            {
                return forward;
            }

        }

        /// <summary>
        /// The arrays are read together by index, so actives and forwards must be at least as long
        /// as centers. They are kept by reference, so a caller that updates them in place changes
        /// what Contains sees.
        /// </summary>
        public void SetBullet(
            bool value,
            Vector3[] centers,
            Vector3[] forwards,
            bool[] actives)
        {
            isBulletArea = value;
            this.bulletCenters = centers;
            this.bulletForwards = forwards;
            this.bulletAcitves = actives;
        }

        /// <summary>
        /// Placement used by Nearest and by non-bullet Advanced areas.
        /// </summary>
        public void SetCenter(Vector3 position, Vector3 forward)
        {
            this.position = position;
            this.forward = forward;
        }

        private int _areaId;

        public int areaId
        {
            get
            {
                return _areaId;
            }
        }

        private List<int> groupFlags;
        public List<int> frameGroups
        {
            get { return groupFlags; }
        }
        public void SetFlags(List<int> flags)
        {
            groupFlags = flags;
        }
        public bool ContainsFlag(int flag)
        {
            return groupFlags.Contains(flag);
        }

        public DamageArea(Role role, int areaId, float banJingZidingyi = 0)
        {
            this.thisRole = role;
            this._areaId = areaId;

            // The table's banjing, when positive, overrides the radius passed in.
            float temBanjing = banJingZidingyi;
            var areaTable = TblskillAttackarea4ProtoArrayCsvHelper.GetById(areaId);
            // When the row is missing, this logs and returns with no shapes, a zero range and
            // empty effect strings.
            if (areaTable == null)
            {
                if (BLDebug.isLogEnabled)
                    BLDebug.Log("检测区域：" + areaId + "的索引目标为空");
                return;
            }
            range.x = areaTable.chufaneijing;
            range.y = areaTable.chufabanjing;
            if (0 < areaTable.banjing)
            {
                temBanjing = areaTable.banjing;
            }

            scanningType = (DamageAreaType)areaTable.weizhileixing;
            switch (scanningType)
            {
                case DamageAreaType.Sender:
                case DamageAreaType.Nearest:
                case DamageAreaType.All:
                case DamageAreaType.Random:
                    // A positive radius gives a sector of that radius opening hudu degrees around
                    // local +Y, e.g. hudu 90 gives halfAngle 45; otherwise a rectangle of the
                    // table width and length. Both are shifted lengthOffset along +Y.
                    if (0 < temBanjing)
                    {
                        var aa = new AnnularArea();
                        aa.halfAngle = areaTable.hudu * 0.5f;
                        aa.forward = new Vector2(0, 1);
                        aa.innerRadius = 0;
                        aa.outerRadius = temBanjing;
                        aa.offset = areaTable.lengthOffset;
                        this.allAreas.Add(aa);
                    }
                    else
                    {
                        var ra = new RectangleArea();
                        ra.halfWidth = areaTable.width / 2;
                        ra.haltHeight = areaTable.length / 2;
                        ra.offset = areaTable.lengthOffset;
                        ra.forward = new Vector2(0, 1);
                        this.allAreas.Add(ra);
                    }
                    break;
                case DamageAreaType.Advanced:
                    // Advanced shapes come only from the JSON text; an empty text leaves the area
                    // with no shapes.
                    if (string.IsNullOrEmpty(areaTable.jinengquyu))
                    {
                        if (BLDebug.isLogWarningEnabled)
                            BLDebug.LogWarning("检测区域：" + areaId + "技能区域为空,这是错误的");
                    }
                    else
                    {
                        AreaJsoner.ToObject(areaTable.jinengquyu, this.allAreas);
                    }
                    break;
                case DamageAreaType.Dash:
                    if (string.IsNullOrEmpty(areaTable.jinengquyu))
                    {
                        if (BLDebug.isLogWarningEnabled)
                            BLDebug.LogWarning("检测区域：" + areaId + "技能区域为空,这是错误的");
                    }
                    else
                    {
                        AreaJsoner.ToObject(areaTable.jinengquyu, this.allAreas);
                        // Dash keeps the JSON shapes in allAreas and builds the same sector or
                        // rectangle as above into dashDetectArea instead.
                        if (0 < temBanjing)
                        {
                            var aa = new AnnularArea();
                            aa.halfAngle = areaTable.hudu * 0.5f;
                            aa.forward = new Vector2(0, 1);
                            aa.innerRadius = 0;
                            aa.outerRadius = temBanjing;
                            aa.offset = areaTable.lengthOffset;
                            this.dashDetectArea = aa;
                        }
                        else
                        {
                            var ra = new RectangleArea();
                            ra.halfWidth = areaTable.width / 2;
                            ra.haltHeight = areaTable.length / 2;
                            ra.offset = areaTable.lengthOffset;
                            ra.forward = new Vector2(0, 1);
                            this.dashDetectArea = ra;
                        }
                    }
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| scanningType=" + this.scanningType);
                    break;
            }

            this._yujingshiji = areaTable.yujingshiji;
            this._jiancetexiaoshiji = areaTable.jiancetexiaoshiji;
            this._yujingtexiao = areaTable.yujingtexiao;
            this._mubiaoweizhitexiao = areaTable.mubiaoweizhitexiao;
        }
        public Vector2 Range()
        {
            return this.range;
        }

        public AreaDetectType Detect(Role targetRole, Vector3 offset)
        {
            // Both the distance check and the shape test use the owner's position moved by offset.
            var myPosition = this.thisRole.GetPosition() + offset;
            float distance = (myPosition - targetRole.GetPosition()).magnitude;
            var range = Range();
            // Example: with range (1, 8), distance 0.5 is TooNear, 9 is TooFar, and 4 goes on to
            // the shape test.
            if (distance < range.x)
            {
                return AreaDetectType.TooNear;
            }
            if (range.y < distance)
            {
                return AreaDetectType.TooFar;
            }
            // Uses the owner's current forward whatever the scanning type.
            if (this.Contains(myPosition, this.thisRole.GetForward(), targetRole))
            {
                return AreaDetectType.Inside;
            }
            return AreaDetectType.InRangeButnotInside;
        }


        public override bool Contains(Role targetRole)
        {
            switch (this.scanningType)
            {
                case DamageAreaType.Sender:
                    // Bullet areas place the shapes at each active bullet and succeed on the first
                    // hit; inactive slots are skipped.
                    if (this.isBulletArea)
                    {
                        for (int i = 0; i < this.bulletCenters.Length; i++)
                        {
                            if (this.bulletAcitves[i])
                            {
                                // bullet是袭击者的一部分，用从子弹这里触发的时候的方向。
                                var a =
                                    Contains(
                                        this.bulletCenters[i],
                                        this.bulletForwards[i],
                                        targetRole);
                                if (a)
                                {
                                    return true;
                                }
                            }
                        }


                        return false;
                    }
                    else
                    {
                        return this.Contains(this.thisRole.GetPosition(),
                            this.thisRole.GetForward(),
                            targetRole);
                    }
                case DamageAreaType.Nearest:
                    // Uses the point and facing last given to SetCenter.
                    return this.Contains(this.centerPosition, this.centerForward, targetRole);
                case DamageAreaType.All:
                    // All hits every target without any geometry.
                    return true;
                case DamageAreaType.Random:
                    // Random reaches the final return false.
                    break;
                case DamageAreaType.Advanced:
                    if (this.isBulletArea)
                    {
                        for (int i = 0; i < this.bulletCenters.Length; i++)
                        {
                            if (this.bulletAcitves[i])
                            {
                                // bullet是袭击者的一部分，用从子弹这里触发的时候的方向。
                                var a =
                                    Contains(
                                        this.bulletCenters[i],
                                        this.bulletForwards[i],
                                        targetRole);
                                if (a)
                                {
                                    return true;
                                }
                            }
                        }
                        return false;
                    }
                    else
                    {
                        return this.Contains(
                            this.centerPosition,
                            this.centerForward,
                            targetRole);
                    }
                case DamageAreaType.Dash:


                    // Dash用的是凸包
                    DashArea(targetRole);
                    if (this.lastDashContainFrameFlags.ContainsKey(targetRole))
                    {
                        var dashFrankCount = this.lastDashContainFrameFlags[targetRole];
                        if (LogicTime.GetCurrent().frameCount - dashFrankCount < 2)
                        {
                            return true;
                        }
                    }

                    return false;
                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| scanningType=" + this.scanningType);
                    break;
            }

            return false;
        }

        /// <summary>
        /// Frame number of the last Dash hit for each target; entries are only added or updated
        /// here.
        /// </summary>
        private Dictionary<Role, int> lastDashContainFrameFlags = new Dictionary<Role, int>();

        private void DashArea(Role targetRole)
        {

            // Uses the owner's current position and forward, not SetCenter or bullet placement.
            var bDamageArea = this.dashDetectArea.Contains(
                    targetRole.GetDamagePolygon(this.thisRole.GetPosition().ToXZ(),
                    this.thisRole.GetForward().ToXZ()));
            if (bDamageArea)
            {
                if (this.lastDashContainFrameFlags.ContainsKey(targetRole))
                {
                    this.lastDashContainFrameFlags[targetRole] = LogicTime.GetCurrent().frameCount;
                }
                else
                {
                    this.lastDashContainFrameFlags.Add(targetRole, LogicTime.GetCurrent().frameCount);
                }
            }
        }

        private bool Contains(Vector3 centerPos, Vector3 centerFor, Role targetRole)
        {
            for (int i = 0; i < this.allAreas.Count; i++)
            {
                var area = this.allAreas[i];
                // The target builds its damage polygon relative to the given centre and facing, in
                // the shapes' local frame; any shape touching it is a hit.
                if (area.Contains(targetRole.GetDamagePolygon(centerPos.ToXZ(), centerFor.ToXZ())))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
