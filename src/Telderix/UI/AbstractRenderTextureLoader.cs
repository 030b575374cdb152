/*
 * Loads 3D models under child cameras so that each camera's target texture can be shown in a
 * RawImage. Awake collects one camera per child, plus every child of that child's "Pos" node as a
 * docking slot, in hierarchy order. LoadAndShow3DModel then runs a fixed sequence: clear the
 * slots, create one model per resource name, parent model i to slot i, apply shaders, run the
 * subclass hook, enable only the cameras that received a model, and bind camera textures to
 * images. The lightMode and useCullOffs lists are cleared on each load and filled by subclasses
 * during instantiation, one entry per model, so index i lines up across the later steps. Any
 * exception in the sequence hides every given RawImage.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.ObjPool;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
	public abstract class AbstractRenderTextureLoader : MonoBehaviour
	{
		#region Member Fields

		protected Transform trans;

		protected string[] resourceNames = new string[0];

		protected RawImage[] rawImages = new RawImage[0];

		protected List<Transform> posNodes = new List<Transform>();

		protected List<Camera> renderCameras = new List<Camera>();

		/// <summary>
		/// Written to the "_Alpha" float of each bound image material. Once a subclass changes it,
		/// later loads keep that value, since nothing resets it to 1.
		/// </summary>
		protected float _cutValue = 1f;

		/// <summary>
		/// Per-model flags indexed like the loaded models. Readers fall back to 0 when a list is
		/// shorter than the index, which is always the case here because this class never adds to
		/// them.
		/// </summary>
		protected List<int> lightMode = new List<int>();
		protected List<int> useCullOffs = new List<int>();

		#endregion

		#region MonoBehavior

		/// <summary>
		/// Every direct child must carry a Camera, or Awake throws. Slot order follows child order,
		/// then Pos child order: with two children whose Pos nodes each hold one child, posNodes[0]
		/// goes with camera 0 and posNodes[1] with camera 1.
		/// </summary>
		private void Awake()
		{
			trans = transform;
			for (var i = 0; i < trans.childCount; i++)
			{
				var child = trans.GetChild(i);

				var cameraInChild = child.GetComponent<Camera>();
				if (cameraInChild == null)
				{
					throw new Exception("Null Camera");
				}

				renderCameras.Add(cameraInChild);

				var posInChild = child.Find("Pos");
				if (posInChild)
				{
					for (var j = 0; j < posInChild.childCount; j++)
					{
						posNodes.Add(posInChild.GetChild(j));
					}
				}
			}
		}

		#endregion

		#region Public

		/// <summary>
		/// The order matters. Models must exist before docking. Docking looks up table rows by
		/// model name after "(Clone)" has been stripped. Binding reads the camera active state that
		/// OnEndOfLoad3DModel sets. The arrays are kept as given, so a later DestroyMyself clears
		/// these same images.
		/// </summary>
		public void LoadAndShow3DModel(string[] pResrouceNames, RawImage[] pRawImages)
		{
			resourceNames = pResrouceNames;
			rawImages = pRawImages;
			lightMode.Clear();
			useCullOffs.Clear();
			try
			{
				OnPrepare();
				var oModelTransforms = OnLoad3DModel();
				OnDockToPositionGameObject(oModelTransforms);
				OnHandleShader(oModelTransforms);
				OnCustomOperationForModel(oModelTransforms);
				OnEndOfLoad3DModel(oModelTransforms);
				OnBindingOfRawImages();
			}
			catch (Exception ex)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("RenderTexutreLoader异常：{0}", ex);
				}

				if (rawImages != null)
				{
					for (var i = 0; i < rawImages.Length; i++)
					{
						if (rawImages[i] != null)
						{
							rawImages[i].gameObject.SetActive(false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Detaches the images from the last load before the loader object is destroyed.
		/// </summary>
		public void DestroyMyself()
		{
			DebindingRawImageAndRenderTexutre();
			Destroy(gameObject);
		}

		public void EnableAllPosition()
		{
			for (var i = 0; i < posNodes.Count; i++)
			{
				posNodes[i].gameObject.SetActive(true);
			}
		}

		public void DisableAllPosition()
		{
			for (var i = 0; i < posNodes.Count; i++)
			{
				posNodes[i].gameObject.SetActive(false);
			}
		}
		
		#endregion

		#region
		
		private void DebindingRawImageAndRenderTexutre()
		{
			if (rawImages != null)
			{
				for (var i = 0; i < rawImages.Length; i++)
				{
					if (rawImages[i] != null)
					{
						rawImages[i].texture = null;
						// 还原
						rawImages[i].enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Removes models left from a previous load so that each slot holds only the new one.
		/// </summary>
		protected virtual void OnPrepare()
		{
			for (var i = 0; i < posNodes.Count; i++)
				if (posNodes[i].childCount > 0)
					posNodes[i].DestroyAllChildrenImmediate();
		}

		/// <summary>
		/// Returns one transform per resource name, in the same order. Stripping "(Clone)" lets the
		/// name-based table lookups in later steps match.
		/// </summary>
		private List<Transform> OnLoad3DModel()
		{
			var tmp = new List<Transform>();
			for (var k = 0; k < resourceNames.Length; k++)
			{
				var oResourceName = resourceNames[k];
				var obj = OnInstantiate3DModel(oResourceName);
				obj.name = obj.name.Replace("(Clone)", string.Empty);
				tmp.Add(obj.transform);
			}

			return tmp;
		}

		protected virtual GameObject OnInstantiate3DModel(string resourceName)
		{
			return GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.GetABInPool(resourceName, false, false) as GameObject;
		}
		
		/// <summary>
		/// Pairs model i with slot i up to the shorter of the two lists. When a table row matches
		/// the model name, the slot is lowered by half the configured height, so a height of 4 puts
		/// it at y = -2. The slot's rotation and camera i's orthographic size also come from that
		/// row.
		/// </summary>
		protected virtual void OnDockToPositionGameObject(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count && i < posNodes.Count; i++)
			{
				modelTransforms[i].SetParent(posNodes[i]);
				modelTransforms[i].Normalize();
				var t = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == modelTransforms[i].name);
				if (t != null)
				{
					posNodes[i].localPosition = new Vector3(0f, -t.modelheightForshow / 2,0f);
					posNodes[i].eulerAngles = new Vector3(t.modelrotateXForshow, t.modelrotateYForshow, t.modelrotateZForshow);
					if (i < renderCameras.Count)
					{
						renderCameras[i].orthographicSize = t.camerasizeForshow;
					}
				}

				modelTransforms[i].SetAsLastSibling();
			}
		}

		/// <summary>
		/// Enables cameras below the smallest of the model, slot and camera counts. For example, 2
		/// models with 3 cameras turns on cameras 0 and 1 and deactivates camera 2, which
		/// OnBindingOfRawImages then skips because it checks activeInHierarchy.
		/// </summary>
		private void OnEndOfLoad3DModel(List<Transform> modelTransforms)
		{
			int ix = 0;
			for (; ix < modelTransforms.Count && ix < posNodes.Count && ix < renderCameras.Count; ix++)
			{
				if (!renderCameras[ix].gameObject.activeInHierarchy)
					renderCameras[ix].gameObject.SetActive(true);

				renderCameras[ix].enabled = true;
			}

			// 立隐藏掉没有用到的Camera
			for (; ix < renderCameras.Count; ix++)
			{
				if (renderCameras[ix].gameObject.activeInHierarchy)
					renderCameras[ix].gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Uses the outline intensity from the table row matching the model name, or 8 when there
		/// is no row. Light mode and cull flag come from the per-model lists, or 0 when missing.
		/// </summary>
		protected virtual void OnHandleShader(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				var modelTransform = modelTransforms[i];
				var t = TlightTmodelintask4ProtoArrayCsvHelper.GetBy(proto => proto.modelName == modelTransform.name);
				if (t != null)
				{
					modelTransform.gameObject.ReplaceShaderOutlineNoAlpha(t.outlineIntensity, lightMode.Count > i ? lightMode[i] : 0, useCullOffs.Count > i ? useCullOffs[i] : 0);
				}
				else
				{
					modelTransform.gameObject.ReplaceShaderOutlineNoAlpha(8, lightMode.Count > i ? lightMode[i] : 0, useCullOffs.Count > i ? useCullOffs[i] : 0);
				}
			}
		}

		/// <summary>
		/// Subclass hook that runs after the shader pass and before the cameras are switched on.
		/// </summary>
		protected abstract void OnCustomOperationForModel(List<Transform> modelTransforms);

		/// <summary>
		/// Hides every image first, then shows image i only if camera i is active, so images beyond
		/// the resource count stay hidden. A lightMode entry picks the material through
		/// ReplaceRawImageMat; without one, the material is set to null.
		/// </summary>
		protected virtual void OnBindingOfRawImages()
		{
			for(var i = 0; i < rawImages.Length; i++)
			{
				rawImages[i].gameObject.SetActive(false);
			}
			
			for (var i = 0; i < resourceNames.Length && i < rawImages.Length && i < renderCameras.Count; i++)
			{
				if (renderCameras[i].gameObject.activeInHierarchy)
				{
					rawImages[i].gameObject.SetActive(true);
					rawImages[i].enabled = true;
					rawImages[i].texture = renderCameras[i].targetTexture;
					if (lightMode.Count > i)
						rawImages[i].ReplaceRawImageMat(lightMode[i]);
					else
						rawImages[i].material = null;

					rawImages[i].material.SetFloat("_Alpha", _cutValue);
				}
			}
		}

		#endregion
	}
}
