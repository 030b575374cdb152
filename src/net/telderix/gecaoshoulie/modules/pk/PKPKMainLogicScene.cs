/*
 * Shows the PK logic scene by handing the show parameter to the PkSceneManager singleton's OnStart
 * and reporting success as soon as that call returns. The class also keeps the load-done flag from
 * its base, which SetSceneLoadDone raises. Its private helpers work on the live Unity scene: one
 * disables sliders, one strips tagged nodes on Android, and one adds a point light under the
 * camera.
 */
using net.telderix.gecaoshoulie.modules.pk.abstracts;
using Telderix.NewPk;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.modules.pve;
using System;
using UnityEngine;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.pve;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.modules.guide;
using net.telderix.gecaoshoulie.inputevent;
using ConfigFannel;
using net.telderix.gecaoshoulie.modules.pve.pkfreezetimeselect;
using net.telderix.gecaoshoulie.modules.pve.levelselect.support;
using net.telderix.gecaoshoulie.modules.share;
using net.telderix.gecaoshoulie.modules.platformadaption;
using net.telderix.gecaoshoulie.modules.motherteam;

namespace net.telderix.gecaoshoulie.modules.pk
{
	public class PKPKMainLogicScene : AbstractPKPKMainLogicScene
	{
		public PKPKMainLogicSceneShowParam showParam;
		public bool isFightWin;

		public override LogicSceneShowResult showSceneInternal(PKPKMainLogicSceneShowParam showParam)
		{
			// Success is reported right after OnStart returns, and no result from the manager is
			// checked.
			GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.OnStart(showParam);
			return new LogicSceneShowResult()
			{
				showResult = true
			};
		}

		public void SetSceneLoadDone()
		{
			// Read back through IsSceneLoadDone in the base class, and nothing in this class sets
			// it back to false.
			this.isSceneLoadDone = true;
		}

		public void YouWinForPk()
		{
		}

		private void DisableSlider()
		{
			// FindObjectsOfType returns only components on active objects, so sliders on inactive
			// objects keep their enabled state.
			Slider[] array = UnityEngine.Object.FindObjectsOfType<Slider>();
			for (int i = 0; i < array.Length; i++)
			{
				Slider slider = array[i];
				slider.enabled = false;
			}
		}


		public void CameraPathCompleteCallback()
		{
		}

		public void YouLoseForPk()
		{
		}

		private void RemoveHighNode()
		{
			// On other platforms the tagged objects stay in the scene.
			if (Application.platform == RuntimePlatform.Android)
			{
				// Destroy takes effect at the end of the frame, so these objects still exist for
				// the rest of this one.
				GameObject[] array = GameObject.FindGameObjectsWithTag("GPHigh");
				int num = array.Length;
				for (int i = 0; i < num; i++)
				{
					GameObject gameObject = array[i];
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}

		private void AddLight()
		{
			GameObject gameObject = new GameObject();
			gameObject.name = "Light";
			Light light = gameObject.AddComponent<Light>();
			light.type = LightType.Point;
			light.range = 10f;
			light.intensity = 4f;
			light.color = new Color(0.84705883f, 1f, 1f, 1f);
			// Parenting the light to the camera makes it follow the camera, and setting the local
			// position after parenting measures that offset from the camera.
			gameObject.transform.parent = CaltariaCamera.Instance.transform;
			gameObject.transform.localPosition = new Vector3(-1.04f, 3.87f, 10.9f);
		}
	}
}
