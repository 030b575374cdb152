/*
 * Drives a third-person battle camera: the Camera is made a child of a generated anchor object,
 * the anchor follows a role viewer's position, and each frame the camera's local pose is rebuilt
 * from a distance, a pitch (xAngle), a yaw (yAngle) and a height offset. OnStart must run before
 * OnInit and OnInit before OnUpdate, since OnStart creates the anchor and OnInit supplies the
 * followed viewer. Each OnUpdate moves the anchor according to the role's motion state, then runs
 * one angle mode (close-up, hunting a target, or normal follow with drag input and reset), then
 * adds any screen shake and, during fights, shortens the allowed distance when raycasts hit
 * geometry. Most tuning values are reloaded from ConfigData's cameraSet rather than kept from the
 * inspector.
 */
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.NewPk.View
{
    /// <summary>
    /// MonoBehaviour that must sit on the object carrying the Camera, because OnStart fetches it
    /// with GetComponent; the static GetInstance returns whatever component PkCameraManager holds.
    /// </summary>
    public class BLPKCamera : MonoBehaviour
    {
        #region 参数
        public bool joystickControlling = false;
        public Vector2 joystickVector = Vector2.zero;

        /// <summary>
        /// The followed viewer; IsCameraValidate keeps OnUpdate idle while it is null, and the
        /// helpers below dereference it without checking.
        /// </summary>
        public RoleViewer crtRoleViewer = null;
        public bool enableCamera = true;

        public GameObject audiolistenerObj = null;
        #endregion

        #region 正常朝向，补偿参数
        /// <summary>
        /// Live pose parameters that SetCameraPosition converts to a local position and rotation
        /// every frame: distance along the view line, xAngle as pitch in degrees, yAngle as yaw in
        /// degrees relative to the anchor, and yOffsetOfHero lifting the whole orbit.
        /// </summary>
        public float distance = 12f;
        public float yAngle = 0;
        public float xAngle = 2f;
        public float yOffsetOfHero = 4f;

        /// <summary>
        /// Targets that the live values are eased toward; OnStart overwrites all of them from
        /// config, and CloseUpHero and huntRoleViewer change some later.
        /// </summary>
        public float standardDistance = 13f;
        public float standardMinDistance = 1f;
        public float standardMaxDistance = 16f;
        public float standardXAngle = 0;
        public float standardOffset = 0;

        /// <summary>
        /// Bounds rebuilt by AvoidCollision each fighting frame; follow and hunting updates clamp
        /// standardDistance into them before easing distance.
        /// </summary>
        public float currentMinDistance = 1f;
        public float currentMaxDistance = 32f;

        /// <summary>
        /// SetPlayerMotionState copies the current state into preRoleState before classifying
        /// again, so a difference between the two marks a state change for exactly one frame.
        /// </summary>
        public BLCameraRoleState preRoleState;
        public BLCameraRoleState crtRoleState;

        /// <summary>
        /// Seconds spent in the Walking and Idling states; both are zeroed on every state change so
        /// each follow style starts its ramp from zero.
        /// </summary>
        private float followTimer = 0;
        private float defollowTimer = 0;
        public float followDelayTimeFactor = 1f;
        public float defollowDelayTimeFactor = 1f;

        /// <summary>
        /// SmoothDamp smooth times per motion state; a smaller value makes the anchor catch the
        /// role faster.
        /// </summary>
        public float idlingSmoothTime = 0.4f;
        public float walkingSmoothTime = 0.12f;
        public float skillingSmoothTime = 0.2f;
        public float skilledSmoothTime = 0.1f;
        /// <summary>
        /// Velocity state that Vector3.SmoothDamp reads and writes through ref, kept across frames
        /// per motion state.
        /// </summary>
        public Vector3 idlingSmoothVelocity = Vector3.zero;
        public Vector3 walkingSmoothVelocity = Vector3.zero;
        public Vector3 skillingSmoothVelocity = Vector3.zero;
        public Vector3 skilledSmoothVelocity = Vector3.zero;
        /// <summary>
        /// Degrees added to yAngle on each follow frame; OnRotate converts it to degrees per second
        /// and caps that rate at yAngleMaxSpeed.
        /// </summary>
        public float yAngleDelta = 0;
        public float yAngleMaxSpeed = 17f;
        #endregion

        #region 主动重置朝向
        /// <summary>
        /// Yaw target shared by the forward reset and the close-up swing.
        /// </summary>
        private float resettingTarget = 0;
        /// <summary>
        /// Result of the last OnManuallyUpdating call, true while drag momentum persists;
        /// ResetCameraForward refuses to start while it is set.
        /// </summary>
        public bool changingAngleManually = false;
        public bool resettingForward = false;
        private float resetLookUpTarget = 180f;
        #endregion

        #region 手动修改朝向
        /// <summary>
        /// Pitch clamp for drag input, x as minimum and y as maximum in degrees; OnStart and the
        /// huntRoleViewer getter overwrite it from config.
        /// </summary>
        public Vector2 angleChanageVRange = new Vector2(3, 45);//视角
        public Vector2 deltaSrceenPos = Vector2.zero;//鼠标滑动的差值
        public float rotateFactor01 = 4;//旋转速度-每次改变角度的比例
        public float rotateFactor02 = 8f;
        public float rotateUpFactor = 10f;
        public float rotateDownFactor = 3f;
        /// <summary>
        /// Drag momentum vector; its magnitude eases toward the latest drag size so rotation keeps
        /// coasting after input stops.
        /// </summary>
        public Vector2 rotateSpeed = Vector2.zero;
        public float minDelta = 0;//最小滑动角度
        public float maxDelta = 6;//最大滑动角度
        public bool rebackXAngle = false;//是否返回原始的视角X值
        /// <summary>
        /// Set when hunting mode swings back after the target has been out of view longer than
        /// huntingRotateDelay; while true the hunting update stays in that branch even if the
        /// target is visible again.
        /// </summary>
        private bool robacking = false;//是否返回角度退出
        #endregion 手动修改朝向
        /// <summary>
        /// Time of the last frame the hunt target was on screen or the player was dragging;
        /// huntingRotateDelay is measured from it.
        /// </summary>
        public float lastLostViewTime = -1;
        public float huntingValidateDistance = 100;//狩猎目标和玩家对比距离
        public bool huntingMode = false;//是否狩猎模式
        public float currentMonsterHeight = 0;//怪物高度
        /// <summary>
        /// Height thresholds scanned in order by SetHuntingCurveIndex; the index of the first one
        /// not below the target height selects entries in huntingXAngle and
        /// huntingHeightOffsetOfCenter.
        /// </summary>
        public float[] monsterHeightLevel = null;//怪物高度分段
        public AnimationCurve[] huntingDistanceCurves = null;//狩猎距离
        /// <summary>
        /// Starts at -1 and is only assigned by SetHuntingCurveIndex.
        /// </summary>
        private int huntingCurvesIndex = -1;//根据怪物高度得到的距离索引

        /// <summary>
        /// Exponent used to soften slow hunting turns; the inspector limits it to 1 through 5.
        /// </summary>
        [Range(1, 5)]
        public int huntingAngleSpeedFactor = 2;//手动狩猎调整角度速度
        public float huntingRotateDelay = 1.0f;//狩猎的几秒后再旋转
        public float huntingRobackFactor = 8;//恢复角度的速度
        /// <summary>
        /// Flattened hero-to-target distance clamped to huntingValidateDistance, recomputed each
        /// hunting frame.
        /// </summary>
        public float currenHuntingDistance = 0;
        /// <summary>
        /// Per-height-level pitch and height offset, both indexed by huntingCurvesIndex, so each
        /// needs at least as many entries as the largest index reached.
        /// </summary>
        public float[] huntingXAngle = null;
        public float[] huntingHeightOffsetOfCenter = null;

        #region 引用对象
        /// <summary>
        /// Set by OnStart; thisAnchor is the generated parent and thisTransform the camera's own
        /// transform.
        /// </summary>
        public Transform thisAnchor = null;
        public Camera thisCamera = null;
        public Transform thisTransform = null;
        #endregion

        #region 震动
        /// <summary>
        /// ShakeUpdate does work only while this is true; both shake routines clear it when their
        /// countdown ends.
        /// </summary>
        public bool isShakeMe = false;//是否震动

        /// <summary>
        /// Duration and per-axis amplitude used by the parameterless ShakeMe; OnStart loads them
        /// from config.
        /// </summary>
        public float fTime = 0.2f;
        public Vector3 dir = new Vector3(0.2f, 0.2f, 0.2f);
        /// <summary>
        /// Amplitude vector ShakeByMath scales by its decaying wave.
        /// </summary>
        private Vector3 m_vShakeDir = Vector3.zero;

        /// <summary>
        /// Curve amplitude, total duration and remaining time; the timer counts down from
        /// shakeCurveTime and the curves are sampled at timer divided by duration.
        /// </summary>
        public float shakeCurvePower = 1.0f;
        public float shakeCurveTime = 0.3f;
        private float shakeCurveTimer = -1;
        public AnimationCurve shakeCurveX = new AnimationCurve();
        public AnimationCurve shakeCurveY = new AnimationCurve();
        public AnimationCurve shakeCurveZ = new AnimationCurve();
        #endregion 震动

        #region 闭合镜头
        private bool recorded = false;
        private Vector3 recordedPos = Vector3.zero;
        private Vector3 recordedForward = Vector3.forward;
        /// <summary>
        /// While true, DoCameraParamUpdate runs only its close-up branch, and drag input,
        /// double-tap reset and forward reset are ignored.
        /// </summary>
        public bool closeUpHero = false;
        /// <summary>
        /// Close-up timing in seconds since CloseUpHero; closeUpActionDone makes the callback fire
        /// once.
        /// </summary>
        private float closeUpTime = 0;
        private float closeUpTimer = 0;
        private float endRolTime = 0;
        private float closeUpActionTime = 0;
        private float closeUpHeroHideTime = 0;
        private System.Action closeUpAction = null;
        private bool closeUpActionDone = false;
        #endregion 闭合镜头

        #region
        /// <summary>
        /// Per-second lerp rate used by the close-up branch for yaw, distance and height offset.
        /// </summary>
        private float alpha = 3;
        /// <summary>
        /// Tap counter for the double-tap reset; a drag sets it to -1 so the drag's own end is not
        /// counted as a tap.
        /// </summary>
        private int clickTimes = 0;
        #endregion

        #region 尝试用Anlge.SmoothDampAngle修改自动角度
        /// <summary>
        /// SmoothDampAngle velocities for the hunting swing-back, and the turn-speed factor used
        /// when following a hunt target.
        /// </summary>
        private float smoothXAnlgeVelocity = 0f, smoothYAnlgeVelocity = 0f;
        private float smoothYAnlgeFactor = 0f;
        #endregion
        #region 替换视野镜头值
        /// <summary>
        /// Picks the hunt target on every read and, as a side effect, rewrites angleChanageVRange
        /// (and standardXAngle in the mecha case) from config, so each access resets those fields.
        /// </summary>
        public RoleViewer huntRoleViewer
        {
            get
            {
                // In mecha hunt mode outside boss fights the target is the main role of the Camp02
                // collection; otherwise it is the current boss, which may be null.
                if (PkLogicManager.GetInstance().fightClass.IsHuntMode4Mecha() &&
                    PkLogicManager.GetInstance().fightClass.GetFightType() != FightType.BOSS)
                {
                    RoleCollectionViewer _collectionViewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp02);
                    if (_collectionViewer != null)
                    {
                        Role _mainRole = _collectionViewer.thisRoleCollection.GetMainRole();
                        if (_mainRole != null)
                        {
                            standardXAngle = ConfigData.GetInstance().cameraSet.pvp_x_angle;
                            angleChanageVRange.x = ConfigData.GetInstance().cameraSet.pvp_angle_modify_range_x;
                            angleChanageVRange.y = ConfigData.GetInstance().cameraSet.pvp_angle_modify_range_y;
                            return PkViewManager.GetInstance().GetRoleViewerBy(_mainRole);
                        }
                    }
                    // Null here means no hunt target, which makes IsHuntingMode false and normal
                    // follow run.
                    return null;
                }
                else
                {
                    RoleViewer _viewer = PkViewManager.GetInstance().crtBoss;
                    if (_viewer != null)
                    {
                        angleChanageVRange.x = ConfigData.GetInstance().cameraSet.boss_angle_modify_range_x;
                        angleChanageVRange.y = ConfigData.GetInstance().cameraSet.boss_angle_modify_range_y;
                    }
                    return _viewer;
                }
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Returns the instance stored by PkCameraManager, so it is null until that manager has
        /// assigned its component.
        /// </summary>
        public static BLPKCamera GetInstance()
        {
            return PkCameraManager.GetInstance().pkCameraComponent;
        }
        /// <summary>
        /// Loads every tuning value from config, applies boss-fight overrides, then builds the
        /// anchor and copies the standard pitch, distance and offset into the live values.
        /// </summary>
        public void OnStart()
        {
            standardDistance = ConfigData.GetInstance().cameraSet.camera_standard_distance;
            standardMinDistance = ConfigData.GetInstance().cameraSet.camera_standard_min_distance;
            standardMaxDistance = ConfigData.GetInstance().cameraSet.camera_standard_max_distance;
            standardXAngle = ConfigData.GetInstance().cameraSet.camera_standard_x_angle;
            standardOffset = ConfigData.GetInstance().cameraSet.camera_standard_offset;
            followDelayTimeFactor = ConfigData.GetInstance().cameraSet.camera_follow_delay_time_factor;
            defollowDelayTimeFactor = ConfigData.GetInstance().cameraSet.camera_defollow_delay_time_factor;
            idlingSmoothTime = ConfigData.GetInstance().cameraSet.camera_idling_smooth_time;
            walkingSmoothTime = ConfigData.GetInstance().cameraSet.camera_walking_smooth_time;
            skillingSmoothTime = ConfigData.GetInstance().cameraSet.camera_skilling_smooth_time;
            skilledSmoothTime = ConfigData.GetInstance().cameraSet.camera_skilled_smooth_time;
            yAngleMaxSpeed = ConfigData.GetInstance().cameraSet.camera_y_angle_max_speed;
            angleChanageVRange.x = ConfigData.GetInstance().cameraSet.camera_angle_modify_range_x;
            angleChanageVRange.y = ConfigData.GetInstance().cameraSet.camera_angle_modify_range_y;
            rotateFactor01 = ConfigData.GetInstance().cameraSet.camera_rotate_factor1;
            rotateFactor02 = ConfigData.GetInstance().cameraSet.camera_rotate_factor2;
            rotateUpFactor = ConfigData.GetInstance().cameraSet.camera_rotate_up_factor;
            rotateDownFactor = ConfigData.GetInstance().cameraSet.camera_rotate_down_factor;
            minDelta = ConfigData.GetInstance().cameraSet.camera_rotate_min_delta;
            maxDelta = ConfigData.GetInstance().cameraSet.camera_rotate_max_delta;
            huntingValidateDistance = ConfigData.GetInstance().cameraSet.camera_hunting_distance;
            monsterHeightLevel = ConfigData.GetInstance().cameraSet.camera_hunting_level;
            huntingXAngle = ConfigData.GetInstance().cameraSet.camera_hunting_x_anlge;
            huntingHeightOffsetOfCenter = ConfigData.GetInstance().cameraSet.camera_hunting_offset;
            if (ConfigData.GetInstance().cameraSet.camera_hunting_level_curve != null)
            {
                huntingDistanceCurves = ConfigData.GetInstance().cameraSet.camera_hunting_level_curve;
            }
            // The cast truncates, so a configured 2.7 becomes 2.
            huntingAngleSpeedFactor = (int)ConfigData.GetInstance().cameraSet.camera_hunting_angle_speed_factor;
            huntingRotateDelay = ConfigData.GetInstance().cameraSet.camera_hunting_rotate_delay;
            huntingRobackFactor = ConfigData.GetInstance().cameraSet.camera_hunting_rotate_back_factor;

            fTime = ConfigData.GetInstance().cameraSet.common_shake_duration;
            dir.x = ConfigData.GetInstance().cameraSet.common_shake_dir_x;
            dir.y = ConfigData.GetInstance().cameraSet.common_shake_dir_y;
            dir.z = ConfigData.GetInstance().cameraSet.common_shake_dir_z;
            shakeCurveX = ConfigData.GetInstance().cameraSet.curve_shake_x;
            shakeCurveY = ConfigData.GetInstance().cameraSet.curve_shake_y;
            shakeCurveZ = ConfigData.GetInstance().cameraSet.curve_shake_z;

            FightType _ftype = PkLogicManager.GetInstance().fightClass.GetFightType();
            // In boss fights, a followed role that is itself a boss uses the boss view values and
            // cannot zoom out past its standard distance; any other role gets the boss-fight
            // distance as both standard and maximum.
            if (_ftype == FightType.BOSS)
            {
                RoleViewer _viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
                if (_viewer.role.GetRoleType() == RoleType.BOSS)
                {
                    standardDistance = ConfigData.GetInstance().cameraSet.camera_boss_view_dis;
                    standardXAngle = ConfigData.GetInstance().cameraSet.camera_boss_view_x_angle;
                    standardOffset = ConfigData.GetInstance().cameraSet.camera_boss_view_offset;
                    standardMaxDistance = standardDistance;
                }
                else
                {
                    standardMaxDistance = ConfigData.GetInstance().cameraSet.boss_camera_standard_dis;
                    standardDistance = ConfigData.GetInstance().cameraSet.boss_camera_standard_dis;
                }
            }

            thisCamera = this.GetComponent<Camera>();
            // Depth -2 places this camera early in Unity's camera draw order.
            thisCamera.depth = -2;
            thisCamera.fieldOfView = ConfigData.GetInstance().cameraSet.camera_fov;
            thisTransform = transform;
            //初始化一个摄像机锚点，将摄像机放到上绑定为这个锚点的子物体
            GameObject go = new GameObject("Camera Anchor Point");
            // The anchor carries position and base facing; the camera only moves in the anchor's
            // local space, so the yaw and pitch fields are relative to the anchor.
            thisAnchor = go.transform;
            thisTransform.SetParent(thisAnchor);
            xAngle = standardXAngle;
            distance = standardDistance;
            yOffsetOfHero = standardOffset;
        }

        /// <summary>
        /// 最后加载后置的特效
        /// </summary>
        void Start()
        {
            GlowEffect.GlowEffect glowc = this.GetComponent<GlowEffect.GlowEffect>();
            if (glowc != null)
            {
                glowc.glowMode = (GlowEffect.GlowEffect.GlowMode)ConfigData.GetInstance().cameraSet.glowe_effect_glow_mode;
                glowc.blendMode = (GlowEffect.GlowEffect.BlendMode)ConfigData.GetInstance().cameraSet.glowe_effect_blend_mode;
                glowc.downsampleSize = (int)ConfigData.GetInstance().cameraSet.glowe_effect_downsample_size;
                glowc.blurIterations = (int)ConfigData.GetInstance().cameraSet.glowe_effect_blur_iterations;
                glowc.blurSpread = ConfigData.GetInstance().cameraSet.glowe_effect_blur_spread;
                glowc.glowStrength = ConfigData.GetInstance().cameraSet.glowe_effect_glow_strength;
                glowc.glowColorMultiplier = ConfigData.GetInstance().cameraSet.glowe_effect_glow_color_multiplier;
                glowc.ignoreLayers = ConfigData.GetInstance().cameraSet.glowe_effect_ignore_layers;
            }
        }
        /// <summary>
        /// Starts the close-up: stores the timings and callback, targets a yaw that turns the
        /// camera to face the role's front, and overwrites the standard distance and offset with 5
        /// and 2, which the close-up branch then eases toward.
        /// </summary>
        public void CloseUpHero(float duration, float actionTime, float heroHideTime, float endRolTime, System.Action callback)
        {
            closeUpTime = duration;
            closeUpHero = true;
            closeUpActionTime = actionTime;
            closeUpAction = callback;
            closeUpHeroHideTime = heroHideTime;
            closeUpTimer = 0;
            this.endRolTime = endRolTime;
            closeUpActionDone = false;
            // Signed angle from the camera's flattened forward to the reverse of the role's
            // facing, added to yAngle to get the swing target.
            float angd = thisTransform.forward.ZeroY().AnglePN180(-GetCenterForward());
            resettingTarget = yAngle + angd;

            standardDistance = 5;
            standardOffset = 2;
        }
        /// <summary>
        /// Binds the followed viewer and snaps the anchor onto it, setting the anchor's facing once
        /// from the role's forward, then places the camera immediately so the first frame is not
        /// drawn at the origin.
        /// </summary>
        public void OnInit(RoleViewer roleViewer)
        {
            crtRoleViewer = roleViewer;
            yAngle = ConfigData.GetInstance().cameraSet.camera_standard_y_angle;
            thisAnchor.position = GetCenterPosition();
            thisAnchor.forward = GetCenterForward();
            SetCameraPosition();
        }
        #endregion

        #region 公共接口
        /// <summary>
        /// Shifts the anchor directly; the next anchor update eases it back toward the role, or
        /// snaps it in ranking-season fights.
        /// </summary>
        public void Move(Vector3 offset)
        {
            thisAnchor.position += offset;
        }

        /// <summary>
        /// Uses the character's transform while the collection is porting, and the viewer's ground
        /// point otherwise.
        /// </summary>
        private Vector3 GetCenterPosition()
        {
            if (crtRoleViewer.collectionViewer.thisRoleCollection.isPorting)
            {
                return crtRoleViewer.character.thisTransform.position;
            }
            else
            {
                return crtRoleViewer.groundPoint;
            }
        }
        private Vector3 GetCenterForward()
        {
            return crtRoleViewer.role.GetForward();
        }
        /// <summary>
        /// Each call reads huntRoleViewer again, including its config writes.
        /// </summary>
        private Vector3 GetHuntPosition()
        {
            return huntRoleViewer.groundPoint;
        }
        private Vector3 GetHuntForward()
        {
            return huntRoleViewer.role.GetForward();
        }
        /// <summary>
        /// Places the camera on a sphere around the anchor; with distance 12, xAngle 30 and yAngle
        /// 0, altitude is 6 and path about 10.39, giving local position (0, 6 + yOffsetOfHero,
        /// -10.39), behind and above the anchor.
        /// </summary>
        public void SetCameraPosition()
        {
            Vector3 centerPosition = thisAnchor.position;//旋转中心坐标
            float altitude = distance * Mathf.Sin(Mathf.Deg2Rad * xAngle);//高度
            float path = distance * Mathf.Cos(Mathf.Deg2Rad * xAngle);//xz平面距离
            float xOffset = -path * Mathf.Sin(Mathf.Deg2Rad * yAngle);
            float zOffset = -path * Mathf.Cos(Mathf.Deg2Rad * yAngle);
            thisTransform.localPosition = new Vector3(xOffset, altitude + yOffsetOfHero, zOffset);
            // Rotation reuses the same pitch and yaw, so the camera looks back along the offset
            // line toward the raised center.
            thisTransform.localEulerAngles = new Vector3(xAngle, yAngle, 0);
        }
        private bool IsCameraValidate()
        {
            return enableCamera && crtRoleViewer != null;
        }
        /// <summary>
        /// Empty hook; dragging is driven only by OnChangeAngleUpate and OnChanageAngleEnd.
        /// </summary>
        public void OnChangeAngleStart()
        {
        }
        /// <summary>
        /// 修改角度
        /// </summary>
        /// <param name="deltaPos">鼠标滑动的偏移值</param>
        public void OnChangeAngleUpate(Vector2 deltaPos)
        {
            if (closeUpHero)
            {
                return;
            }
            // Stored for OnManuallyUpdating, which consumes and clears it on the next camera
            // update, so drag input must be fed each frame.
            deltaSrceenPos = deltaPos;
            clickTimes = -1;
        }
        public void OnChanageAngleEnd()
        {
            if (closeUpHero)
            {
                return;
            }
            // A drag leaves the counter at -1, so its end brings it to 0; two taps with no drag
            // between then reach 2 and trigger the reset.
            clickTimes++;
            if (clickTimes >= 2)
            {
                clickTimes = 0;
                ResetCameraForward();
            }

        }

        /// <summary>
        /// 重置镜头朝向
        /// </summary>
        private void OnResetingCameraForward(float deltaTime)
        {
            // Close-up cancels any pending reset so both do not drive yAngle.
            if (closeUpHero)
            {
                resettingForward = false;
                return;
            }
            if (resettingForward)
            {
                // Within 1 degree of the target, or about 359 degrees apart after wrapping, the
                // reset counts as finished.
                if (Mathf.Abs(yAngle - resettingTarget) > 1 && Mathf.Abs(yAngle - resettingTarget) < 359)
                {
                    yAngle = Mathf.LerpAngle(yAngle, resettingTarget, deltaTime * ConfigData.GetInstance().cameraSet.camera_reset_speed_scale);
                }
                else
                {
                    // Wraps the yaw into [-180, 180); for example 190 becomes -170.
                    yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;
                    resettingForward = false;
                }
            }
        }
        /// <summary>
        /// 重置镜头朝向
        /// </summary>
        public void ResetCameraForward()
        {
            // Refuses while in close-up, while a reset is already running, or while drag momentum
            // is still turning the camera.
            if (closeUpHero)
            {
                resettingForward = false;
                return;
            }
            if (resettingForward)
            {
                return;
            }
            if (changingAngleManually)
            {
                return;
            }
            // Signed angle from the camera's flattened forward to the role's forward, as returned
            // by the AnglePN180 helper.
            float delta = thisTransform.forward.ZeroY().AnglePN180(GetCenterForward());
            // Differences below the configured border are ignored so a tiny mismatch does not
            // start a reset.
            if (Mathf.Abs(delta) < ConfigData.GetInstance().cameraSet.camera_reset_anlge_border)
            {
                return;
            }
            resettingForward = true;
            // The target is relative to the current yaw; OnResetingCameraForward eases toward it
            // each frame.
            resettingTarget = yAngle + delta;
        }
        /// <summary>
        /// 镜头手动重置
        /// </summary>
        private bool OnManuallyUpdating(float deltaTime)
        {
            // A running reset takes priority, and the pending drag delta stays stored until the
            // reset finishes.
            if (resettingForward)
            {
                return false;
            }

            //根据手势增量和最大值最小值来确定最终的增量
            float worldDelta = deltaSrceenPos.magnitude;
            // Drags at or below the epsilon count as zero; larger ones map to minDelta plus the
            // size capped at maxDelta, so with 0 and 6 a drag of 10 yields 6.
            if (worldDelta > ConfigData.GetInstance().cameraSet.camera_manual_epsilon)
            {
                worldDelta = minDelta + Mathf.Clamp(worldDelta, 0, maxDelta);
            }
            else
            {
                worldDelta = 0;
            }
            //让最终增量值经过线性插值过度一下
            float speedMag = rotateSpeed.magnitude;
            //让增量值调整方式不同 多操作几次可以体验一下区别
            float rotateFactor = speedMag < worldDelta ? rotateUpFactor : rotateDownFactor;
            // Speed rises with rotateUpFactor when the drag is stronger than the current speed and
            // falls with rotateDownFactor otherwise, giving a quick spin-up and a slower coast.
            float newSpeedMag = Mathf.Lerp(speedMag, worldDelta, deltaTime * rotateFactor);
            // Snapping tiny speeds to zero lets the momentum actually end and the method return
            // false.
            if (newSpeedMag < ConfigData.GetInstance().cameraSet.camera_manual_epsilon)
            {
                newSpeedMag = 0;
            }
            //根据鼠标方向和增量值确定滑动矢量
            Vector3 dir = (rotateSpeed + deltaSrceenPos).normalized;
            // Direction blends the old momentum with the new drag; with both zero the normalized
            // vector is zero and rotation stops.
            rotateSpeed = dir * newSpeedMag;
            //x方向滑动是改变的yAngle（正确注意一下滑动是来改变哪个视角）
            float newYAngle = yAngle + rotateSpeed.x * rotateFactor01;
            // Horizontal momentum turns the yaw: the target is wrapped into [-180, 180) before
            // LerpAngle eases toward it at rotateFactor02 per second.
            newYAngle = Mathf.Repeat(newYAngle + 180, 360) - 180;
            yAngle = Mathf.LerpAngle(yAngle, newYAngle, deltaTime * rotateFactor02);
            yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;
            //y方向的滑动改变的是xAngle
            float newXAngle = xAngle - rotateSpeed.y * rotateFactor01;
            // Vertical momentum turns the pitch in the opposite sense of the drag's y component,
            // wrapped the same way.
            newXAngle = Mathf.Repeat(newXAngle + 180, 360) - 180;
            xAngle = Mathf.LerpAngle(xAngle, newXAngle, deltaTime * rotateFactor02);
            // Wrapping again keeps the pitch in [-180, 180) before the following clamp bounds it
            // to angleChanageVRange, 3 to 45 degrees with the inspector defaults.
            xAngle = Mathf.Repeat(xAngle + 180, 360) - 180;
            //值会有范围的限制
            xAngle = Mathf.Clamp(xAngle, angleChanageVRange.x, angleChanageVRange.y);
            //清空增量
            deltaSrceenPos = Vector2.zero;
            //确定摄像机下一帧是否还会自己转动
            return speedMag > 0 && newSpeedMag > 0;
        }
        public void OnUpdate(float deltaTime)
        {
            // Caps the step so a long frame cannot make the lerps and SmoothDamps overshoot.
            deltaTime = Mathf.Min(deltaTime, ConfigData.GetInstance().cameraSet.camera_max_delta_time);
            if (!IsCameraValidate())
            {
                return;
            }

            // The pose is rebuilt from the previous frame's parameters first, then the anchor and
            // angles advance, and shake is added last; because the next frame rebuilds the local
            // position, shake offsets never accumulate.
            SetCameraPosition();
            DoAnchorUpdate(deltaTime);
            DoCameraParamUpdate(deltaTime);
            ShakeUpdate(deltaTime);
            // Collision distance limits are updated only while the fight state machine reports
            // fighting.
            if (PkLogicManager.GetInstance().stateMachine.IsPkFighting())
            {
                AvoidCollision();
            }

            //音效监听物体
            if (crtRoleViewer != null)
            {
                // Moves the AudioManager instance to the followed role so sound is heard from the
                // role, not from the camera.
                AudioManager.Instance.transform.position = GetCenterPosition();
            }
        }

        /// <summary>
        /// Casts five rays from the raised anchor, toward the camera and the four corners of its
        /// near plane; if none hit, the standard distance limits return, otherwise the maximum
        /// shrinks toward the nearest hit.
        /// </summary>
        private void AvoidCollision()
        {
            // Shared through ref so the five casts leave the smallest hit distance.
            float closest = float.MaxValue;
            bool center = AvoidCollision(this.transform.position, ref closest);
            bool lb = AvoidCollision(thisCamera.ScreenToWorldPoint(new Vector3(0, 0, thisCamera.nearClipPlane)), ref closest);
            bool lu = AvoidCollision(thisCamera.ScreenToWorldPoint(new Vector3(0, Screen.height, thisCamera.nearClipPlane)), ref closest);
            bool rb = AvoidCollision(thisCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0, thisCamera.nearClipPlane)), ref closest);
            bool ru = AvoidCollision(thisCamera.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, thisCamera.nearClipPlane)), ref closest);
            if (center && lb && lu && rb && ru)
            {
                currentMinDistance = standardMinDistance;
                currentMaxDistance = standardMaxDistance;
            }
            else
            {
                // With a hit at 6, a scale of 0.8 and a minimum gap of 2 over a minimum of 1, the
                // maximum becomes max(3, 4.8) = 4.8, which the follow update then clamps the
                // distance to.
                currentMinDistance = Mathf.Min(currentMinDistance, standardMinDistance);
                currentMaxDistance = Mathf.Max(
                    currentMinDistance + ConfigData.GetInstance().cameraSet.camera_fast_avoid_wall_min_dis,
                    closest * ConfigData.GetInstance().cameraSet.camera_fast_avoid_wall_min_sca);
            }
        }
        /// <summary>
        /// Returns true when the ray reaches standardMaxDistance without hitting, false on a hit,
        /// lowering closest to the hit distance if it is nearer.
        /// </summary>
        private bool AvoidCollision(Vector3 point, ref float closest)
        {
            RaycastHit hit;
            Vector3 anchor = thisAnchor.position;
            // Rays start at the anchor raised to the hero offset height, and the hit distance is
            // measured from that same origin.
            anchor.y = anchor.y + yOffsetOfHero;
            Vector3 dir = (point - anchor).normalized;
            // Only the Default and Map layers block the camera.
            LayerMask layer = (1 << LayerMask.NameToLayer("Default")) | (1 << LayerMask.NameToLayer("Map"));
            if (Physics.Raycast(anchor, dir, out hit, standardMaxDistance, layer.value))
            {
                float dis = (hit.point - anchor).magnitude;
                if (dis < closest)
                {
                    closest = dis;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// 做正常情况下的镜头参数的改变的方式
        /// </summary>
        private void DoCameraParamUpdate(float deltaTime)
        {
            // Exceptions are logged and swallowed so a failure in one frame does not stop the rest
            // of OnUpdate.
            try
            {
                // Close-up mode owns the angles and distance, clears the drag flag and skips every
                // other angle update.
                if (closeUpHero)
                {
                    changingAngleManually = false;
                    closeUpTimer += deltaTime;
                    // Uses plain Lerp on yaw, so it is eased without angle wrapping until within 1
                    // degree of the target.
                    if (Mathf.Abs(yAngle - resettingTarget) > 1 && Mathf.Abs(yAngle - resettingTarget) < 359)
                    {
                        yAngle = Mathf.Lerp(yAngle, resettingTarget, deltaTime * alpha);
                        distance = Mathf.Lerp(distance, standardDistance, deltaTime * alpha);
                        yOffsetOfHero = Mathf.Lerp(yOffsetOfHero, standardOffset, deltaTime * alpha);
                    }
                    else
                    {
                        yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;
                    }

                    // The callback fires once, on the first frame the timer passes actionTime.
                    if (closeUpTimer > closeUpActionTime && closeUpActionDone == false)
                    {
                        closeUpActionDone = true;
                        closeUpAction();
                    }
                    // After heroHideTime the followed character's object is deactivated on every
                    // remaining close-up frame.
                    if (closeUpTimer > closeUpHeroHideTime)
                    {
                        crtRoleViewer.character.gameObject.SetActive(false);
                    }
                    //闭合模式不往下更新
                    return;
                }
                // Reset runs before the drag update so that an active reset makes
                // OnManuallyUpdating return false this frame.
                OnResetingCameraForward(deltaTime);
                changingAngleManually = OnManuallyUpdating(deltaTime);
                // Hunting is chosen each frame from the current target, so follow and hunting can
                // switch frame to frame.
                huntingMode = IsHuntingMode();
                if (huntingMode)
                {
                    DoHuntingParamUpdate(deltaTime, changingAngleManually || resettingForward);
                }
                else
                {
                    DoFollowParamUpdate(deltaTime, changingAngleManually || resettingForward);
                }
            }
            catch (System.Exception ex)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("DoCameraParamUpdate|" + deltaTime + "|出错|at|" + Time.realtimeSinceStartup + "|ex=" + ex);
                Debug.LogException(ex);
            }
        }
        /// <summary>
        /// Normal follow: eases height and distance toward the standard values, auto-turns the yaw
        /// while walking, and eases pitch back after skills.
        /// </summary>
        private void DoFollowParamUpdate(float deltaTime, bool isManuallyUpdating)
        {
            // Height offset eases at one unit of lerp factor per second, about 2% of the gap per
            // frame at 50 fps.
            yOffsetOfHero = Mathf.Lerp(yOffsetOfHero, standardOffset, deltaTime);
            float newDis = standardDistance;

            // The collision bounds from AvoidCollision can override the standard distance here.
            newDis = Mathf.Clamp(newDis, currentMinDistance, currentMaxDistance);

            if (crtRoleViewer == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("DoFollowParamUpdate|" + deltaTime + "isManuallyUpdating=" + isManuallyUpdating + "|出错|at|" + Time.realtimeSinceStartup + "|player==null");
                return;
            }

            //距离：站在较陡的地面上时直接使用目标距离
            Transform groundTransform = ViewUtils.DetectGroundTransfrom(crtRoleViewer.role.GetPosition());
            // Distance changes only when ground is found under the role; with no ground the old
            // distance remains.
            if (groundTransform != null)
            {
                Vector3 groundUp = groundTransform.eulerAngles;
                // If the ground's x or z Euler angle exceeds the stair threshold the distance
                // snaps to its target, otherwise it eases at the configured rate.
                if (ConfigData.GetInstance().cameraSet.camera_stair_judge < Mathf.Abs(groundUp.x) || ConfigData.GetInstance().cameraSet.camera_stair_judge < Mathf.Abs(groundUp.z))
                {
                    distance = newDis;
                }
                else
                {
                    distance = Mathf.Lerp(distance, newDis, deltaTime * ConfigData.GetInstance().cameraSet.camera_fast_avoid_wall_factor);
                }
            }

            //朝向
            if (isManuallyUpdating)
            {
                // Manual dragging cancels the pitch return so it does not fight the player.
                rebackXAngle = false;
            }
            else
            {
                //当前状态为skilling的时候，返回原始的视角X值
                if (crtRoleState == BLCameraRoleState.Skilling)
                {
                    // Once set by a skill, the pitch keeps easing back to standardXAngle on later
                    // frames until a drag clears it.
                    rebackXAngle = true;
                }

                // Signed yaw gap from the camera's forward to the role's forward; only gaps within
                // the configured band trigger auto-turning.
                float delta = GetCenterForward().AnglePN180(thisTransform.forward);
                float deltaABs = Mathf.Abs(delta);
                if (ConfigData.GetInstance().cameraSet.camera_common_rotate_x <= deltaABs && deltaABs < ConfigData.GetInstance().cameraSet.camera_common_rotate_y)
                {
                    // Auto-turn accelerates only while walking; idling or out-of-band gaps decay
                    // the existing turn rate instead.
                    if (crtRoleState == BLCameraRoleState.Walking)
                    {
                        OnRotate(deltaTime, delta);
                    }
                    else
                    {
                        OnStopRatate(deltaTime, delta);
                    }
                }
                else
                {
                    OnStopRatate(deltaTime, delta);
                }
                // Applies the per-frame yaw step even while it is decaying, so the camera coasts
                // to a stop.
                yAngle = yAngle + yAngleDelta;
            }

            //视野旋转-如果自动旋转和手动旋转，都会影响到xAngle的变化，但实际表现来说，无所谓，只会有一个采纳值
            if (rebackXAngle)
            {
                // LerpAngle takes the shorter way around when easing the pitch.
                xAngle = Mathf.LerpAngle(xAngle, standardXAngle, deltaTime * ConfigData.GetInstance().cameraSet.camera_rotate_back_lerp_sacle);
            }
        }
        /// <summary>
        /// Accelerates the yaw rate toward the role's facing, capped at yAngleMaxSpeed degrees per
        /// second; zero deltaTime is skipped to avoid dividing by zero.
        /// </summary>
        private void OnRotate(float deltaTime, float angle)
        {
            if (0 < deltaTime)
            {
                // The sign is the opposite of the gap's sign, so the turn reduces the gap.
                float sign = -Mathf.Sign(angle);
                float angleDeltaSpeed = yAngleDelta / deltaTime;
                // A step of 0.1 at deltaTime 0.02 is 5 degrees per second; adding an enlarge value
                // of 2 gives 7, under a cap of 17, so the new step is 0.14.
                angleDeltaSpeed = Mathf.Clamp(angleDeltaSpeed + sign * ConfigData.GetInstance().cameraSet.camera_rotate_speed_enlarge, -yAngleMaxSpeed, yAngleMaxSpeed);
                yAngleDelta = angleDeltaSpeed * deltaTime;
            }
        }
        /// <summary>
        /// Decays the yaw step toward zero at the configured rate; the angle argument is unused
        /// here.
        /// </summary>
        private void OnStopRatate(float deltaTime, float angle)
        {
            yAngleDelta = Mathf.Lerp(yAngleDelta, 0, deltaTime * ConfigData.GetInstance().cameraSet.camera_stop_rotate_lerp_scale);
        }
        private void SetPlayerMotionState()
        {
            preRoleState = crtRoleState;
            // Checks run in this order, so idling wins over running and running over attacks; any
            // state not matched falls into Skilled.
            if (crtRoleViewer.role.stateMachine.IsIdling())
            {
                crtRoleState = BLCameraRoleState.Idling;
            }
            else if (crtRoleViewer.role.stateMachine.IsRunning())
            {
                crtRoleState = BLCameraRoleState.Walking;
            }
            else if (crtRoleViewer.role.stateMachine.IsAttacking() || crtRoleViewer.role.stateMachine.IsSkilling() || crtRoleViewer.role.stateMachine.IsFangun())
            {
                crtRoleState = BLCameraRoleState.Skilling;
            }
            else
            {
                crtRoleState = BLCameraRoleState.Skilled;
            }
        }
        /// <summary>
        /// When the role stops, the anchor target starts one forward vector ahead of the role and
        /// slides back onto it over defollowDelayTimeFactor seconds.
        /// </summary>
        private void OnPlayerIdling(float deltaTime)
        {
            Vector3 centrePos = GetCenterPosition();
            Vector3 centreForward = GetCenterForward();
            //反跟随 从有走路的状态变为站着的状态
            defollowTimer += deltaTime;
            // With a factor of 1, after 0.5 seconds the lead is half the forward vector and after
            // 1 second it is zero.
            float _oPos = Mathf.Max(1 - defollowTimer / defollowDelayTimeFactor, 0);
            Vector3 newTargetXZPos = Vector3.SmoothDamp(thisAnchor.position, centrePos + centreForward * _oPos, ref idlingSmoothVelocity, idlingSmoothTime, float.MaxValue, deltaTime);
            // Only the horizontal position is smoothed; height is copied so the anchor never lags
            // on slopes or jumps.
            newTargetXZPos.y = centrePos.y;
            thisAnchor.position = newTargetXZPos;
        }
        private void OnPlayerWalking(float deltaTime)
        {
            Vector3 centrePos = GetCenterPosition();
            Vector3 centreForward = GetCenterForward();
            //跟随 从站着正常的动作状态变为往前走的状态
            followTimer += deltaTime;
            // Smooth time starts at 0.7 and falls toward walkingSmoothTime, so the camera tightens
            // as walking continues; with a factor of 1 and 0.12 it is 0.4 after 0.3 seconds and
            // hits 0.12 after 0.58 seconds.
            float cTime = Mathf.Max(0.7f - followTimer / followDelayTimeFactor, walkingSmoothTime);
            Vector3 newTargetXZPos = Vector3.SmoothDamp(thisAnchor.position, centrePos, ref walkingSmoothVelocity, cTime, float.MaxValue, deltaTime);
            newTargetXZPos.y = centrePos.y;
            thisAnchor.position = newTargetXZPos;
        }
        /// <summary>
        /// During attacks, skills and rolls the anchor follows with its own smooth time; the
        /// forward read here does not affect the result.
        /// </summary>
        private void OnPlayerSkilling(float deltaTime)
        {
            Vector3 centrePos = GetCenterPosition();
            Vector3 centreForward = GetCenterForward();
            //跟随-技能的瞬间跟随角色
            Vector3 newTargetXZPos = Vector3.SmoothDamp(thisAnchor.position, centrePos, ref skillingSmoothVelocity, skillingSmoothTime, float.MaxValue, deltaTime);
            newTargetXZPos.y = centrePos.y;
            thisAnchor.position = newTargetXZPos;
        }
        /// <summary>
        /// Fallback follow for states that are neither idle, running nor attacking.
        /// </summary>
        private void OnPlayerSkilled(float deltaTime)
        {
            Vector3 centrePos = GetCenterPosition();
            Vector3 centreForward = GetCenterForward();
            Vector3 newTargetXZPos = Vector3.SmoothDamp(thisAnchor.position, centrePos, ref skilledSmoothVelocity, skilledSmoothTime, float.MaxValue, deltaTime);
            newTargetXZPos.y = centrePos.y;
            thisAnchor.position = newTargetXZPos;
        }
        private void OnPlayerMotionStateChanged()
        {
            // Timers and velocities are cleared on a state change so the new follow style starts
            // fresh.
            followTimer = 0;
            defollowTimer = 0;
            idlingSmoothVelocity = Vector3.zero;
            walkingSmoothVelocity = Vector3.zero;
            skillingSmoothVelocity = Vector3.zero;
            skilledSmoothVelocity = Vector3.zero;
        }
        /// <summary>
        /// 锚点角色运动状态更新跟随方式
        /// </summary>
        private void DoAnchorUpdate(float deltaTime)
        {
            // Ranking-season fights pin the anchor to the role with no smoothing or state
            // tracking.
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON)
            {
                thisAnchor.position = GetCenterPosition();
                return;
            }

            // Classifies first so a state change clears timers and velocities before the new
            // state's follow runs.
            SetPlayerMotionState();
            if (preRoleState != crtRoleState)
            {
                OnPlayerMotionStateChanged();
            }
            switch (crtRoleState)
            {
                case BLCameraRoleState.Idling:
                    OnPlayerIdling(deltaTime);
                    break;
                case BLCameraRoleState.Walking:
                    OnPlayerWalking(deltaTime);
                    break;
                case BLCameraRoleState.Skilling:
                    OnPlayerSkilling(deltaTime);
                    break;
                case BLCameraRoleState.Skilled:
                    OnPlayerSkilled(deltaTime);
                    break;
                // Reached only if the state holds a value outside the four known states.
                default:
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("不应该走到这里，肯定有参数填错了| crtRoleState=" + crtRoleState);
                    break;
            }
        }
        #endregion

        #region 狩猎
        /// <summary>
        /// Picks which per-level hunting values apply from the target's height; on a missing curve
        /// set or target it logs and keeps the previous index.
        /// </summary>
        private void SetHuntingCurveIndex()
        {
            if (huntingDistanceCurves == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("SetHuntingCurveIndex|出错|huntingDistanceCurves=" + huntingDistanceCurves);
                return;
            }
            if (huntRoleViewer == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("SetHuntingCurveIndex|出错|enemyPlayer=" + huntRoleViewer);
                return;
            }
            // If the height exceeds every level the index stays 1; with levels 2, 5 and 10 a
            // height of 4 gives index 1 and a height of 1 gives 0.
            huntingCurvesIndex = 1;
            currentMonsterHeight = huntRoleViewer.role.GetHeight();
            for (int i = 0; i < monsterHeightLevel.Length; i++)
            {
                if (currentMonsterHeight <= monsterHeightLevel[i])
                {
                    huntingCurvesIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Hunting applies only when a target exists and it is not the viewer being followed.
        /// </summary>
        private bool IsHuntingMode()
        {
            return huntRoleViewer != null && crtRoleViewer != huntRoleViewer;
        }

        /// <summary>
        /// 狩猎模式下的参数调整更新
        /// </summary>
        private void DoHuntingParamUpdate(float deltaTime, bool isManuallyUpdating)
        {
            // Hunting mode keeps the target in view: distance and height behave like follow, while
            // the yaw turns toward the target at a speed set by how far off-center it sits on
            // screen.
            Vector3 hPos = GetHuntPosition();
            Vector3 aPos = GetCenterPosition();
            // Direction to the target flattened to the ground plane, so height differences do not
            // affect the yaw.
            Vector3 fromHeroToEnemy = (hPos - aPos).ZeroY();
            currenHuntingDistance = Mathf.Clamp(fromHeroToEnemy.magnitude, 0, huntingValidateDistance);
            float newDis = standardDistance;
            newDis = Mathf.Clamp(newDis, currentMinDistance, currentMaxDistance);

            Transform groundTransform = ViewUtils.DetectGroundTransfrom(aPos);
            if (groundTransform != null)
            {
                Vector3 groundUp = groundTransform.eulerAngles;
                if (ConfigData.GetInstance().cameraSet.camera_stair_judge < Mathf.Abs(groundUp.x) || ConfigData.GetInstance().cameraSet.camera_stair_judge < Mathf.Abs(groundUp.z))
                {
                    distance = newDis;
                }
                else
                {
                    distance = Mathf.Lerp(distance, newDis, deltaTime * ConfigData.GetInstance().cameraSet.camera_fast_avoid_wall_factor);
                }
            }
            // The level index is refreshed before it is used to pick the height offset and, later,
            // the pitch.
            SetHuntingCurveIndex();
            yOffsetOfHero = Mathf.Lerp(yOffsetOfHero, huntingHeightOffsetOfCenter[huntingCurvesIndex], deltaTime);

            // Dragging counts as seeing the target, so the delay before an automatic swing-back
            // restarts when the drag ends.
            if (isManuallyUpdating)
            {
                //手动调整角度中
                lastLostViewTime = ViewTime.GetCurrent().time;
                robacking = false;
            }
            else
            {
                // Viewport x runs 0 to 1 across the screen and z is the depth in front of the
                // camera.
                Vector3 viewPos = thisCamera.WorldToViewportPoint(hPos);
                float viewDelta = viewPos.x - 0.5f;
                float viewDeltaAbs = Mathf.Abs(viewDelta);
                float minZDis = newDis;
                // Mecha targets count as visible at any positive depth; other targets must be at
                // least the camera distance in front.
                if (huntRoleViewer.role.GetRoleType() == RoleType.Mecha)
                {
                    minZDis = 0;
                }
                // The target counts as lost when too shallow in depth, off the left or right edge,
                // or while a swing-back is running.
                if (viewPos.z < minZDis || viewDeltaAbs > 0.5f || robacking)
                {
                    //未看到
                    if (ViewTime.GetCurrent().time - lastLostViewTime <= huntingRotateDelay)
                    {

                        // Within the delay after last seeing the target, the turn factor decays by
                        // deltaTime per second, so the yaw keeps creeping toward the target more
                        // and more slowly.
                        smoothYAnlgeFactor = Mathf.Max(smoothYAnlgeFactor - deltaTime, 0f);
                        //回正
                        Vector3 vFrom = thisTransform.forward;
                        vFrom.y = 0f;
                        //计算角度差
                        float angle = Vector3.Angle(vFrom, fromHeroToEnemy);
                        //旋转正负
                        Vector3 cross = Vector3.Cross(vFrom, fromHeroToEnemy);
                        // A positive cross product y means the target lies to the right; the sign
                        // flip makes the subtraction below increase yaw toward it.
                        if (cross.y > 0f)
                            angle = -angle;

                        // For factors under 1 this raises the factor to the power
                        // huntingAngleSpeedFactor + 1; a factor of 0.5 with speed factor 2 becomes
                        // 0.125, so small offsets turn gently.
                        float _sf = smoothYAnlgeFactor;
                        if (smoothYAnlgeFactor < 1f)
                        {
                            for (int i = 0; i < huntingAngleSpeedFactor; ++i)
                            {
                                _sf *= smoothYAnlgeFactor;
                            }
                        }
                        yAngle = yAngle - angle * deltaTime * _sf;
                        yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;
                    }
                    else
                    {
                        // After the delay, the yaw is smoothly driven toward the target with a
                        // configured angle trim, and the pitch toward the level's hunting pitch.
                        robacking = true;
                        //	设置一个抛物线回原来正常的角色状态下的视角位置
                        Vector3 vFrom = thisTransform.forward;
                        vFrom.y = 0f;

                        float angle = Vector3.Angle(vFrom, fromHeroToEnemy);
                        angle = angle - ConfigData.GetInstance().cameraSet.camera_hunt_back_angle_modify;
                        // Within 1 degree the swing-back ends and the method returns, skipping the
                        // pitch update for this frame.
                        if (Mathf.Abs(angle) < 1.0f)
                        {
                            robacking = false;
                            return;
                        }
                        Vector3 cross = Vector3.Cross(vFrom, fromHeroToEnemy);
                        if (cross.y > 0f)
                            angle = -angle;

                        // Target yaw is wrapped into [-180, 180) before SmoothDampAngle.
                        float targetYAngle = yAngle - angle;
                        targetYAngle = Mathf.Repeat(targetYAngle + 180, 360) - 180;
                        yAngle = Mathf.SmoothDampAngle(yAngle, targetYAngle, ref smoothYAnlgeVelocity, ConfigData.GetInstance().cameraSet.camera_hunt_y_angle_smooth_time, float.MaxValue, deltaTime);
                        yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;
                        xAngle = Mathf.SmoothDampAngle(xAngle, huntingXAngle[huntingCurvesIndex], ref smoothXAnlgeVelocity, ConfigData.GetInstance().cameraSet.camera_hunt_x_angle_smooth_time, float.MaxValue, deltaTime);
                    }
                }
                else
                {
                    // Seeing the target restarts the delay measured by the lost-view branch.
                    lastLostViewTime = ViewTime.GetCurrent().time;
                    // While idling and inside the configured border the turn factor only decays,
                    // so the camera settles; past the border, or in any other state, it jumps to
                    // the offset ratio.
                    if (crtRoleState == BLCameraRoleState.Idling)
                    {
                        if ((viewDeltaAbs / ConfigData.GetInstance().cameraSet.camera_hunt_screen_border_percent) < 1f)
                        {
                            smoothYAnlgeFactor = Mathf.Max(smoothYAnlgeFactor - deltaTime, 0f);
                        }
                        else
                        {
                            // With a border of 0.25 and the target at viewport x 0.8, the ratio is
                            // 0.3 / 0.25 = 1.2, so the yaw turns by 1.2 times the angle gap per
                            // second.
                            smoothYAnlgeFactor = (viewDeltaAbs / ConfigData.GetInstance().cameraSet.camera_hunt_screen_border_percent);
                        }
                    }
                    else
                    {
                        smoothYAnlgeFactor = (viewDeltaAbs / ConfigData.GetInstance().cameraSet.camera_hunt_screen_border_percent);
                    }
                    Vector3 vFrom = thisTransform.forward;
                    vFrom.y = 0f;
                    //计算角度差
                    float angle = Vector3.Angle(vFrom, fromHeroToEnemy);
                    //旋转正负
                    Vector3 cross = Vector3.Cross(vFrom, fromHeroToEnemy);
                    if (cross.y > 0f)
                        angle = -angle;

                    float _sf = smoothYAnlgeFactor;
                    if (smoothYAnlgeFactor < 1f)
                    {
                        for (int i = 0; i < huntingAngleSpeedFactor; ++i)
                        {
                            _sf *= smoothYAnlgeFactor;
                        }
                    }
                    yAngle = yAngle - angle * deltaTime * _sf;
                    yAngle = Mathf.Repeat(yAngle + 180, 360) - 180;
                }
            }
        }
        #endregion

        #region 镜头胜利动作完成回调
        /// <summary>
        /// No camera motion is played; the callback, if given, runs immediately.
        /// </summary>
        public void ShowHeroWinForPk(System.Action OnCompleted = null)
        {
            if (OnCompleted != null)
            {
                OnCompleted();
            }
        }
        #endregion

        #region 抖屏
        /// <summary>
        /// Uses curve shaking when all three curves are present, and the decaying cosine wave
        /// otherwise.
        /// </summary>
        public void ShakeUpdate(float deltaTime)
        {
            if (isShakeMe)
            {
                if (shakeCurveX != null && shakeCurveY != null && shakeCurveZ != null)
                {
                    ShakeByCurve(deltaTime);
                }
                else
                {
                    ShakeByMath(deltaTime);
                }
            }
        }
        /// <summary>
        /// 震动
        /// </summary>
        /// <param name="duration">震动持续时间</param>
        /// <param name="power">左右拉动幅度</param>
        public void ShakeMe(float duration, float power)
        {
            // Curve-based shake of the given duration and power; the direction vector used by the
            // wave shake is left as it was.
            isShakeMe = true;
            shakeCurveTime = duration;
            shakeCurvePower = power;
            shakeCurveTimer = shakeCurveTime;
        }
        /// <summary>
        /// 震动
        /// </summary>
        public void ShakeMe()
        {
            // Uses the config-loaded duration and direction; power is left as it was.
            isShakeMe = true;
            shakeCurveTime = fTime;
            shakeCurveTimer = fTime;
            m_vShakeDir = dir;
        }
        /// <summary>
        /// 震动
        /// </summary>
        public void ShakeMe(float fTime, Vector3 dir)
        {
            // The parameters shadow the fields of the same names, so the stored defaults stay
            // unchanged.
            isShakeMe = true;
            shakeCurveTime = fTime;
            shakeCurveTimer = fTime;
            m_vShakeDir = dir;
        }
        /// <summary>
        /// 震动
        /// </summary>
        public void ShakeByMath(float deltaTime)
        {
            Vector3 vOffset = Vector3.zero;
            // Runs only while time remains and the remaining time does not exceed the duration;
            // otherwise the shake ends.
            if (shakeCurveTimer > 0.0f && shakeCurveTime >= shakeCurveTimer)
            {
                shakeCurveTimer -= deltaTime;

                // Fraction of time left, from 1 down to 0 as the timer counts down.
                float faTime = (shakeCurveTimer / shakeCurveTime);
                if (faTime > 0)
                {
                    // Amplitude grows as time runs out while the cosine makes three full cycles;
                    // at fraction 0.5 the factor is 0.5 × cos(3π) = -0.5.
                    float sin = (1 - faTime) * Mathf.Cos(faTime * 6 * Mathf.PI);

                    vOffset = m_vShakeDir * sin;
                    thisTransform.localPosition = thisTransform.localPosition + vOffset;
                }
            }
            else
            {
                isShakeMe = false;
            }
        }

        public void ShakeByCurve(float deltaTime)
        {
            if (shakeCurveTimer >= 0.0f && shakeCurveTime > 0)
            {
                // The curves are sampled before the countdown, so the first frame reads them at 1
                // and the last near 0.
                float faTime = (shakeCurveTimer / shakeCurveTime);//1 -> 0
                Vector3 vecOffset = Vector3.zero;
                vecOffset.x = shakeCurveX.Evaluate(faTime) * shakeCurvePower;
                vecOffset.y = shakeCurveY.Evaluate(faTime) * shakeCurvePower;
                vecOffset.z = shakeCurveZ.Evaluate(faTime) * shakeCurvePower;
                thisTransform.localPosition += vecOffset;
                // The shake ends on the first update after the timer goes negative.
                shakeCurveTimer -= deltaTime;
            }
            else
            {
                isShakeMe = false;
            }
        }
        #endregion

        #region 音效监听物体
        /// <summary>
        /// Creates a separate object carrying an AudioListener; OnUpdate does not move this object.
        /// </summary>
        public void InitAudioListenerObj()
        {
            audiolistenerObj = new GameObject("AudioListener");
            audiolistenerObj.AddComponent<AudioListener>();
        }
        #endregion

        #region UnityEditor相关
        /// <summary>
        /// Editor context-menu command that logs, for each hunting curve, its key count followed by
        /// every key's time, value and tangents, separated by semicolons.
        /// </summary>
        [ContextMenu("打印狩猎曲线信息")]
        void PrintHuntCurve()
        {
            System.Text.StringBuilder curveBuilder = new System.Text.StringBuilder();
            for (int index = 0; index < huntingDistanceCurves.Length; index++)
            {
                AnimationCurve c = huntingDistanceCurves[index];
                curveBuilder.Append(";" + c.keys.Length);
                for (int i = 0; i < c.keys.Length; i++)
                {
                    curveBuilder.Append(";" + c.keys[i].time
                        + ";" + c.keys[i].value
                        + ";" + c.keys[i].inTangent
                        + ";" + c.keys[i].outTangent);
                }
            }
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(curveBuilder.ToString());
        }
        /// <summary>
        /// Editor context-menu command that logs the three shake curves' keys; only the Y curve
        /// formats non-zero numbers with five decimals.
        /// </summary>
        [ContextMenu("打印震屏曲线信息")]
        void PrintShakeCurve()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            for (int i = 0; i < shakeCurveX.keys.Length; i++)
            {
                stringBuilder.Append(shakeCurveX.keys[i].time + ";"
                    + shakeCurveX.keys[i].value + ";"
                    + shakeCurveX.keys[i].inTangent + ";"
                    + shakeCurveX.keys[i].outTangent + ";");
            }
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(stringBuilder.Length);
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(stringBuilder.ToString());

            System.Text.StringBuilder stringBuilder2 = new System.Text.StringBuilder();
            for (int i = 0; i < shakeCurveY.keys.Length; i++)
            {
                // Zeros print as plain 0 while other values use five decimal places, keeping the
                // dump short.
                stringBuilder2.Append((shakeCurveY.keys[i].time == 0 ? shakeCurveY.keys[i].time.ToString() : shakeCurveY.keys[i].time.ToString("f5")) + ";"
                    + (shakeCurveY.keys[i].value == 0 ? shakeCurveY.keys[i].value.ToString() : shakeCurveY.keys[i].value.ToString("f5")) + ";"
                    + (shakeCurveY.keys[i].inTangent == 0 ? shakeCurveY.keys[i].inTangent.ToString() : shakeCurveY.keys[i].inTangent.ToString("f5")) + ";"
                    + (shakeCurveY.keys[i].outTangent == 0 ? shakeCurveY.keys[i].outTangent.ToString() : shakeCurveY.keys[i].outTangent.ToString("f5")) + ";");
            }
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(stringBuilder2.Length);
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(stringBuilder2.ToString());

            System.Text.StringBuilder stringBuilder3 = new System.Text.StringBuilder();
            for (int i = 0; i < shakeCurveZ.keys.Length; i++)
            {
                stringBuilder3.Append(shakeCurveZ.keys[i].time + ";"
                    + shakeCurveZ.keys[i].value + ";"
                    + shakeCurveZ.keys[i].inTangent + ";"
                    + shakeCurveZ.keys[i].outTangent + ";");
            }
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(stringBuilder3.ToString());

        }
        #endregion
    }
}
