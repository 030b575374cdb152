/*
 * Drives a lightweight character outside combat: a holder GameObject wrapping an instantiated
 * model, moved by a CharacterController, kept on the Map layer's surface and steered along NavMesh
 * corners. The static factories look up an asset name in a config table and call GetCharacter. Its
 * AddComponent runs Awake at once (config, controller, renderers), and identity, speeds and radii
 * are filled in before Start registers the character with SimpleCharacterHolder and adds its layer
 * and trigger box. Each Update then ticks rendering, Enemy patrol requests, facing through
 * Forwarder, motion, the jipao speed switch, ground snapping, follow retargeting and path-corner
 * advancement, in that order. Characters share the holder's simpleCharacters list, which Move uses
 * to switch off the others' controllers, and its patrollingCharacters slots, which cap how many
 * enemies patrol at once.
 */
using Telderix.Common;
using Telderix.Gecaoshoulie;
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.skills;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SimpleCharacter : MonoBehaviour
{
    /// <summary>
    /// Set true in Awake and toggled only by TurnInvisible and TurnVisible.
    /// </summary>
    public bool Visible
    {
        get;
        private set;
    }

    /// <summary>
    /// Captured from the holder's position in Start; GetPatrolPoint uses it as the centre of every
    /// patrol target.
    /// </summary>
    public Vector3 birthPoint;
    public GameObject cachedGameObject;
    public Transform cachedTransform;
    public CharacterController cachedController;
    private Animator _cachedAnimator;
    /// <summary>
    /// Looks on this object first, then in children, and caches the result; GetCharacter pre-fills
    /// the backing field with the model root's Animator. The Unity null check means a destroyed
    /// Animator triggers a fresh lookup.
    /// </summary>
    public Animator cachedAnimator
    {
        get
        {
            if (_cachedAnimator == null)
            {
                _cachedAnimator = GetComponent<Animator>();
                if (!_cachedAnimator)
                {
                    _cachedAnimator = GetComponentInChildren<Animator>();
                }
            }
            return _cachedAnimator;
        }
    }
    public GameObject modelGo;
    public float runSpeed = 10f;
    /// <summary>
    /// Filled by GetCharacter as the role table's runSpeed times the global "jipaosuduxianzhi"
    /// value; with no role-table row it stays 0.
    /// </summary>
    public float jipaoSpeed = 0f;
    /// <summary>
    /// Seconds of continuous moving for Player and Teammate; reset whenever the character stops,
    /// and reset on the leader by AIFollow.
    /// </summary>
    public float jipaoTimer = 0;
    public float jipaoDelay = 2;
    public Identity identity = Identity.Player;
    public Forwarder forwarder;
    /// <summary>
    /// Collected once in Awake, after GetCharacter has already parented the model, so it covers the
    /// model's renderers too.
    /// </summary>
    private Renderer[] cachedRenderers;
    /// <summary>
    /// Layer chosen by Start for this identity; TurnVisible restores it after TurnInvisible
    /// switched to "Ignore Raycast".
    /// </summary>
    private int cachedLayer;

    public Telderix.Gecaoshoulie.ModelInfo modelInfo;
    /// <summary>
    /// Vertical offset of the model under the holder; ForShow characters reapply it every frame.
    /// </summary>
    private float flyHeight;
    public float shadowRadius;
    public string assetName = string.Empty;
    public SkillStateMachine stateMachine = new SkillStateMachine();
    /// <summary>
    /// Each renderer listed here gets the "_TimeUnscale" shader float from UpdateRender every
    /// frame.
    /// </summary>
    public List<Renderer> bodyRenders = new List<Renderer>();

    /// <summary>
    /// Time the current patrol started, or the time an overlong patrol was cut off; both the patrol
    /// duration and the wait before the next patrol are measured from it.
    /// </summary>
    private float lastPatrolTime;
    /// <summary>
    /// Written by OnArrivePos when the character really stops; follow logic waits
    /// npc_follow_interval_time after it before moving again.
    /// </summary>
    private float lastArriveTime;
    public Vector3 patrolPoint;

    /// <summary>
    /// Output of DetectGround; each instance keeps its own copy and Update decides from it whether
    /// to recast.
    /// </summary>
    public class PkGroundInfo
    {
        /// <summary>
        /// Static, so shared by every character and last written by InitCfg. It lifts the ground
        /// point and is the half-width of the grounded band: with 0.12 and a hit at y=5,
        /// groundPoint.y is 5.12 and the character counts as grounded for root y strictly between
        /// 5.0 and 5.24.
        /// </summary>
        public static float interval = 0.12f;
        public bool groundDetected = false;
        public bool isGrounded = false;
        public Vector3 groundPoint;
        public float distance;
        public Transform groundTrans;
    }

    public PkGroundInfo pkGroundInfo = new PkGroundInfo();

    /// <summary>
    /// Initialised in Start only when an Animator exists, then ticked in Update.
    /// </summary>
    public BLHideWeapon hideWeapon = new BLHideWeapon();

    public enum Identity
    {
        Player,
        Enemy,
        ForShow,
        Npc,
        Teammate
    }

    /// <summary>
    /// Defaults that InitCfg may override; character_box_* size the CharacterController in Awake,
    /// collider_box_* size the trigger BoxCollider added in Start.
    /// </summary>
    private float character_box_center = 10.0f;
    private float character_box_height = 16.0f;
    private float collider_box_center = 2.0f;
    private float collider_box_size_x = 2.0f;
    private float collider_box_size_y = 4.0f;
    private float collider_box_size_z = 2.0f;

    /// <summary>
    /// Npc临近目标最小距离
    /// </summary>
    private float npc_follow_interval_dis = 3.0f;
    /// <summary>
    /// Npc临近目标的额外间隔
    /// </summary>
    private float npc_follow_interval_body = 0.5f;
    /// <summary>
    /// 跟随Npc抵达目标点后的容限时间
    /// </summary>
    private float npc_follow_interval_time = 1.0f;
    /// <summary>
    /// A patrol may last npc_patrol_duration seconds, and a new one may start npc_patrol_interval
    /// seconds after the last value of lastPatrolTime.
    /// </summary>
    private float npc_patrol_duration = 5.0f;
    private float npc_patrol_interval = 10.0f;
    private float npc_patrol_range_max = 10.0f;
    /// <summary>
    /// Defaults to 0, so without config a patrol target can land right at the birth point.
    /// </summary>
    private float npc_patrol_range_min;
    /// <summary>
    /// 当寻路起终点的距离超过此值时，修正路径拐点
    /// </summary>
    private float pathing_modify_distance_condition = 20.0f;
    /// <summary>
    /// Counted in 30ths of a second; IsTimeToRefreshPath divides by 30, so 30 means one refresh per
    /// second.
    /// </summary>
    private int pathing_interval = 30;
    /// <summary>
    /// Length of the probe along the edge normal in AIModifyPath4MultiCornors; InitCfg reads no key
    /// for this or the border value.
    /// </summary>
    private float pathing_modify_corridor_define = 30.0f;
    /// <summary>
    /// Minimum distance a corner is pushed away from the nearest NavMesh edge when the probe finds
    /// no opposite edge.
    /// </summary>
    private float pathing_modify_corridor_border = 5.0f;

    /// <summary>
    /// Every key is optional: a missing key leaves the field's default in place. Must run before
    /// the controller is sized in Awake, since center and height come from here.
    /// </summary>
    private void InitCfg()
    {
        float outf = 0f;
        // The global fight config list is fetched once and passed to each lookup.
        List<TblfightGobalcfg4Proto> globalCfg = TblfightGobalcfg4ProtoArrayCsvHelper.GetList();
        if (ConfigData.TryGetValue("box_groundInterval", globalCfg, out outf))
        {
            PkGroundInfo.interval = outf;
        }
        if (ConfigData.TryGetValue("jipaoLoadingTime", globalCfg, out outf))
        {
            jipaoDelay = outf;
        }
        if (ConfigData.TryGetValue("box_center", globalCfg, out outf))
        {
            character_box_center = outf;
        }
        if (ConfigData.TryGetValue("box_height", globalCfg, out outf))
        {
            character_box_height = outf;
        }
        if (ConfigData.TryGetValue("zhucheng_collider_box_center", globalCfg, out outf))
        {
            collider_box_center = outf;
        }
        if (ConfigData.TryGetValue("zhucheng_collider_box_size_x", globalCfg, out outf))
        {
            collider_box_size_x = outf;
        }
        if (ConfigData.TryGetValue("zhucheng_collider_box_size_y", globalCfg, out outf))
        {
            collider_box_size_y = outf;
        }
        if (ConfigData.TryGetValue("zhucheng_collider_box_size_z", globalCfg, out outf))
        {
            collider_box_size_z = outf;
        }

        if (ConfigData.TryGetValue("npc_follow_interval_dis", globalCfg, out outf))
        {
            npc_follow_interval_dis = outf;
        }
        if (ConfigData.TryGetValue("npc_follow_interval_body", globalCfg, out outf))
        {
            npc_follow_interval_body = outf;
        }
        if (ConfigData.TryGetValue("npc_follow_interval_time", globalCfg, out outf))
        {
            npc_follow_interval_time = outf;
        }

        if (ConfigData.TryGetValue("npc_patrol_duration", globalCfg, out outf))
        {
            npc_patrol_duration = outf;
        }
        if (ConfigData.TryGetValue("npc_patrol_interval", globalCfg, out outf))
        {
            npc_patrol_interval = outf;
        }
        if (ConfigData.TryGetValue("npc_patrol_range_min", globalCfg, out outf))
        {
            npc_patrol_range_min = outf;
        }
        if (ConfigData.TryGetValue("npc_patrol_range_max", globalCfg, out outf))
        {
            npc_patrol_range_max = outf;
        }

        if (ConfigData.TryGetValue("zhucheng_pathing_modify_distance", globalCfg, out outf))
        {
            pathing_modify_distance_condition = outf;
        }
        if (ConfigData.TryGetValue("zhucheng_pathing_interval", globalCfg, out outf))
        {
            // The config value is stored as a float, so any fractional frame count is dropped by
            // the cast.
            pathing_interval = (int)outf;
        }
    }

    /// <summary>
    /// AddComponent in GetCharacter triggers this before identity, radii or speeds are set, so only
    /// identity-independent setup belongs here.
    /// </summary>
    private void Awake()
    {
        InitCfg();

        cachedGameObject = gameObject;
        cachedTransform = transform;
        cachedController = cachedGameObject.AddComponent<CharacterController>();
        cachedController.center = new Vector3(0, character_box_center, 0);
        cachedController.height = character_box_height;
        // bodyRadius reads and writes the controller's own radius, so this keeps the default;
        // GetCharacter sets the real radius afterwards.
        cachedController.radius = bodyRadius;
        // Start may move the character to another layer depending on identity.
        cachedGameObject.layer = LayerMask.NameToLayer("Player");
        forwarder = new Forwarder(cachedTransform);
        // Children are collected here, so renderers added later are not switched by TurnInvisible
        // or TurnVisible.
        cachedRenderers = GetComponentsInChildren<Renderer>();

        Visible = true;
    }

    /// <summary>
    /// Pushes each inner corner (never the first or last) away from its nearest NavMesh edge,
    /// editing the array in place. NavMesh.Raycast returns true when the ray stops before its
    /// target, so a hit means an opposite edge lies within pathing_modify_corridor_define; the
    /// corner then moves to the midpoint between the two edges. With no hit it is placed max(edge
    /// distance, pathing_modify_corridor_border) along the edge normal; an edge 1 unit away with
    /// the default border of 5 puts it 5 units out. When FindClosestEdge fails, the corner stays as
    /// it was.
    /// </summary>
    private void AIModifyPath4MultiCornors(Vector3[] cornors)
    {
        for (int i = 1; i < cornors.Length - 1; i++)
        {
            Vector3 current = cornors[i];
            NavMeshHit hit;
            // The do/while(false) runs its body exactly once; the breaks only leave that single
            // pass.
            do
            {
                if (NavMesh.FindClosestEdge(current, out hit, -1))
                {
                    Vector3 closet = hit.position;
                    Vector3 normal = hit.normal;

                    Vector3 adverse_hit_point = closet + normal * pathing_modify_corridor_define;
                    NavMeshHit hit2;

                    if (NavMesh.Raycast(current, adverse_hit_point, out hit2, -1))
                    {
                        //navmesh边缘线的点
                        Vector3 middle = (hit2.position + closet) * 0.5f;
                        cornors[i] = middle;
                        break;
                    }
                    else
                    {
                        //改变为最终距离
                        cornors[i] = closet + normal * Mathf.Max(hit.distance, pathing_modify_corridor_border);
                        break;
                    }
                }
            } while (false);
        }
    }

    /// <summary>
    /// Returns corners from from to to. A clear horizontal sphere cast on the Default layer gives a
    /// straight two-point path; otherwise both ends are snapped to the NavMesh with unlimited
    /// search distance and a NavMesh path is calculated. Any sampling or path failure also falls
    /// back to the straight pair.
    /// </summary>
    private UnityEngine.Vector3[] AIFindPath(Vector3 from, Vector3 to)
    {
        UnityEngine.Vector3 chk_from = from;
        UnityEngine.Vector3 chk_to = to;
        // Lifts the cast above the feet: from y=0 with radius 0.8 the sphere starts at y=5.8, and
        // the end point is held at the same height so the cast is level.
        chk_from.y += 5 + this.bodyRadius;
        chk_to.y = chk_from.y;

        RaycastHit chk_hit;
        if (!Physics.SphereCast(chk_from, this.bodyRadius, (chk_to - chk_from).ZeroY().normalized, out chk_hit, (chk_to - chk_from).ZeroY().magnitude, 1 << LayerMask.NameToLayer("Default")))
        {
            return new Vector3[] { from, to };
        }

        UnityEngine.NavMeshHit hit;
        if (NavMesh.SamplePosition(from, out hit, float.MaxValue, -1))
        {
            UnityEngine.Vector3 start = hit.position;
            if (NavMesh.SamplePosition(to, out hit, float.MaxValue, -1))
            {
                UnityEngine.Vector3 end = hit.position;
                UnityEngine.NavMeshPath path = new UnityEngine.NavMeshPath();
                if (NavMesh.CalculatePath(start, end, -1, path))
                {
                    UnityEngine.Vector3[] cornors = path.corners;
                    // The last corner is replaced by the exact requested point, which may lie off
                    // the NavMesh.
                    cornors[cornors.Length - 1] = to;
                    // Smoothing runs only when there is at least one inner corner and the sampled
                    // ends are more than pathing_modify_distance_condition apart.
                    if (2 < cornors.Length && pathing_modify_distance_condition < Vector3.Distance(start, end))
                    {
                        AIModifyPath4MultiCornors(cornors);
                    }
                    return cornors;
                }
            }
        }
        return new Vector3[] { from, to };
    }

    /// <summary>
    /// Runs after GetCharacter has set identity, so the per-identity setup sees the final value.
    /// ForShow disables its controller, which skips all motion in Update, and is the only identity
    /// not registered with SimpleCharacterHolder.
    /// </summary>
    void Start()
    {
        this.birthPoint = cachedTransform.position;
        if (Identity.ForShow == identity)
        {
            this.cachedController.enabled = false;
        }
        else if (Identity.Enemy == identity)
        {
            // Staggers enemies: with the default interval of 10 and a roll of -4, this enemy may
            // first ask for a patrol once Time.time reaches 6.
            lastPatrolTime = UnityEngine.Random.Range(-10f, 0f);
            BoxCollider bc = cachedGameObject.AddComponent<BoxCollider>();
            bc.isTrigger = true;
            bc.center = new Vector3(0, collider_box_center, 0);
            bc.size = new Vector3(collider_box_size_x, collider_box_size_y, collider_box_size_z);
            cachedGameObject.layer = LayerMask.NameToLayer("Enimy");
            SimpleCharacterHolder.Instance.Add(this);
        }
        else if (Identity.Npc == identity)
        {
            BoxCollider bc = cachedGameObject.AddComponent<BoxCollider>();
            bc.isTrigger = true;
            bc.center = new Vector3(0, collider_box_center, 0);
            bc.size = new Vector3(collider_box_size_x, collider_box_size_y, collider_box_size_z);
            // Npc sets the layer on the whole child hierarchy, while Enemy and Player set only the
            // holder; Teammate keeps the "Player" layer from Awake.
            LayerExtension.SetLayerInChildren(cachedGameObject, "Npc");
            SimpleCharacterHolder.Instance.Add(this);
        }
        else if (Identity.Player == identity)
        {
            cachedGameObject.layer = LayerMask.NameToLayer("Player");
            SimpleCharacterHolder.Instance.Add(this);
        }
        else if (Identity.Teammate == identity)
        {
            BoxCollider bc = cachedGameObject.AddComponent<BoxCollider>();
            bc.isTrigger = true;
            bc.center = new Vector3(0, collider_box_center, 0);
            bc.size = new Vector3(collider_box_size_x, collider_box_size_y, collider_box_size_z);
            SimpleCharacterHolder.Instance.Add(this);
        }
        // Saved after the identity branches so TurnVisible restores the identity's layer.
        cachedLayer = cachedGameObject.layer;
        if (cachedAnimator != null)
        {
            hideWeapon.InitInfo(cachedTransform.name, cachedAnimator.gameObject);
        }
    }

    /// <summary>
    /// Casts straight down from y=1000 over 10000 units on the Map layer at the root's x and z, so
    /// it finds the highest Map surface below that height. A miss clears only groundDetected and
    /// leaves the previous point, distance and transform. Example: root y 5.3, hit y 5 and interval
    /// 0.12 give groundPoint.y 5.12, distance 0.18 and isGrounded false.
    /// </summary>
    public static void DetectGround(Vector3 rootPoint, PkGroundInfo pkGroundInfo)
    {
        Vector3 detectPoint = rootPoint;
        detectPoint.y = 1000f;
        RaycastHit hit;
        if (Physics.Raycast(detectPoint, -Vector3.up, out hit, 10000f, 1 << LayerMask.NameToLayer("Map")))
        {
            pkGroundInfo.groundDetected = true;
            Vector3 hitPoint = hit.point;
            hitPoint.y += PkGroundInfo.interval;
            float hitDistance = rootPoint.y - hitPoint.y;
            pkGroundInfo.groundPoint = hitPoint;
            pkGroundInfo.distance = hitDistance;
            pkGroundInfo.isGrounded = (-PkGroundInfo.interval < hitDistance && hitDistance < PkGroundInfo.interval);
            pkGroundInfo.groundTrans = hit.transform;
        }
        else
        {
            pkGroundInfo.groundDetected = false;
        }
    }

    /// <summary>
    /// Order matters: patrol choice comes before motion, and the path step at the end sets facing
    /// and moving state that the next frame's motion uses.
    /// </summary>
    void Update()
    {
        UpdateRender();

        if (hideWeapon != null)
        {
            hideWeapon.OnUpdate(Time.deltaTime);
        }

        // Display characters are pinned to local y 0 with the model at flyHeight and skip
        // movement, ground and pathing.
        if (Identity.ForShow == identity)
        {
            Vector3 pos = cachedTransform.localPosition;
            pos.y = 0;
            cachedTransform.localPosition = pos;
            if (cachedAnimator != null)
            {
                Vector3 modelPos = cachedAnimator.transform.localPosition;
                modelPos.y = flyHeight;
                cachedAnimator.transform.localPosition = modelPos;
            }
            return;
        }

        // Everything below needs the Animator, since moving state is partly stored in its
        // "moveSpeed" parameter.
        if (cachedAnimator == null)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("??怎么没有动画呢？" + name);
            return;
        }

        //寻路
        if (Identity.Enemy == identity)
        {
            // Re-issued every frame while the patrol lasts; when AskForPatrol says no, the enemy
            // is stopped every frame.
            if (AskForPatrol())
            {
                this.AIMoveTo(patrolPoint, bodyRadius, CompletedPatrol);
            }
            else
            {
                this.StopMoving();
            }
        }


        // Facing is advanced before the motion vector is taken from cachedTransform.forward.
        forwarder.DoFixedUpdate(Time.deltaTime);

        if (cachedController.enabled)
        {
            if (this.IsMoving())
            {
                // Step along the current facing: at speed 10 and 0.02 s this is 0.2 units.
                Vector3 motion = cachedTransform.forward * crtRunSpeed * Time.deltaTime;
                if (aiMoveCalled)
                {
                    // Uses the corner chosen by the path step at the end of an earlier Update.
                    Vector3 corPos = pathCornors[pathCornorsIndex];
                    Vector3 direction = (corPos - cachedTransform.position).ZeroY();
                    // Avoids overshooting: a corner 0.1 away with a 0.2 step is reached by moving
                    // exactly 0.1 straight at it.
                    if (direction.sqrMagnitude < motion.sqrMagnitude)
                    {
                        forwarder.SetForwardImmediate(direction.normalized);
                        Move(direction);
                    }
                    else
                    {
                        // When the corner lies inside the turning circle, steering at full turn
                        // rate would orbit it, so the facing is set straight at it and motion is
                        // rebuilt from cachedTransform.forward after that call.
                        if (CheckCircleMove(corPos))
                        {
                            forwarder.SetForwardImmediate(direction.normalized);
                            motion = cachedTransform.forward * crtRunSpeed * Time.deltaTime;
                        }
                        Move(motion);
                    }
                }
                else
                {
                    Move(motion);
                }
                // After jipaoDelay seconds of moving (2 by default), a "moveSpeed" below 1 is
                // raised to 2 and isJipao switches crtRunSpeed to jipaoSpeed. If the parameter is
                // already 1 or more, isJipao keeps its previous value.
                if (Identity.Player == identity || Identity.Teammate == identity)
                {
                    jipaoTimer += Time.deltaTime;
                    if (jipaoDelay < jipaoTimer)
                    {
                        if (cachedAnimator.GetFloat("moveSpeed") < 1f)
                        {
                            cachedAnimator.SetFloat("moveSpeed", 2f);
                            isJipao = true;
                        }
                    }
                    else
                    {
                        isJipao = false;
                    }
                }
            }
            else
            {
                // Any stop, or a disabled controller, cancels jipao and restarts the delay.
                isJipao = false;
                jipaoTimer = 0f;
            }
        }
        else
        {
            isJipao = false;
            jipaoTimer = 0f;
        }

        // Only the player's parameter is dropped back to the walking value 0.2 when jipao is off;
        // teammates keep theirs.
        if (Identity.Player == identity)
        {
            if (isJipao == false)
            {
                if (cachedAnimator.GetFloat("moveSpeed") > 1)
                {
                    cachedAnimator.SetFloat("moveSpeed", 0.2f);
                }
            }
        }


        Vector3 currentPoint = cachedTransform.position;
        // Recasts only when not grounded or when x or z has drifted more than 0.0001 from the last
        // ground point, so standing on the ground costs no raycast.
        if (!pkGroundInfo.isGrounded || Mathf.Abs(currentPoint.x - pkGroundInfo.groundPoint.x) > 0.0001f || Mathf.Abs(currentPoint.z - pkGroundInfo.groundPoint.z) > 0.0001f)
        {
            DetectGround(cachedTransform.position, pkGroundInfo);
        }

        // Snaps onto the ground unless it lies 3 or more units above the character; any drop down
        // to the ground is accepted. Ground 4 units above logs an error and the position is kept.
        if (pkGroundInfo.groundPoint.y - cachedTransform.position.y < 3)
        {
            cachedTransform.position = pkGroundInfo.groundPoint;
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("程序逻辑忽然要求一个大的纵轴坐标修正，显然不正常，请注意！");
        }

        // Unity's object truth test is false for null or destroyed leaders. The goal is a point on
        // the leader's side facing this character, spaced by both facade radii plus
        // npc_follow_interval_body: with radii 0.8 and 0.8 and a gap of 0.5 it sits 2.1 units from
        // the leader.
        if (aiFollow)
        {
            Vector3 offsetDistance = this.cachedTransform.position - aiFollow.cachedTransform.position;
            if (IsMoving() == false)
            {
                // When idle, it starts again only if the gap between the bodies exceeds
                // npc_follow_interval_dis and npc_follow_interval_time has passed since arriving:
                // centres 6 apart with radii totalling 1.6 give a gap of 4.4, which exceeds 3.
                if (npc_follow_interval_dis < offsetDistance.magnitude - (this.BodyFacadeRadius + aiFollow.BodyFacadeRadius) && npc_follow_interval_time < Time.time - lastArriveTime)
                {
                    AIMoveTo(aiFollow.cachedTransform.position + offsetDistance.ZeroYNormal() * (aiFollow.BodyFacadeRadius + npc_follow_interval_body + this.BodyFacadeRadius), targetRange, null);
                }
            }
            else
            {
                // While moving, the goal is refreshed every frame to track the leader.
                AIMoveTo(aiFollow.cachedTransform.position + offsetDistance.ZeroYNormal() * (aiFollow.BodyFacadeRadius + npc_follow_interval_body + this.BodyFacadeRadius), targetRange, null);
            }
        }

        // If the target is reached, arrival is handled. Otherwise the path is refreshed or its
        // last corner patched, corners already within targetRange are skipped, and the character
        // is turned toward the next one and marked moving.
        if (aiMoveCalled)
        {
            if (HasArrivedPoint(targetPoint, targetRange))
            {
                OnArrivePos();
            }
            else
            {
                AIFindPath(targetPoint);
                // A path of length 0 or an index of -1 means there is no corner to steer toward
                // this frame.
                if (0 <= pathCornorsIndex && 0 < pathCornors.Length)
                {
                    Vector3 currentCornor = pathCornors[pathCornorsIndex];
                    // Skips corners already reached; with corners [current position, c1, target],
                    // the first is within range and the index advances to 1.
                    while (HasArrivedPoint(currentCornor, targetRange))
                    {
                        pathCornorsIndex++;
                        if (pathCornorsIndex == pathCornors.Length)
                        {
                            OnArrivePos();
                            if (BLDebug.isLogErrorEnabled)
                                BLDebug.LogError("已经抵达最后一个点了 ？？最后一点跟目标点应该是一样的，所有执行到这里是有问题的");
                            return;
                        }
                        currentCornor = pathCornors[pathCornorsIndex];
                    }

                    // Routed through the characterForward setter, which calls forwarder.SetForward
                    // rather than the immediate variant used during motion.
                    Vector3 newForward = (currentCornor - cachedTransform.position).ZeroYNormal();
                    if (newForward != cachedTransform.forward)
                    {
                        characterForward = newForward;
                    }
                    SetMoving();
                }
            }
        }
    }

    /// <summary>
    /// Accumulated frame time fed to the "_TimeUnscale" shader property.
    /// </summary>
    float _time = 0;

    void UpdateRender()
    {
        _time += Time.deltaTime;
        int rendLen = bodyRenders.Count;
        for (int i = 0; i < rendLen; i++)
        {
            var render = bodyRenders[i];
            if (render.material != null)
            {
                render.material.SetFloat("_TimeUnscale", _time);
            }
        }
    }

    /// <summary>
    /// Set by SetMoving and cleared by StopMoving; IsMoving also treats a nonzero "moveSpeed"
    /// parameter as moving.
    /// </summary>
    bool isMoving = false;

    /// <summary>
    /// Returns true when the target lies inside the circle the character would trace turning at
    /// full rate, meaning it cannot be reached by steering alone. The target direction is split
    /// into its projection on the unit forward and a perpendicular part; the turn centre sits
    /// circleRadius along that perpendicular. Example: speed 10 and angularVelocity 5 give radius
    /// 2; a target 1 unit to the side is 1 from the centre, so true. For a target dead ahead, the
    /// zero perpendicular normalises to zero and the centre is the character itself.
    /// </summary>
    bool CheckCircleMove(Vector3 targetPosition)
    {
        //目标方向
        Vector3 facingVector = (targetPosition - cachedTransform.position).ZeroY();
        //当前角色的朝向
        Vector3 currentFroward = cachedTransform.forward.ZeroY().normalized;
        //目标方向在当前角色朝向的投影值计算过程
        float facingCosValue = facingVector.x * currentFroward.x + facingVector.z * currentFroward.z;
        //垂直的方向
        Vector3 verticalVector = (facingVector - currentFroward * facingCosValue).normalized;
        //角色可以转弯的半径
        float circleRadius = crtRunSpeed / forwarder.angularVelocity;
        //角色的转弯中点
        Vector3 turnPoint = cachedTransform.position + verticalVector * circleRadius;
        return ((targetPosition.ZeroY() - turnPoint.ZeroY()).sqrMagnitude <= (circleRadius * circleRadius));
    }

    /// <summary>
    /// Every other registered character's controller is switched off for the duration of this Move,
    /// so characters pass through each other and collide only with the world. All of them are
    /// switched back on afterwards.
    /// </summary>
    public void Move(Vector3 motion)
    {
        //减去碰撞体的效果
        List<SimpleCharacter> simples = SimpleCharacterHolder.InstanceWithNotCreate.simpleCharacters;
        int maxLen = simples.Count;
        for (int i = 0; i < maxLen; i++)
        {
            SimpleCharacter s = simples[i];
            if (s != null && s != this)
            {
                s.cachedController.enabled = false;
            }
        }
        cachedController.Move(motion);
        for (int i = 0; i < maxLen; i++)
        {
            SimpleCharacter s = simples[i];
            if (s != null && s != this)
            {
                s.cachedController.enabled = true;
            }
        }
    }

    /// <summary>
    /// Passed as the patrol completion callback; it frees every slot holding this enemy but leaves
    /// lastPatrolTime alone. A patrol started at t=20 and finished at t=23 therefore allows the
    /// next one at t=30 with the default interval of 10.
    /// </summary>
    private void CompletedPatrol()
    {
        SimpleCharacter[] characters = SimpleCharacterHolder.InstanceWithNotCreate.patrollingCharacters;
        int maxLen = characters.Length;
        for (int i = 0; i < maxLen; i++)
        {
            if (characters[i] == this)
            {
                characters[i] = null;
            }
        }
    }

    /// <summary>
    /// Patrol slots are shared by all enemies. If this enemy holds one, it keeps patrolling until
    /// npc_patrol_duration has passed since lastPatrolTime; then the slot is freed and the clock
    /// restarts. Otherwise it waits npc_patrol_interval, then takes the first empty slot and picks
    /// a target. With every slot full it returns false without touching lastPatrolTime, so it
    /// retries the next frame.
    /// </summary>
    private bool AskForPatrol()
    {
        SimpleCharacter[] characters = SimpleCharacterHolder.InstanceWithNotCreate.patrollingCharacters;
        int maxLen = characters.Length;
        for (int i = 0; i < maxLen; i++)
        {
            if (characters[i] == this)
            {
                do
                {
                    if (!(Time.time - lastPatrolTime < npc_patrol_duration))
                    {
                        characters[i] = null;
                        lastPatrolTime = Time.time;
                        return false;
                    }
                } while (false);
                return true;
            }
        }

        if (Time.time - lastPatrolTime < npc_patrol_interval)
        {
            return false;
        }

        for (int i = 0; i < maxLen; i++)
        {
            SimpleCharacter s = characters[i];
            if (s == null)
            {
                characters[i] = this;
                lastPatrolTime = Time.time;
                patrolPoint = GetPatrolPoint(birthPoint, npc_patrol_range_min, npc_patrol_range_max);
                return true;
            }
        }
        return false;
    }

    private Vector3 GetPatrolPoint(Vector3 center, float minRadius, float maxRadius)
    {
        // UnityEngine.Random.Range with ints excludes the maximum, so angle runs from 0 to 360;
        // the float radius overload includes both ends.
        int angle = UnityEngine.Random.Range(0, 361);
        float redius = UnityEngine.Random.Range(minRadius, maxRadius);
        float x = redius * Mathf.Cos(angle);
        float z = redius * Mathf.Sin(angle);
        Vector3 deltaPoint = new Vector3(x, 0, z);
        Vector3 result = center + deltaPoint;
        NavMeshHit hit;
        // The random point is moved to its nearest NavMesh position, and the result is pulled back
        // toward center by bodyRadius. A sampled point 6 units away with radius 0.8 lands 5.2
        // units out. If sampling fails, the patrol target is the center itself.
        if (NavMesh.SamplePosition(result, out hit, float.MaxValue, -1))
        {
            Vector3 aroundOnNavLine = hit.position;
            return center + (aroundOnNavLine - center).ZeroYNormal() * ((aroundOnNavLine - center).magnitude - this.bodyRadius);
        }
        return center;
    }

    /// <summary>
    /// The completion callback runs first, then the AI move is cleared. A follower whose leader is
    /// still moving keeps its moving state and does not record lastArriveTime, so it resumes at
    /// once.
    /// </summary>
    private void OnArrivePos()
    {
        if (onArrived != null)
        {
            onArrived();
        }
        aiMoveCalled = false;
        if (aiFollow && aiFollow.IsMoving())
        {
            return;
        }
        StopMoving();

        lastArriveTime = Time.time;
    }

    /// <summary>
    /// Distance between the ZeroY forms of both points, compared inclusively against range.
    /// </summary>
    public bool HasArrivedPoint(Vector3 point, float range)
    {
        Vector3 current = cachedTransform.position;
        return Vector3.Distance(current.ZeroY(), point.ZeroY()) <= range;
    }

    private bool IsVector3Equals(Vector3 a, Vector3 b, float range)
    {
        return Vector3.Distance(a.ZeroY(), b.ZeroY()) <= range;
    }

    /// <summary>
    /// Places the transform on the highest Map surface below y=1000 at the given x and z, raised by
    /// the controller's skinWidth. With no hit it uses the position as given and returns false.
    /// pkGroundInfo is not updated.
    /// </summary>
    public bool SetPositionWithGrounded(Vector3 position)
    {
        Vector3 start = position;
        start.y = 1000;
        RaycastHit landHit;
        bool landed = Physics.Raycast(start, Vector3.down, out landHit, 10000, 1 << LayerMask.NameToLayer("Map"));
        if (landed)
        {
            Vector3 hitPoint = landHit.point;
            hitPoint.y += cachedController.skinWidth;
            cachedTransform.position = hitPoint;
            return true;
        }
        cachedTransform.position = position;
        return false;
    }

    /// <summary>
    /// Spacing is both facade radii plus npc_follow_interval_body, so two 0.8 radii and a 0.5 gap
    /// give 2.1. The leader's jipao timer is reset so it does not speed up right away.
    /// </summary>
    public void AIFollow(SimpleCharacter target)
    {
        target.jipaoTimer = 0;
        this.aiFollow = target;
        this.targetRange = this.BodyFacadeRadius + target.BodyFacadeRadius + npc_follow_interval_body;
    }

    private SimpleCharacter aiFollow = null;

    private Vector3 targetPoint;
    private float targetRange;
    private bool aiMoveCalled = false;

    public bool IsAIMoving
    {
        get { return aiMoveCalled; }
    }

    private System.Action onArrived = null;

    private UnityEngine.Vector3[] pathCornors = null;
    /// <summary>
    /// -1 means no path yet, which forces IsTimeToRefreshPath to compute one.
    /// </summary>
    private int pathCornorsIndex = -1;

    /// <summary>
    /// A target already within range completes at once through OnArrivePos. Otherwise only the
    /// target, range and callback are stored, replacing any earlier ones, and the path is computed
    /// by the next Update.
    /// </summary>
    public void AIMoveTo(Vector3 position, float range = 0.1f, System.Action onCompleted = null)
    {
        if (IsVector3Equals(position, cachedTransform.position, range))
        {
            aiMoveCalled = false;
            onArrived = onCompleted;
            this.OnArrivePos();
            return;
        }
        aiMoveCalled = true;
        targetPoint = position;
        targetRange = range;
        onArrived = onCompleted;
    }

    /// <summary>
    /// Only renderers collected in Awake are hidden and only the holder's layer changes; the shadow
    /// is removed from MainSceneShadowManager.
    /// </summary>
    public void TurnInvisible()
    {
        cachedGameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
        for (int i = 0; i < cachedRenderers.Length; ++i)
        {
            cachedRenderers[i].enabled = false;
        }
        this.Visible = false;
        MainSceneShadowManager.InstanceWithNotCreate.RemovShadow(this);
    }

    /// <summary>
    /// Restores the layer saved in Start and re-registers the shadow.
    /// </summary>
    public void TurnVisible()
    {
        cachedGameObject.layer = cachedLayer;
        for (int i = 0; i < cachedRenderers.Length; ++i)
        {
            cachedRenderers[i].enabled = true;
        }
        this.Visible = true;
        MainSceneShadowManager.InstanceWithNotCreate.AddShadow(this);
    }

    /// <summary>
    /// A refresh recomputes corners from the current position and restarts at index 0. Between
    /// refreshes only the last corner follows the target, so the inner corners stay fixed.
    /// </summary>
    private void AIFindPath(Vector3 position)
    {
        if (IsTimeToRefreshPath())
        {
            this.pathCornors = AIFindPath(cachedTransform.position, position);
            pathCornorsIndex = 0;
            return;
        }
        else
        {
            pathCornors[pathCornors.Length - 1] = position;
        }
    }

    private float lastPathingTime = 0;

    private bool IsTimeToRefreshPath()
    {
        // The index test comes first, so with index -1 the null corner array is never touched.
        if (pathCornorsIndex < 0 || pathCornors.Length <= pathCornorsIndex)
        {
            return true;
        }

        // pathing_interval 30 gives 1.0 s between refreshes and 15 gives 0.5 s; forced refreshes
        // above do not reset lastPathingTime.
        float deltaTime = pathing_interval / 30.0f;

        bool outcome = deltaTime < Time.time - lastPathingTime;
        if (outcome)
        {
            lastPathingTime = Time.time;
        }

        return outcome;
    }

    /// <summary>
    /// Raises "moveSpeed" to the walking value 0.2 only from 0 or below, so a jipao value of 2 is
    /// kept.
    /// </summary>
    public void SetMoving()
    {
        isMoving = true;
        if (cachedAnimator.GetFloat("moveSpeed") <= 0)
        {
            cachedAnimator.SetFloat("moveSpeed", 0.2f);
        }
    }
    public void StopMoving()
    {
        isMoving = false;
        if (cachedAnimator.GetFloat("moveSpeed") > 0)
        {
            cachedAnimator.SetFloat("moveSpeed", 0.0f);
        }
    }
    /// <summary>
    /// Either the flag or the Animator's "moveSpeed" parameter at 0.001 or more counts as moving;
    /// without an Animator it is always false.
    /// </summary>
    public bool IsMoving()
    {
        if (cachedAnimator == null)
        {
            return false;
        }
        return (isMoving || cachedAnimator.GetFloat("moveSpeed") >= 0.001f);
    }

    /// <summary>
    /// Write-only; passes the direction to forwarder.SetForward with a null second argument.
    /// </summary>
    public Vector3 characterForward
    {
        set
        {
            forwarder.SetForward(value, null);
        }
    }

    /// <summary>
    /// Backed by the CharacterController's radius, so it is only usable after Awake has added the
    /// controller.
    /// </summary>
    public float bodyRadius
    {
        get { return cachedController.radius; }
        set { cachedController.radius = value; }
    }

    /// <summary>
    /// Copied from bodyRadius once in GetCharacter; later bodyRadius changes do not update it.
    /// Follow spacing uses this value.
    /// </summary>
    public float BodyFacadeRadius
    {
        get;
        private set;
    }

    public bool isJipao = false;

    /// <summary>
    /// Switches to jipaoSpeed only while isJipao is set; jipaoSpeed is 0 for characters with no
    /// role-table row.
    /// </summary>
    public float crtRunSpeed
    {
        get
        {
            if (isJipao)
            {
                return jipaoSpeed;
            }
            return runSpeed;
        }
    }

    /// <summary>
    /// Rejects ids of 0 or below and ids missing from the NPC table with a logged error and null;
    /// otherwise builds from the row's assetName.
    /// </summary>
    public static SimpleCharacter GetCharacterFromNPCTable(int roleId, Identity identity)
    {
        if (roleId <= 0)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|生成非战斗场景的Npc模型|错误的roleId|" + roleId);
            return null;
        }
        TblfightNpcinfo4Proto config = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(roleId);
        if (config == null)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|没有此roleId信息|" + roleId);
            return null;
        }
        return GetCharacter(roleId, config.assetName, identity);
    }

    public static SimpleCharacter GetCharacterFromNPCTable(string roleName, Identity identity)
    {
        if (string.IsNullOrEmpty(roleName))
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|生成非战斗场景的Npc模型|空的roleName|");
            return null;
        }
        TblfightNpcinfo4Proto config = TblfightNpcinfo4ProtoArrayCsvHelper.GetBy((TblfightNpcinfo4Proto s) => { return s.assetName == roleName; });
        if (config == null)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|没有此roleName信息|" + roleName);
            return null;
        }
        // A roleId of -1 is passed when building by name.
        return GetCharacter(-1, config.assetName, identity);
    }

    /// <summary>
    /// Like the NPC lookup but reads the role table and passes the main-scene flag and reformLevel
    /// through to GetCharacter.
    /// </summary>
    public static SimpleCharacter GetCharacterFromRoleTable(int roleId, Identity identity, bool inMainScene = false, int reformLevel = 0)
    {
        if (roleId <= 0)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|生成非战斗场景的机甲模型|错误的roleId|" + roleId);
            return null;
        }
        TblfightRoleinfo4Proto config = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(roleId);
        if (config == null)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|没有此roleId信息|" + roleId);
            return null;
        }
        return GetCharacter(roleId, config.assetName, identity, true, inMainScene, reformLevel);
    }

    /// <summary>
    /// Looks up the task-NPC table by npcName and builds from its npcModel.
    /// </summary>
    public static SimpleCharacter GetMainSceneCharacter(string roleName, Identity identity)
    {
        if (string.IsNullOrEmpty(roleName))
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|生成非战斗场景的Npc模型|空的roleName|");
            return null;
        }
        TbasetaskNpc4Proto config = TbasetaskNpc4ProtoArrayCsvHelper.GetBy((TbasetaskNpc4Proto s) => { return s.npcName == roleName; });
        if (config == null)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|没有此roleName信息|" + roleName);
            return null;
        }
        return GetCharacter(-1, config.npcModel, identity);
    }

    public static SimpleCharacter GetMainSceneCharacter(int roleId, Identity identity)
    {
        if (roleId <= 0)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|生成非战斗场景的机甲模型|错误的roleId|" + roleId);
            return null;
        }
        TbasetaskNpc4Proto config = TbasetaskNpc4ProtoArrayCsvHelper.GetById(roleId);
        if (config == null)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("|没有此roleId信息|" + roleId);
            return null;
        }
        return GetCharacter(roleId, config.npcModel, identity);
    }

    /// <summary>
    /// Instantiates the model by asset name under a new holder GameObject and adds SimpleCharacter
    /// to the holder, which runs Awake right away, then fills in stats. The role table supplies fly
    /// height, speeds and shadow radius; otherwise the task-NPC table supplies the shadow radius
    /// and a uniform scale on the holder. Returns null when instantiation gives no Transform.
    /// </summary>
    private static SimpleCharacter GetCharacter(int roleId, string name, Identity identity, bool showShadow = true, bool inMainScene = false, int reformLevel = 0)
    {
        Transform roleTransform = ResModelManager.Instance.Instiantiate(name) as Transform;
        if (roleTransform)
        {
            var holder = new GameObject(name);
            roleTransform.transform.parent = holder.transform;
            roleTransform.name = name;
            TUtils.SetLayer(roleTransform, "Player", true);
            GameObject go = roleTransform.gameObject;
            SimpleCharacter simpleCharacter = holder.AddComponent<SimpleCharacter>();
            simpleCharacter._cachedAnimator = roleTransform.GetComponent<Animator>();
            TblfightRoleinfo4Proto roleInfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy((TblfightRoleinfo4Proto s) => { return s.assetName == name; });
            if (roleInfo != null)
            {
                roleTransform.localPosition = new Vector3(0, roleInfo.feixinggaodu, 0);
                simpleCharacter.flyHeight = roleInfo.feixinggaodu;
                simpleCharacter.runSpeed = roleInfo.runSpeed;
                simpleCharacter.shadowRadius = roleInfo.shadowRadius;
                simpleCharacter.jipaoSpeed = roleInfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi");
            }
            else
            {
                TbasetaskNpc4Proto npc4Proto = TbasetaskNpc4ProtoArrayCsvHelper.GetBy((TbasetaskNpc4Proto s) => { return s.npcModel == name; });
                if (npc4Proto != null)
                {
                    simpleCharacter.shadowRadius = npc4Proto.shadowRadius;
                    simpleCharacter.cachedTransform.localScale = new Vector3(npc4Proto.modelSize, npc4Proto.modelSize, npc4Proto.modelSize);
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("找不到角色" + name + "的影子信息");
                }
            }
            // Set before Start runs, so Start's identity setup sees it.
            simpleCharacter.identity = identity;
            Animator animator = go.GetComponent<Animator>();
            if (animator != null)
            {
                // The controller is the asset name plus "_zhanshi", or "_city" in the main scene
                // for names containing "anheitianshi".
                string animatorName = name + "_zhanshi";
                //主城中强制使用city动画
                if (inMainScene && name.Contains("anheitianshi"))
                {
                    animatorName = name + "_city";
                }
                RuntimeAnimatorController animCtrl = ResAnimatorControllerManager.Instance.Instiantiate(animatorName);
                animator.runtimeAnimatorController = animCtrl;
            }
            TmodelActionreqinfo4Proto config = TmodelActionreqinfo4ProtoArrayCsvHelper.GetById(name);
            if (config != null)
            {
                Vector3 box = new Vector3(config.yidongheLength, config.modelHeight, config.yidongheWidth);
                // Radius is a quarter of yidongheLength plus modelHeight: a length of 2 and a
                // height of 4 give 1.5. Without a row it is 0.8.
                simpleCharacter.bodyRadius = (box.x + box.y) * 0.25f;
            }
            else
            {
                simpleCharacter.bodyRadius = 0.8f;
            }
            simpleCharacter.BodyFacadeRadius = simpleCharacter.bodyRadius;
            // All five factory methods leave showShadow true, so every character built here gets a
            // shadow.
            if (showShadow)
            {
                MainSceneShadowManager.Instance.AddShadow(simpleCharacter);
            }
            simpleCharacter.modelInfo = new Telderix.Gecaoshoulie.ModelInfo(roleTransform, null);
            simpleCharacter.modelGo = roleTransform.gameObject;

            AddPreLoadEffectNode(holder.transform);

            //解决特效要因为没加载好而错过自己攻击帧的问题
            simpleCharacter.assetName = name;
            EffectUtils.LoadEffectForModel(simpleCharacter, roleId, reformLevel, inMainScene);
            return simpleCharacter;
        }
        return null;
    }

    /// <summary>
    /// Reuses or creates a child named "EffectNode" at local zero and makes sure it has a
    /// PreLoadEffectNode, so repeat calls add nothing new.
    /// </summary>
    private static void AddPreLoadEffectNode(Transform goTrans)
    {
        //添加preload节点
        string preloadNodeName = "EffectNode";
        Transform preloadTransform = goTrans.Find(preloadNodeName);
        if (!preloadTransform)
        {
            preloadTransform = new GameObject(preloadNodeName).transform;
            preloadTransform.parent = goTrans;
        }
        preloadTransform.localPosition = Vector3.zero;
        var effectNode =  preloadTransform.GetComponent<PreLoadEffectNode>();
        if (!effectNode)
        {
            effectNode = preloadTransform.gameObject.AddComponent<PreLoadEffectNode>();
        }
    }
    /// <summary>
    /// Reloads the effects for another mecha id and reform level, always with the main-scene flag
    /// set.
    /// </summary>
    public void UpdateMainSceneEffect(int mechaId, int reformLevel)
    {
        EffectUtils.LoadEffectForModel(this, mechaId, reformLevel, true);
    }
}
