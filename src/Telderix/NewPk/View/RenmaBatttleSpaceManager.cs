/*
 * Switches the view into a separate battle space while any registered role's RenmaZhaohuan passive
 * skill is enabled. OnStart loads the renma_skill scene additively and readies a skybox on the PK
 * camera. A coroutine then places level_02 at a fixed point and gives it a disabled downward
 * light. Each OnUpdate toggles the skybox and light when that state changes, and shifts the camera
 * by how far the current role moved since the last update of the other state. OnStart must run
 * before OnUpdate.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Telderix.NewPk.Core;
using UnityEngine.SceneManagement;

namespace Telderix.NewPk.View
{
	public class RenmaBatttleSpaceManager
	{
		List<Role> roles = new List<Role> ();
		private GameObject gzc;
		private Light light;

		/// <summary>
		/// Point the level_02 object is moved to; y sits 0.2 below 200.
		/// </summary>
		private Vector3 center = new Vector3 (200, 200 - 0.2f, 200);
		/// <summary>
		/// Current role position, recorded on each update where no registered skill is enabled;
		/// OnEnableSkyBox measures the camera shift from it.
		/// </summary>
		private Vector3 cached = Vector3.zero;
		/// <summary>
		/// Current role position, recorded on each update where a skill is enabled; OnDisableSkyBox
		/// measures the shift from it.
		/// </summary>
		private Vector3 cached1 = Vector3.zero;
		//相机
		private BLPKCamera blCamera;
		private Skybox skyBox;
		/// <summary>
		/// Culling mask taken in OnStart; any later different mask forces the skybox off in
		/// OnUpdate.
		/// </summary>
		private int defaultCullingMask;

		public RenmaBatttleSpaceManager ()
		{
		}

		public static RenmaBatttleSpaceManager GetInstance()
		{
			return PkViewManager.GetInstance().renmaBatttleSpaceManager;
		}

		/// <summary>
		/// 对此manager注册会产生效果的角色
		/// </summary>
		/// <param name="r">R.</param>
		public void AddRole(Role r)
		{
			this.roles.Add(r);
		}

		/// <summary>
		/// 在boss战斗开始时调用
		/// </summary>
		public void OnStart()
		{
			//非多线程加载
			net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.Add ("renma_skill", false);

			SceneManager.LoadScene("renma_skill", LoadSceneMode.Additive);

			blCamera = PkCameraManager.GetInstance().pkCameraComponent;
			Debug.LogError("---0|" + LogicTime.GetCurrent().frameCount);
			// Runs on the camera's MonoBehaviour because an additive LoadScene finishes in a later
			// frame, not inside the call.
			blCamera.StartCoroutine (ModifySceneShader("renma_skill"));

			defaultCullingMask = blCamera.thisCamera.cullingMask;
			skyBox = blCamera.gameObject.GetComponent<Skybox> ();
			// An existing Skybox is reused as it is; only a newly added one gets the battle-space
			// material and starts disabled.
			if (skyBox == null) {
				skyBox = blCamera.gameObject.AddComponent<Skybox> ();
				if (skyBox != null) {
					skyBox.material = Resources.Load<Material> ("Material/RanmaBattleSpaceSkyBox");
					skyBox.enabled = false;
				}
			}
		}

		IEnumerator ModifySceneShader(String sceneName)
		{
			int sceneCount = SceneManager.sceneCount;
			while (true) {
				for (int i = 0; i < sceneCount; i++)
				{
					UnityEngine.SceneManagement.Scene theScene = SceneManager.GetSceneAt (i);
					if (theScene.name == sceneName && theScene.isLoaded)
					{
						gzc = GameObject.Find ("level_02");
						if (gzc != null) {
							gzc.transform.position = center;
							GameObject dlight = new GameObject ("DirLight");
							light = dlight.AddComponent<Light> ();
							light.type = LightType.Directional;
							light.transform.SetParent (gzc.transform);
							light.transform.localPosition = Vector3.zero;
							light.transform.forward = Vector3.down;

							light.enabled = false;
						}
						yield break;
					}
				}
				yield return 1;
			}
		}

		public void OnUpdate(float deltaTime)
		{
			if (ShouldEnableSkyBox ()) {

				if (skyBox != null)
					if (!skyBox.enabled)
				{
					skyBox.enabled = true;
					this.OnEnableSkyBox ();
				}
			}
			else {
				if (skyBox != null)
				{
					// This branch also runs while the camera is disabled or its culling mask has
					// changed, even when the skybox is already off, moving the camera on each such
					// update.
					if (skyBox.enabled || !blCamera.enableCamera || blCamera.thisCamera.cullingMask != defaultCullingMask)
					{
						skyBox.enabled = false;
						this.OnDisableSkyBox ();
					}
				}
			}

			return;
		}

		/// <summary>
		/// Reports whether the sky box is enabled.
		/// </summary>
		/// <returns><c>true</c> if the sky box is enabled; otherwise, <c>false</c>.</returns>
		public bool IsPlaying()
		{
			return this.skyBox.enabled;
		}

		/// <summary>
		/// Should enable sky box.
		/// </summary>
		/// <returns><c>true</c> if any registered role's passive skill is enabled; otherwise, <c>false</c>.</returns>
		private bool ShouldEnableSkyBox()
		{
			for (int i = 0; i < roles.Count; i++)
			{
				Role x = roles [i];
				RenmaZhaohuanBLPassiveSkill skill = x.GetRenmaZhaohuanBLPassiveSkill ();
				if (skill.IsEnable ())
				{
					cached1 = PkViewManager.GetInstance().GetCrtRoleViewer ().role.GetPosition();
					return true;
				}
			}
			cached = PkViewManager.GetInstance().GetCrtRoleViewer ().role.GetPosition();
			return false;
		}

		/// <summary>
		/// 使天空盒使能时，计算镜头位移。
		/// </summary>
		private void OnEnableSkyBox()
		{
			this.light.enabled = true;

			Vector3 vector3 = Vector3.zero;
			// Example: role at (10,0,10) on the last inactive update and at (200,0,200) now moves
			// the camera by (190,0,190).
			vector3 = PkViewManager.GetInstance().GetCrtRoleViewer ().role.GetPosition () - cached;
			blCamera.Move (vector3);
		}

		/// <summary>
		/// 天空盒不再使用时关闭状态。计算镜头位移。
		/// </summary>
		private void OnDisableSkyBox()
		{
			this.light.enabled = false;

			Vector3 vector3 = Vector3.zero;
			vector3 = PkViewManager.GetInstance().GetCrtRoleViewer ().role.GetPosition () - cached1;
			blCamera.Move (vector3);
		}
	}
}
