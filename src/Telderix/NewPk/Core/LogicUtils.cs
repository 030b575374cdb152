/*
 * Static helpers for the fight logic: local-to-world point conversion on the ground plane, heading
 * maths, placing a role at a random nearby point, element damage coefficients, and small list and
 * config utilities. Randomness goes through RandomUtils with a RandomKey, so results depend on
 * that key's position in the seed table. Several helpers read shared state from PkLogicManager,
 * ConfigUtils and ConfigData, or move roles through Mover and PkCollisionManager.
 * GetElementCoefficient caches its table in a static field the first time it is needed.
 */
using Telderix.Common;
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;

namespace Telderix.NewPk.Core
{
    public class LogicUtils
    {
        /// <summary>
        /// Hands the work to the 2D overload through ToXZ and converts the result back with ToX0Z.
        /// </summary>
        public static Vector3 TransformPoint(Vector3 center, Vector3 forward, Vector3 position)
        {
            return TransformPoint(center.ToXZ(), forward.ToXZ(), position.ToXZ()).ToX0Z();
        }

        /// <summary>
        /// Local y runs along forward and local x along (forward.y, -forward.x), forward turned a
        /// quarter turn clockwise. With forward (0,1) and center (0,0), local (1,0) maps to (1,0)
        /// and local (0,2) to (0,2).
        /// </summary>
        public static Vector2 TransformPoint(Vector2 center, Vector2 forward, Vector2 position)
        {
            return position.x * new Vector2(forward.y, -forward.x) + position.y * forward + center;
        }

        public static Vector3 InverseTransformPoint(Vector3 center, Vector3 forward, Vector3 position)
        {
            return InverseTransformPoint(center.ToXZ(), forward.ToXZ(), position.ToXZ()).ToX0Z();
        }

        /// <summary>
        /// Projects the offset from center onto the same two axes, so it undoes TransformPoint when
        /// forward has unit length. For example, center (0,0), forward (0,1), position (1,0) gives
        /// (1,0).
        /// </summary>
        public static Vector2 InverseTransformPoint(Vector2 center, Vector2 forward, Vector2 position)
        {
            Vector2 relative = position - center;
            return new Vector2(relative.x * (forward.y) + relative.y * (-forward.x),
                relative.x * forward.x + relative.y * (forward.y));
        }

        /// <summary>
        /// Only the yaw is used: 90 degrees gives (1,0,0) and 0 gives (0,0,1). Pitch and roll are
        /// ignored.
        /// </summary>
        public static Vector3 EulerAnglesToForward(Vector3 eulerAngles)
        {
            float radian = eulerAngles.y * Mathf.Deg2Rad;
            Vector3 forward = Vector3.zero;
            forward.x = Mathf.Sin(radian);
            forward.z = Mathf.Cos(radian);
            return forward;
        }

        /// <summary>
        /// Measures the current heading against Vector3.forward with AnglePN180, adds angle in
        /// degrees, and rebuilds the vector from sin and cos. The result has unit length and y of 0
        /// whatever the input's length or height.
        /// </summary>
        public static Vector3 RotateForward(Vector3 forward, float angle)
        {
            float crt = Vector3.forward.AnglePN180(forward);
            float radian = (crt + angle) * Mathf.Deg2Rad;

            forward.x = Mathf.Sin(radian);
            forward.y = 0f;
            forward.z = Mathf.Cos(radian);
            
            return forward;
        }
        
        /// <summary>
        /// Moves the role by radiusRandom along angleRandom degrees, with x taken from cos and z
        /// from sin, a different convention from EulerAnglesToForward. The target passes through
        /// Mover.Move, then the role is turned toward Camp01's main role if there is one.
        /// Exceptions are logged and swallowed, so a failure after SetPosition leaves the role
        /// moved but not turned.
        /// </summary>
        public static void SetRandomPoint(Role role, float angleRandom, int radiusRandom)
        {
            try
            {
                Vector3 randomOffset = new Vector3();
                randomOffset.x = radiusRandom * Mathf.Cos(angleRandom * Mathf.Deg2Rad);
                randomOffset.z = radiusRandom * Mathf.Sin(angleRandom * Mathf.Deg2Rad);

                Vector3 crtPosition = role.GetPosition();
                Vector3 newPosition = Mover.Move(role, crtPosition + randomOffset, true);
                role.SetPosition(newPosition);

                RoleCollection playerGroup = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp01);
                Role player = playerGroup.GetMainRole();
                if (player != null)
                {
                    Vector3 faceTo = (player.GetPosition() - role.GetPosition()).ZeroYNormal();
                    role.SetForward(faceTo, false);
                }
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Probes ids upward from 50 and returns the first one with no collection in the zone: if
        /// 50 and 51 exist, it returns 52.
        /// </summary>
        public static int GetValidateCollectionId(int zoneId)
        {
            int collectionId = 50;
            for (; PkLogicManager.GetInstance().GetRoleCollectionById(zoneId, collectionId) != null; )
            {
                collectionId++;
            }
            return collectionId;
        }
        
        /// <summary>
        /// Unlike MapLevelUtil.LoadMapLevelData, this runs the text through TryZipedHex2Json first.
        /// Empty input and a null deserialization result both return null, each with its own log.
        /// </summary>
        public static ChapterGameData GenChapterGameData(string goblinJsonData)
        {
            if (String.IsNullOrEmpty(goblinJsonData))
            {
                if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("没有种怪信息的种怪内容为空");
                return null;
            }
            
            ChapterGameData data = SimpleJson.SimpleJson.DeserializeObject<ChapterGameData>(StringUtil.TryZipedHex2Json(goblinJsonData));
            if (data != null)
            {
                return data;
            }

            if(BLDebug.isLogEnabled)BLDebug.Log("json反序列化种怪信息出错了");
            return null;
        }

        /// <summary>
        /// Returns the first entry with the matching type. A missing type logs an error and returns
        /// 0, so callers cannot tell it apart from a real zero.
        /// </summary>
        public static long GetStatVal(List<MechaAttributeInfo> l, MechaAttributeType type)
        {
            for (int index = 0; index < l.Count; index++)
            {
                if(l[index].attrType == type)
                {
                    return l[index].attrValue;
                }
            }

            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("GetStatVal|不应该走到这里|" + type);
            return 0;
        }

        /// <summary>
        /// Only acts when the role belongs to the current collection, matched on both zone and
        /// collection id. Each role in every Camp02 collection then gets the coefficient of this
        /// role's element against its own.
        /// </summary>
        public static void RefreshAllRoleCoefficient(Role role)
        {
            RoleCollection crtCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            bool needRefesh = role.roleCollection.zoneId == crtCollection.zoneId && role.roleCollection.collectionId == crtCollection.collectionId;
            if (needRefesh)
            {
                int rcCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
                for (int i = 0; i < rcCount; i++)
                {
                    RoleCollection rc = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                    if (rc.collectionType == RoleCollectionType.Camp02)
                    {
                        for (int j = 0, size = rc.GetRoleCount(); j < size; j++)
                        {
                            Role monster = rc.GetRoleByIndex(j);
                            monster.elementCoefficient = GetElementCoefficient(role.GetElementType(), monster.GetElementType());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MP gain is damage as a fraction of max HP, divided by hp2Value and capped at
        /// hp2ValueMax. Damage 200 against max HP 1000 gives 0.2; with hp2Value 2 that is 0.1, and
        /// a cap of 0.05 limits the gain to 0.05. Roles without an MPValue gain nothing.
        /// </summary>
        public static void DamageValue2MpValue(Role receiver, long damageValue)
        {
            MPValue recevierMpValue = receiver.GetMPValue();
            if (recevierMpValue != null)
            {
                float value01 = Mathf.Min((damageValue * 1.0f / receiver.hpValue.maxValue) / (recevierMpValue.hp2Value * 1.0f), recevierMpValue.hp2ValueMax);
                recevierMpValue.crtValue += value01;
            }
        }

        /// <summary>
        /// Built once and then reused for the life of the process, so config values read on first
        /// use are not reread later.
        /// </summary>
        static float[][] elementCoefficientTable;
        /// <summary>
        /// Rows are indexed by element A and columns by element B. Elements 1 to 3 form a cycle,
        /// with 1 over 2, 2 over 3 and 3 over 1, and the winner gets 1 + value_2_2 while the
        /// reverse gets 1 - value_2_2. Elements 4 and 5 get 1 + value_1_1 against elements 1 to 3,
        /// the reverse gets 1 - value_1_1, and 4 and 5 each get 1 + value_1_2 against the other.
        /// </summary>
        public static float GetElementCoefficient(ElementType elementTypeA, ElementType elementTypeB)
        {
            if (BLDebug.isLogEnabled) BLDebug.Log(string.Format("计算伤害系数[A:{0}|B:{1}]", elementTypeA, elementTypeB));
            // Either side being None, or a ranking-season fight, always gives a neutral 1.0 and
            // skips the table.
            if (elementTypeA == ElementType.None || elementTypeB == ElementType.None) return 1.0f;
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON) return 1.0f;

            if (elementCoefficientTable == null)
            {
                // Config values are scaled by 0.0001, so a setting of 2000 becomes 0.2 and makes
                // element 1 against element 2 give 1.2.
                float value_2_2 = ConfigUtils.GetGlobalValue("putongshuxingkezhixishu") * 0.0001f;
                float value_1_1 = ConfigUtils.GetGlobalValue("xiyoukezhiputongxishu") * 0.0001f;
                float value_1_2 = ConfigUtils.GetGlobalValue("xiyoushuxingkezhixishu") * 0.0001f;
                elementCoefficientTable = new float[][]{
                        new float[]{1.0f, 1.0f + value_2_2, 1.0f - value_2_2, 1.0f - value_1_1, 1.0f - value_1_1},
                        new float[]{1.0f - value_2_2, 1.0f, 1.0f + value_2_2, 1.0f - value_1_1, 1.0f - value_1_1},
                        new float[]{1.0f + value_2_2, 1.0f - value_2_2, 1.0f, 1.0f - value_1_1, 1.0f - value_1_1},
                        new float[]{1.0f + value_1_1, 1.0f + value_1_1, 1.0f + value_1_1, 1.0f, 1.0f + value_1_2},
                        new float[]{1.0f + value_1_1, 1.0f + value_1_1, 1.0f + value_1_1, 1.0f + value_1_2, 1.0f},
                    };
            }
            // Element values are taken as 1 to 5. Any other non-None value makes this index go
            // out of range.
            return elementCoefficientTable[(int)(elementTypeA)-1][(int)(elementTypeB)-1];
        }

        /// <summary>
        /// Pads the list with copies of its last value, or 0 if it is empty, up to count, and never
        /// shortens it: [3, 7] with count 4 becomes [3, 7, 7, 7].
        /// </summary>
        public static void FixLength(List<int> list, int count)
        {
            if (list.Count < count)
            {
                int last = list.Count > 0 ? list[list.Count - 1] : 0;
                int f = count - list.Count;
                for (int i = 0; i < f; i++)
                {
                    list.Add(last);
                }
            }
        }

        /// <summary>
        /// Same padding as the int overload for long lists.
        /// </summary>
        public static void FixLength(List<long> list, int count)
        {
            if (list.Count < count)
            {
                long last = list.Count > 0 ? list[list.Count - 1] : 0;
                int f = count - list.Count;
                for (int i = 0; i < f; i++)
                {
                    list.Add(last);
                }
            }
        }

        /// <summary>
        /// Reads the floats in groups of four as time, value, in-tangent and out-tangent for each
        /// Keyframe. A count that is not a multiple of four throws on the last partial group.
        /// </summary>
        public static void LoadCurve(AnimationCurve curve, List<float> curveKeys)
        {
            for (int i = 0; i < curveKeys.Count; i += 4)
            {
                curve.AddKey(new Keyframe(curveKeys[i], curveKeys[i + 1], curveKeys[i + 2], curveKeys[i + 3]));
            }
        }

        /// <summary>
        /// The target point lies along centerRole's forward at the sum of both radii plus
        /// playerSwitchOffset. The target's collision capsule is first set at the center's position
        /// and heading, and the returned point is whatever MoveVector2 yields moving it from there
        /// toward that point on the Default layer.
        /// </summary>
        public static Vector3 GetTriSkillPoint(Role centerRole, Role targetRole)
        {
            float offsetDist = centerRole.GetRadius() + targetRole.GetRadius() + ConfigData.GetInstance().playerSet.playerSwitchOffset;
            Vector3 newPosOffset = centerRole.GetForward() * offsetDist;
            Vector3 crtPos = centerRole.GetPosition();
            Vector3 targetPos = crtPos + newPosOffset;

            Vector2 crtPos2 = crtPos.ToXZ();
            Vector2 crtDir2 = centerRole.GetForward().ToXZ();
            targetRole.CollisionBody.UpdateCollisionCapsule(crtPos2, crtDir2);

            return PkCollisionManager.GetInstance().MoveVector2(targetRole.CollisionBody, crtPos2, crtDir2, targetPos.ToXZ(), CollisionLayer.Default).ToX0Z();
        }

        /// <summary>
        /// The epsilon test is inclusive on each axis, and y is not compared.
        /// </summary>
        public static bool Vector3EqualsIgnoreY(Vector3 a, Vector3 b, float epsilon = 0.0001f)
        {
            if (Mathf.Abs(a.x - b.x) <= epsilon &&
                Mathf.Abs(a.z - b.z) <= epsilon)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Inclusive per-axis comparison; a difference exactly equal to epsilon still counts as
        /// equal.
        /// </summary>
        public static bool Vector3Equals(Vector3 a, Vector3 b, float epsilon = 0.0001f)
        {
            if (Mathf.Abs(a.x - b.x) <= epsilon &&
                Mathf.Abs(a.y - b.y) <= epsilon &&
                Mathf.Abs(a.z - b.z) <= epsilon)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same filter as MapLevelUtil.GetAllPKObjectModels: empty names and names containing
        /// either slash are dropped, and duplicates are kept once.
        /// </summary>
        public static string[] GetAllPKObjectModels(ChapterGameData chapterGameData)
        {
            PKObject[] batches = chapterGameData.pkObjects;
            HashSet<string> models = new HashSet<string>();
            if (batches != null)
            {
                for (int i = 0; i < batches.Length; i++)
                {
                    PKObject batch = batches[i];
                    if (!String.IsNullOrEmpty(batch.goodsModel) && !batch.goodsModel.Contains("\\") && !batch.goodsModel.Contains("/"))
                    {
                        models.Add(batch.goodsModel);
                    }
                }
            }

            string[] array = new string[models.Count];
            models.CopyTo(array, 0);
            return array;
        }
        
        /// <summary>
        /// Draws the angle first and then the radius from the same key, so the order of the two
        /// draws fixes which seeds each uses. The angle spans from -angleRange to +angleRange
        /// degrees around the center's forward. offset.z is the forward part and offset.x the
        /// sideways part, and the point is then passed through Mover.Move.
        /// </summary>
        public static Vector3 GetRandomPoint(Role center, float angleRange, float minRadius, float maxRadius, RandomKey randomKey)
        {
            Vector3 offset = new Vector3();
            float angle = (RandomUtils.Range(0, angleRange * 2, randomKey) - angleRange) * Mathf.Deg2Rad;
            float radius = RandomUtils.Range(minRadius, maxRadius, randomKey);
            offset.x = radius * Mathf.Sin(angle);
            offset.z = radius * Mathf.Cos(angle);
            Vector3 newPoint = TransformPoint(center.GetPosition(), center.GetForward(), offset);
            newPoint = Mover.Move(center, newPoint, false);
            return newPoint;
        }

        /// <summary>
        /// Linear search on key: an existing entry has value added to it, otherwise a new entry is
        /// appended, so keys stay unique if the list started that way.
        /// </summary>
        public static void AddIntIntValue(List<IntIntMapEntry> intintmap, int key, int value)
        {
            for (int i = 0; i < intintmap.Count; i++)
            {
                if (intintmap[i].key == key)
                {
                    intintmap[i].value += value;
                    return;
                }
            }
            intintmap.Add(new IntIntMapEntry() { key = key, value = value });
        }
    }
}
