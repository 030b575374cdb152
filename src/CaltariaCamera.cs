/*
 * Drives an orbit camera that follows a bound character each LateUpdate. The camera is parented to
 * an anchor object created in Awake: the anchor chases the character's position, and the camera
 * sits around it at a distance, pitch (xAngle), yaw (yAngle) and height offset. Each frame runs in
 * a fixed order. First the camera is placed from the current parameters, then the anchor moves
 * according to a four-state motion classification, then distance, offset, drag rotation and
 * automatic yaw are updated, then raycasts set the allowed distance range, and finally joystick
 * input sets the character's facing. Tunables start from field defaults and are overwritten in
 * Awake by any matching keys in a config table.
 */
using UnityEngine;

using Telderix.NewPk;

using DG.Tweening;

[RequireComponent(typeof(Camera))]
[DisallowMultipleComponent]
public class CaltariaCamera : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and set to null in OnDestroy. With several cameras it refers to the one
    /// awakened last, and destroying any of them clears it.
    /// </summary>
    public static CaltariaCamera Instance = null;
    
    /// <summary>
    /// Derived from the player's displacement over two consecutive frames in GetPlayerMotionState.
    /// DoAnchorUpdate picks an anchor behaviour for each value, and automatic yaw only accelerates
    /// in Continuous.
    /// </summary>
    public enum PlayerMotionState
    {
        Motionless,
        Startup,
        Continuous,
        Slowdown
    }

    /// <summary>
    /// When false, LateUpdate returns before doing anything, so the camera freezes where it is;
    /// Play and Stop toggle it.
    /// </summary>
    public bool enableCamera = true;



    /// <summary>
    /// //////////////////相机跟随参数///////////////////
    /// </summary>
    public bool joystickControlling = false;
    /// <summary>
    /// Read by OnJoystickUpdate only while joystickControlling is true and the vector is non-zero;
    /// x maps to the camera's right and y to its forward.
    /// </summary>
    public Vector2 joystickVector = Vector3.zero;

    /// <summary>
    /// LateUpdate does nothing while this is null; BindingPlayer and SwitchHero set it.
    /// </summary>
    public SimpleCharacter player;
    /// <summary>
    /// Current orbit radius measured from the anchor raised by yOffsetOfHero; eased each frame
    /// toward standardDistance clamped to the current min/max range.
    /// </summary>
    public float distance = 12.0f;
    /// <summary>
    /// Pitch in degrees. It sets both the camera's tilt and how high it rides on the orbit, and is
    /// clamped to angleChanageVRange during drag rotation.
    /// </summary>
    public float xAngle = 2;
    /// <summary>
    /// Height above the anchor that the camera aims at; it is also the origin height of the
    /// collision rays. Eased toward standardOffset.
    /// </summary>
    public float yOffsetOfHero = 4.0f;
    /// <summary>
    /// Yaw in degrees in the anchor's local space, so 0 means along the anchor's forward as set by
    /// BindingPlayer.
    /// </summary>
    public float yAngle = 0;

    /// <summary>
    /// Target radius before collision limits are applied in DoFollowParamUpdate.
    /// </summary>
    public float standardDistance = 13.0f;
    public float standardMinDistance = 1.0f;
    public float standardMaxDistance = 16.0f;
    /// <summary>
    /// Overwritten by SaveCameraFollowParam in Awake, and then by InitCfg if its key exists; drag
    /// rotation also copies xAngle into it.
    /// </summary>
    public float standardXAngle;
    public float standardOffset;

    /// <summary>
    /// Recomputed each frame by AvoidCollision and used by the next frame's DoFollowParamUpdate to
    /// clamp the target distance.
    /// </summary>
    public float currentMinDistance = 1.0f;
    public float currentMaxDistance = 32f;

    public PlayerMotionState playerMotionState = PlayerMotionState.Motionless;
    /// <summary>
    /// Length of the previous frame's player displacement; paired with the current length to pick
    /// the motion state.
    /// </summary>
    private float cachedMotionLength = 0;
    private Vector3 cachedPlayerPosition = Vector3.zero;
    /// <summary>
    /// Last displacement seen while Startup or Continuous, so after stopping it still holds the
    /// final moving direction used by the coast in OnMotionless.
    /// </summary>
    private Vector3 cachedMotion = Vector3.zero;
    /// <summary>
    /// SmoothDamp velocity for the anchor, reset to zero whenever movement starts or stops.
    /// </summary>
    private Vector3 currentVelocity = Vector3.zero;
    private float followTimer = 0;
    private float defollowTimer = 0;
    /// <summary>
    /// Seconds over which OnContinuousFollowPlayer ramps its SmoothDamp time step from 0 to full.
    /// </summary>
    public float followDelayTimeFactor = 1.0f;
    /// <summary>
    /// Length in seconds of the coast phase in OnMotionless.
    /// </summary>
    public float defollowDelayTimeFactor = 1.0f;
    /// <summary>
    /// Cap on automatic yaw speed, in degrees per second.
    /// </summary>
    public float yAngleMaxSpeed = 17f;

    /// <summary>
    /// Yaw degrees added per frame by automatic rotation. It is kept across frames so OnRotate can
    /// recover a speed as yAngleDelta / deltaTime.
    /// </summary>
    public float yAngleDelta;

    /// <summary>
    /// 视角纵向和横向边界角度。
    /// </summary>
    public Vector2 angleChanageVRange = new Vector2(2, 32);

    /// <summary>
    /// 视角修改参数修正赋值系数。
    /// </summary>
    public float rotateFactor01 = 4;
    /// <summary>
    /// 视角修改参数修正插值系数。
    /// </summary>
    public float rotateFactor02 = 8;
    /// <summary>
    /// 视角修改参数插值系数，向上达到期望速度时。
    /// </summary>
    public float rotateUpFactor = 8;
    /// <summary>
    /// 视角修改参数插值系数，向下达到期望速度时。
    /// </summary>
    public float rotateDownFactor = 6;
    /// <summary>
    /// 视角修改速度向量。
    /// </summary>
    public Vector2 rotateSpeed = Vector2.zero;
    /// <summary>
    /// 视角修改时拉开画面的增量。
    /// </summary>
    public float minDelta = 0f;
    /// <summary>
    /// 视角修改时拉开画面的增量。
    /// </summary>
    public float maxDelta = 8f;

    /// <summary>
    /// 手动调整视角判断临界值，小于这个数认为不需要调整视角。
    /// </summary>
    private float camera_manual_epsilon = 0.01f;
    /// <summary>
    /// 摄像机近裁面和裁剪物体接触时，允许的最小距离。
    /// </summary>
    private float camera_fast_avoid_wall_min_dis = 0.05f;
    /// <summary>
    /// 摄像机近裁面和裁剪物体接触时，允许的最小比例。
    /// </summary>
    private float camera_fast_avoid_wall_min_sca = 0.9f;
    /// <summary>
    /// 摄像机插值系数。
    /// </summary>
    private float camera_fast_avoid_wall_factor = 8;
    /// <summary>
    /// 摄像机普遍旋转范围左边界角度。
    /// </summary>
    private float camera_common_rotate_x = 45f;
    /// <summary>
    /// 摄像机普遍旋转范围右边界角度。
    /// </summary>
    private float camera_common_rotate_y = 135f;
    /// <summary>
    /// 摄像机一般的旋转速度的变化速率。
    /// </summary>
    private float camera_rotate_speed_enlarge = 0.5f;
    /// <summary>
    /// 摄像机旋转速度趋近零时的倍速插值系数。
    /// </summary>
    private float camera_stop_rotate_lerp_scale = 2f;
    /// <summary>
    /// 摄像机恢复正向的临界角。<15°|小于这个数，认为不需要摄像机自动恢复正向>。
    /// </summary>
    private float camera_reset_anlge_border = 15f;
    /// <summary>
    /// 摄像机恢复正向的时的插值系数。
    /// </summary>
    private float camera_reset_speed_scale = 12;

    /// <summary>
    /// Per-frame coast step in world units, not scaled by deltaTime, multiplied by a factor falling
    /// from 1 to 0. With 0.05 and the coast half over, the factor is 0.5² = 0.25, giving a step of
    /// 0.0125.
    /// </summary>
    public float motionless_factor_rate = 0.05f;

    /// <summary>
    /// 静转动相机，摄像机朝英雄转动的平滑系数
    /// </summary>
    public float motionless_delat_rate = 0.12f;

    /// <summary>
    /// This and the next two fields form the follow smooth time: min(border /
    /// anchorToPlayerDistance * rate, max). With 1, 0.1 and 0.5, a gap of 2 gives 0.05, while a gap
    /// of 0.1 gives 1.0, which is capped to 0.5. A small gap therefore follows softly and a large
    /// gap catches up fast.
    /// </summary>
    public float continuous_smooth_border = 1f;

    public float continuous_smooth_border_rate = 0.1f;

    public float continuous_smooth_border_max = 0.5f;

    /// <summary>
    /// Sets up the camera under a fresh anchor and loads tunables. SaveCameraFollowParam runs
    /// before InitCfg, so currentMin/MaxDistance take the pre-config standard values until
    /// AvoidCollision first replaces them. The anchor starts at the world origin and only reaches
    /// the player in BindingPlayer.
    /// </summary>
    private void Awake()
    {
        if (BLDebug.isLogWarningEnabled)
        {
            BLDebug.LogWarning("CaltariaCamera|设置静态变量");
        }

        Instance = this;
        blCamera = GetComponent<Camera>();
        // Lower depth renders this camera before cameras with higher depth.
        blCamera.depth = -2;
        cachedTransform = transform;
        SaveCameraFollowParam();

        var anchor = new GameObject("Camera Anchor Point");
        anchorPoint = anchor.transform;
        // From here on the camera is placed only through localPosition, so moving the anchor
        // carries the camera with it.
        cachedTransform.SetParent(anchorPoint);

        InitCfg();
    }

    /// <summary>
    /// Each key found in the table overwrites its field, and a missing key leaves the existing
    /// value in place. The order of lookups does not matter because no key depends on another.
    /// </summary>
    private void InitCfg()
    {
        float fl_tmp;
        var cfgTblfightGobalcfg = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightGobalcfg4ProtoArrayCsvHelper.GetList();

        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_manual_epsilon", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_manual_epsilon = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_fast_avoid_wall_min_dis", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_fast_avoid_wall_min_dis = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_fast_avoid_wall_min_sca", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_fast_avoid_wall_min_sca = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_fast_avoid_wall_factor", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_fast_avoid_wall_factor = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_common_rotate_x", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_common_rotate_x = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_common_rotate_y", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_common_rotate_y = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_rotate_speed_enlarge", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_rotate_speed_enlarge = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_stop_rotate_lerp_scale", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_stop_rotate_lerp_scale = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_reset_anlge_border", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_reset_anlge_border = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("camera_reset_speed_scale", cfgTblfightGobalcfg, out fl_tmp))
        {
            camera_reset_speed_scale = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("motionless_factor_rate", cfgTblfightGobalcfg, out fl_tmp))
        {
            motionless_factor_rate = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("motionless_delat_rate", cfgTblfightGobalcfg, out fl_tmp))
        {
            motionless_delat_rate = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("continuous_smooth_border", cfgTblfightGobalcfg, out fl_tmp))
        {
            continuous_smooth_border = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("continuous_smooth_border_rate", cfgTblfightGobalcfg, out fl_tmp))
        {
            continuous_smooth_border_rate = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("continuous_smooth_border_max", cfgTblfightGobalcfg, out fl_tmp))
        {
            continuous_smooth_border_max = fl_tmp;
        }
        // Keys from here on replace the camera placement and follow parameters that are also
        // exposed as public fields.
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_dis", cfgTblfightGobalcfg, out fl_tmp))
        {
            distance = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_x_angle", cfgTblfightGobalcfg, out fl_tmp))
        {
            xAngle = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_offset", cfgTblfightGobalcfg, out fl_tmp))
        {
            yOffsetOfHero = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_std_dis", cfgTblfightGobalcfg, out fl_tmp))
        {
            standardDistance = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_std_min_dis", cfgTblfightGobalcfg, out fl_tmp))
        {
            standardMinDistance = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_std_max_dis", cfgTblfightGobalcfg, out fl_tmp))
        {
            standardMaxDistance = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_std_x_angle", cfgTblfightGobalcfg, out fl_tmp))
        {
            standardXAngle = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_std_offset", cfgTblfightGobalcfg, out fl_tmp))
        {
            standardOffset = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_max_y_angle_speed", cfgTblfightGobalcfg, out fl_tmp))
        {
            yAngleMaxSpeed = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_follow_delay", cfgTblfightGobalcfg, out fl_tmp))
        {
            followDelayTimeFactor = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_defollow_delay", cfgTblfightGobalcfg, out fl_tmp))
        {
            defollowDelayTimeFactor = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_angle_modify_x", cfgTblfightGobalcfg, out fl_tmp))
        {
            angleChanageVRange.x = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_angle_modify_y", cfgTblfightGobalcfg, out fl_tmp))
        {
            angleChanageVRange.y = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_rotate_factor01", cfgTblfightGobalcfg, out fl_tmp))
        {
            rotateFactor01 = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_rotate_factor02", cfgTblfightGobalcfg, out fl_tmp))
        {
            rotateFactor02 = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_rotate_up_factor", cfgTblfightGobalcfg, out fl_tmp))
        {
            rotateUpFactor = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_rotate_down_factor", cfgTblfightGobalcfg, out fl_tmp))
        {
            rotateDownFactor = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_rotate_min_delta", cfgTblfightGobalcfg, out fl_tmp))
        {
            minDelta = fl_tmp;
        }
        if (Telderix.NewPk.Core.ConfigData.TryGetValue("zhucheng_camera_rotate_max_delta", cfgTblfightGobalcfg, out fl_tmp))
        {
            maxDelta = fl_tmp;
        }
    }

    /// <summary>
    /// Turns stick input into a ground-plane facing relative to the camera. The stick vector is
    /// rotated into world space by the camera's full rotation, its vertical part is dropped and the
    /// result is normalized. Stick (0,1), for example, gives the camera's forward flattened onto
    /// the ground.
    /// </summary>
    private void OnJoystickUpdate()
    {
        if (joystickControlling)
        {
            if (joystickVector.x != 0 || joystickVector.y != 0)
            {
                Vector3 currVector = Vector3.zero;
                currVector.x = joystickVector.x;
                currVector.z = joystickVector.y;
                Vector3 newForward = cachedTransform.TransformDirection(currVector);
                newForward.y = 0;
                newForward.Normalize();

                player.characterForward = newForward;
            }
        }
    }

    private void OnDestroy()
    {
        if (BLDebug.isLogWarningEnabled)
        {
            BLDebug.LogWarning("CaltariaCamera|释放静态变量");
        }

        Instance = null;
    }

    /// <summary>
    /// Can be run from the Inspector context menu. It takes the current pitch and offset as the
    /// standard targets and resets the distance limits to the standard range.
    /// </summary>
    [ContextMenu("保存视角")]
    private void SaveCameraFollowParam()
    {
        standardXAngle = xAngle;
        standardOffset = yOffsetOfHero;
        currentMinDistance = standardMinDistance;
        currentMaxDistance = standardMaxDistance;
    }

    /// <summary>
    /// Snaps the anchor to the player's position and facing so yaw 0 looks along the player's
    /// forward. It also resets the position cache so the next frame sees no displacement, and
    /// places the camera immediately instead of waiting for LateUpdate.
    /// </summary>
    public void BindingPlayer(SimpleCharacter player)
    {
        this.player = player;
        cachedPlayerPosition = player.cachedTransform.position;
        anchorPoint.position = player.cachedTransform.position;
        anchorPoint.forward = player.cachedTransform.forward;
        SetCameraPosition();
    }

    /// <summary>
    /// The new hero takes over the old hero's position and rotation. Anchor, caches and motion
    /// state are left as they are, so the camera carries on without a jump. A player must already
    /// be bound.
    /// </summary>
    public void SwitchHero(SimpleCharacter anotherHero)
    {
        anotherHero.cachedTransform.position = player.cachedTransform.position;
        anotherHero.cachedTransform.rotation = player.cachedTransform.rotation;

        player = anotherHero;
    }

    public Camera blCamera;

    private bool IsCameraValidate()
    {
        // Checked at the top of LateUpdate; every later step dereferences player.
        return enableCamera && player != null;
    }

    public void OnChangeAngleStart()
    {
        
    }

    /// <summary>
    /// Stores this frame's drag for OnAngleChangingUpdate, which consumes it. Setting clickTimes to
    /// -1 makes a drag cancel the tap count, because the following OnChangeAngleEnd only brings it
    /// back to 0.
    /// </summary>
    public void OnChangeAngleUpate(Vector2 deltaPos)
    {
        deltaSrceenPos = deltaPos;
        clickTimes = -1;
    }

    /// <summary>
    /// Counts touches that end without a drag. Tap then tap gives 1 then 2, which resets the
    /// forward and clears the count; drag then release gives -1 then 0.
    /// </summary>
    public void OnChangeAngleEnd()
    {
        clickTimes++;
        if (2 <= clickTimes)
        {
            ResetCameraForward();
            clickTimes = 0;
        }
    }

    /// <summary>
    /// Turns the pending drag into a smoothed rotation velocity and applies it to yaw and pitch. A
    /// drag larger than the epsilon sets a target speed of minDelta + clamp(delta, 0, maxDelta),
    /// and the speed lerps toward it. For example, a 20px drag with defaults targets 8, and from
    /// rest at dt 0.02 with rotateUpFactor 8 the speed becomes lerp(0, 8, 0.16) = 1.28. The method
    /// returns true only when speed carried over from earlier frames is still non-zero.
    /// </summary>
    private bool OnAngleChangingUpdate(float deltaTime)
    {
        if (resettingForward)
        {
            // During a reset the drag is ignored but not cleared, so it applies once the reset
            // ends.
            return false;
        }

        var delta = deltaSrceenPos.magnitude;
        if (camera_manual_epsilon < delta)
        {
            delta = minDelta + Mathf.Clamp(delta, 0, maxDelta);
        }
        else
        {
            delta = 0;
        }

        var orgSpeed = rotateSpeed.magnitude;
        // Accelerating and decelerating use separate lerp rates.
        var rotateFactor = orgSpeed < delta ? rotateUpFactor : rotateDownFactor;
        var newSpeed = Mathf.Lerp(orgSpeed, delta, deltaTime * rotateFactor);
        if (newSpeed < camera_manual_epsilon)
        {
            newSpeed = 0;
        }
        // The previous velocity plus the new drag sets the direction, so with no drag the last
        // direction is kept while the speed decays.
        var newDirection = (rotateSpeed + deltaSrceenPos).normalized;
        rotateSpeed = newDirection * newSpeed;

        var orgAngle = yAngle;
        // Horizontal drag drives yaw; vertical drag drives pitch with its sign inverted.
        var deltaAngle_Y = rotateSpeed.x;
        var newAngle = orgAngle + deltaAngle_Y * rotateFactor01;
        // Wraps into [-180, 180) so the angle stays bounded before and after LerpAngle.
        newAngle = Mathf.Repeat(newAngle + 180, 360) - 180;
        yAngle = Mathf.LerpAngle(orgAngle, newAngle, deltaTime * rotateFactor02);
        yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;

        var orgAnglex = xAngle;
        var deltaAngle_X = -rotateSpeed.y;
        var newAnglex = orgAnglex + deltaAngle_X * rotateFactor01;
        newAnglex = Mathf.Repeat(newAnglex + 180, 360) - 180;
        xAngle = Mathf.LerpAngle(orgAnglex, newAnglex, deltaTime * rotateFactor02);
        xAngle = Mathf.Repeat(xAngle + 180, 360) - 180;

        // Pitch is kept inside the allowed band, and standardXAngle follows it.
        xAngle = Mathf.Clamp(xAngle, angleChanageVRange.x, angleChanageVRange.y);
        standardXAngle = xAngle;

        // The drag is consumed, so it counts once even if no new update arrives.
        deltaSrceenPos = Vector2.zero;

        return 0 < orgSpeed && 0 != newSpeed;
    }


    /// <summary>
    /// Runs after Update, so it sees the character's position for this frame. deltaTime is capped
    /// at 1 second so a stall cannot overshoot the lerps. Because SetCameraPosition runs first,
    /// parameter changes made this frame only show on the next frame, apart from anchor motion,
    /// which moves the child camera at once.
    /// </summary>
    void LateUpdate()
    {
        var deltaTime = Mathf.Min(Time.deltaTime, 1.0f);

        if (!IsCameraValidate())
        {
            return;
        }

        SetCameraPosition();
        DoAnchorUpdate(deltaTime);
        DoFollowParamUpdate(deltaTime);
        AvoidCollision();
        OnJoystickUpdate();
    }

    /// <summary>
    /// Places the camera on a sphere around the anchor and rotates it to look at the anchor raised
    /// by yOffsetOfHero. With distance 12, xAngle 30, yAngle 0 and offset 4, the local position is
    /// (0, 6+4, -10.39). Moving 12 along the pitched view direction (0, -6, 10.39) from there lands
    /// on (0, 4, 0).
    /// </summary>
    private void SetCameraPosition()
    {
        // local-y
        var xQuadrant = (distance) * Mathf.Sin(xAngle * Mathf.Deg2Rad);
        // xz local-xz  xz-plane
        var xzQuadrant = (distance) * Mathf.Cos(xAngle * Mathf.Deg2Rad);
        // local x
        var localX = -xzQuadrant * Mathf.Sin(yAngle * Mathf.Deg2Rad);
        // local z
        var localZ = -xzQuadrant * Mathf.Cos(yAngle * Mathf.Deg2Rad);

        cachedTransform.localPosition = new Vector3(localX, xQuadrant + yOffsetOfHero, localZ);

        cachedTransform.localEulerAngles = new Vector3(xAngle, yAngle, 0);
    }
    
    /// <summary>
    /// Casts from the hero's eye point toward the camera centre and the four near-plane corners. If
    /// none hit, the standard range is restored. Otherwise the max becomes max(min + minDis,
    /// closestHit * minSca); for example, a hit at 5 with 0.9 gives 4.5, against 1 + 0.05 = 1.05,
    /// so 4.5 wins.
    /// </summary>
    private void AvoidCollision()
    {
        var closestPointDis = float.MaxValue;

        var result00 = AvoidCollision(transform.position, ref closestPointDis);
        var result01 = AvoidCollision(blCamera.ScreenToWorldPoint(new Vector3(0,0, blCamera.nearClipPlane)), ref closestPointDis);
        var result02 = AvoidCollision(blCamera.ScreenToWorldPoint(new Vector3(0, Screen.height, blCamera.nearClipPlane)), ref closestPointDis);
        var result03 = AvoidCollision(blCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0, blCamera.nearClipPlane)), ref closestPointDis);
        var result04 = AvoidCollision(blCamera.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, blCamera.nearClipPlane)), ref closestPointDis);

        if (result00 && result01 && result02 && result03 && result04)
        {
            currentMinDistance = standardMinDistance;
            currentMaxDistance = standardMaxDistance;
        }
        else
        {
            // Never lets the min rise above standardMinDistance while blocked.
            currentMinDistance = Mathf.Min(currentMinDistance, standardMinDistance);
            var newDis = Mathf.Max(currentMinDistance + camera_fast_avoid_wall_min_dis, closestPointDis * camera_fast_avoid_wall_min_sca);
            currentMaxDistance = newDis;
        }
    }

    /// <summary>
    /// Returns true when nothing on the Default layer lies along the ray. On a hit it returns false
    /// and lowers closest if this hit is nearer than any seen so far.
    /// </summary>
    private bool AvoidCollision(Vector3 point, ref float closest)
    { 
        var layerMask = 1 << LayerMask.NameToLayer("Default");
        RaycastHit hitInfo;

        var acp = this.anchorPoint.position;
        acp.y += yOffsetOfHero;
        var direction = (point - acp);
        // The ray starts at the hero's eye height and the distance is measured from that origin,
        // and it is capped at standardMaxDistance whatever the current distance is.
        if (Physics.Raycast(acp, direction.normalized, out hitInfo, standardMaxDistance, layerMask))
        {
            var dis = (hitInfo.point - acp).magnitude;
            if (dis < closest)
            {
                closest = dis;
            }
            return false;
        }

        return true;
    }

    /// <summary>
    /// Updates orbit parameters. Distance eases toward standardDistance clamped to the collision
    /// range, and the offset eases toward standardOffset. Then either drag rotation runs, or
    /// automatic yaw compares the player's facing with the camera's. A 90° difference while running
    /// continuously falls inside the default 45–135° band and accelerates yaw. At 20° or 170°, or
    /// when not in Continuous, the yaw speed decays instead, so running straight toward or away
    /// from the camera does not start an orbit.
    /// </summary>
    private void DoFollowParamUpdate(float deltaTime)
    {

        // The local shadows the field; this.distance is the field.
        var distance = standardDistance;
        distance = Mathf.Clamp(distance, currentMinDistance, currentMaxDistance);
        this.distance = Mathf.Lerp(this.distance, distance, Time.deltaTime * camera_fast_avoid_wall_factor);

        yOffsetOfHero = Mathf.LerpAngle(yOffsetOfHero, standardOffset, deltaTime);

        changingAngleManually = OnAngleChangingUpdate(deltaTime);
        if (!changingAngleManually && !resettingForward)
        {
            var angle = VectorExtension.AnglePN180(player.cachedTransform.forward, cachedTransform.forward);

            var sin = Mathf.Abs(angle);
            if (camera_common_rotate_x <= sin && sin < camera_common_rotate_y)
            {
                if (playerMotionState == PlayerMotionState.Continuous)
                {
                    OnRotate(deltaTime, angle);
                }
                else // 视角卡住问题
                {
                    OnStopRatate(deltaTime, angle);
                }
            }
            else
            {
                // slerp to idle
                OnStopRatate(deltaTime, angle);
            }
            // Applied even while decaying, so the camera glides to a stop rather than halting.
            yAngle += yAngleDelta;
        }
    }

    /// <summary>
    /// Converts the per-frame delta to degrees per second, adds camera_rotate_speed_enlarge once
    /// per frame in the direction opposite to the angle's sign, clamps it to ±yAngleMaxSpeed, and
    /// converts it back. At dt 0.02, a delta of -0.1 is -5°/s; a positive angle gives -5.5°/s,
    /// which becomes a delta of -0.11.
    /// </summary>
    private void OnRotate(float deltaTime, float angle)
    {
        var direction = -Mathf.Sign(angle);
        var currSpeed = yAngleDelta / deltaTime;
        currSpeed = Mathf.Clamp(currSpeed + direction * camera_rotate_speed_enlarge, -yAngleMaxSpeed, yAngleMaxSpeed);
        yAngleDelta = currSpeed * deltaTime;
    }

    /// <summary>
    /// Exponential decay toward zero: at dt 0.02 with scale 2, each frame removes 4% of the delta.
    /// </summary>
    private void OnStopRatate(float deltaTime, float angle)
    {
        yAngleDelta = Mathf.Lerp(yAngleDelta, 0, deltaTime * camera_stop_rotate_lerp_scale);
    }

    private void DoAnchorUpdate(float deltaTime)
    {
        playerMotionState = GetPlayerMotionState(); 
        switch (playerMotionState)
        {
            case PlayerMotionState.Motionless:
                OnMotionless(deltaTime);
                break;
            case PlayerMotionState.Startup:
                OnStartFollowPlayer();
                break;
            case PlayerMotionState.Continuous:
                OnContinuousFollowPlayer(deltaTime);
                break;
            case PlayerMotionState.Slowdown:
                OnStopMotion();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Classifies by per-frame displacement against 0.01 units, previous then current: low/low is
    /// Motionless, low/high is Startup, high/high is Continuous, and high/low is Slowdown. The four
    /// branches cover every pair, so the initial value is always replaced. The threshold is per
    /// frame, so at 60 fps it equals 0.6 units per second.
    /// </summary>
    private PlayerMotionState GetPlayerMotionState()
    {
        var stateResult = PlayerMotionState.Motionless;

        var motion = (player.cachedTransform.position - cachedPlayerPosition);
        var motionLength = motion.magnitude;

        var stateBorder = 0.01f;
        if (cachedMotionLength <= stateBorder && motionLength <= stateBorder)
        {
            stateResult = PlayerMotionState.Motionless;
        }
        else if (cachedMotionLength <= stateBorder && stateBorder < motionLength)
        {
            stateResult = PlayerMotionState.Startup;
        }
        else if (stateBorder < cachedMotionLength && stateBorder < motionLength)
        {
            stateResult = PlayerMotionState.Continuous;
        }
        else if (stateBorder < cachedMotionLength && motionLength <= stateBorder)
        {
            stateResult = PlayerMotionState.Slowdown;
        }

        if (stateResult == PlayerMotionState.Startup || stateResult == PlayerMotionState.Continuous)
        {
            // Only moving frames update this, so it keeps the last real direction for the coast.
            cachedMotion = motion;
        }

        cachedMotionLength = motionLength;
        cachedPlayerPosition = player.cachedTransform.position;
        return stateResult;
    }

    /// <summary>
    /// Runs in two phases. For the first defollowDelayTimeFactor seconds after stopping, the anchor
    /// coasts further along the last motion direction with a quadratically shrinking step. After
    /// that it creeps toward the player at motionless_delat_rate units per second, for example 0.12
    /// * 0.02 = 0.0024 per frame. The timer starts at zero because Slowdown always comes between
    /// movement and Motionless.
    /// </summary>
    private void OnMotionless(float deltaTime)
    {
        defollowTimer += deltaTime;
        if (defollowTimer < defollowDelayTimeFactor)
        {
            var factor = 1 - (defollowTimer / defollowDelayTimeFactor);
            anchorPoint.position += (factor * factor) * cachedMotion.normalized * motionless_factor_rate; 

        }
        else
        {

            var followDir = player.cachedTransform.position - anchorPoint.position;

            if (0.001f < followDir.magnitude)
            {
                var motionSpeed = followDir.normalized * motionless_delat_rate * deltaTime;
                // Shortens the step to the remaining gap so the anchor cannot overshoot the
                // player.
                if (followDir.magnitude < motionSpeed.magnitude)
                {
                    motionSpeed = motionSpeed.normalized * followDir.magnitude;
                }

                anchorPoint.position += motionSpeed;
            }
            else
            {
                anchorPoint.position = player.cachedTransform.position;
            }
        }
    }

    /// <summary>
    /// SmoothDamps the anchor toward the player with no speed cap. The time step is scaled by
    /// timerFactor, which ramps from 0 to 1 over followDelayTimeFactor seconds: with a delay of 1
    /// and 0.25 s elapsed, only a quarter of deltaTime is passed, so the anchor eases into
    /// following.
    /// </summary>
    private void OnContinuousFollowPlayer(float deltaTime)
    {
        followTimer += deltaTime;
        var timerFactor = Mathf.Min(followTimer / followDelayTimeFactor, 1);
        var cachedDis = (anchorPoint.position - player.cachedTransform.position).magnitude;
        var smoothTime = Mathf.Min(continuous_smooth_border / cachedDis * continuous_smooth_border_rate, continuous_smooth_border_max);
        anchorPoint.position = Vector3.SmoothDamp(anchorPoint.position, player.cachedTransform.position, ref currentVelocity,
            smoothTime, float.MaxValue, deltaTime * timerFactor);
    }

    /// <summary>
    /// Startup and Slowdown both zero the timers and velocity, so each run starts its follow ramp
    /// from zero and each stop starts its coast timer from zero.
    /// </summary>
    private void OnStartFollowPlayer()
    {
        followTimer = 0;
        defollowTimer = 0;
        currentVelocity = Vector3.zero;
    }
    private void OnStopMotion()
    {
        followTimer = 0;
        defollowTimer = 0;
        currentVelocity = Vector3.zero;
    }

    public void Play()
    {
        enableCamera = true;
    }

    public void Stop()
    {
        enableCamera = false;
    }

    public Transform anchorPoint;
    public Transform cachedTransform;
    public Animator cameraAnimator;
    /// <summary>
    /// True while DOResetCameraForward runs; it blocks drag rotation, automatic yaw and starting
    /// another reset.
    /// </summary>
    public bool resettingForward;

    /// <summary>
    /// Result of the last OnAngleChangingUpdate; while true, automatic yaw and reset requests are
    /// skipped.
    /// </summary>
    public bool changingAngleManually;
    private Vector2 deltaSrceenPos;
    /// <summary>
    /// Double-tap counter: -1 after a drag, and a reset fires on reaching 2.
    /// </summary>
    private int clickTimes;

    /// <summary>
    /// The guard keeps a second reset coroutine from starting while one runs or while a drag is
    /// still carrying speed.
    /// </summary>
    public void ResetCameraForward()
    {
        if (!changingAngleManually && !resettingForward)
        {
            StartCoroutine(DOResetCameraForward());
        }
    }

    /// <summary>
    /// Skips small differences (below 15° by default). Otherwise it moves yAngle by the measured
    /// angle through per-frame LerpAngle steps until within 1°, then wraps it. From yAngle 10 with
    /// angle 40, the target is 50, and the first step at dt 0.02 and scale 12 gives 10 + 40 * 0.24
    /// = 19.6.
    /// </summary>
    private System.Collections.IEnumerator DOResetCameraForward()
    {
        var angle = VectorExtension.AnglePN180(cachedTransform.forward, player.cachedTransform.forward);
        if (Mathf.Abs(angle) < camera_reset_anlge_border)
        {
            yield break;
        }

        resettingForward = true;
        var targetAngle = yAngle + angle;
        while (1 < Mathf.Abs(yAngle - targetAngle))
        {
            yAngle = Mathf.LerpAngle(yAngle, targetAngle, Time.deltaTime * camera_reset_speed_scale);
            yield return new WaitForSeconds(Time.deltaTime);
        }
        yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;
        resettingForward = false;
    }
}
