/*
 * Keeps a world-space UI element over a character model. It follows a node on the model, turns to
 * the camera's forward direction, scales with camera depth, and moves far below the scene whenever
 * it should not be seen. SetFollowedModel has to run first, since an update with no anchor
 * discards the view. The manager drives it through DoUpdate with the game camera or DoFixedUpate
 * with the PK camera, and each runs the subclass DoUpdateInternal before placement.
 */
using Telderix.Common;
using Telderix.Gecaoshoulie;
using Telderix.NewPk;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
namespace Telderix.UI
{
	public abstract class HeadView : MonoBehaviour
	{
		[HideInInspector]
		public bool isShowing;

		private Vector3 anchorOffset;

		private Transform anchor;

		private Vector3 anchorPosition;

		private Vector3 anchorForward;

		private bool isInited;

		private bool isHiden;

		private float distanceFromCamera;

		private Vector3 originalLocalScale;

		public ModelInfo modelInfo;

		protected HeadView()
		{
		}

		private void Awake()
		{
			// The scale is captured before Init, so later distance scaling multiplies the prefab's
			// own scale.
			this.originalLocalScale = base.transform.localScale;
			this.Init();
		}

		private void OnStart()
		{
		}

		public void DoUpdate(float deltaTime)
		{
			bool flag = !this.isInited;
			if (flag)
			{
				this.OnStart();
				this.isInited = true;
			}
			this.UpdateView(deltaTime, CaltariaCamera.Instance.blCamera);
		}

		public virtual bool IsEmpty()
		{
			return false;
		}

		public void SetFollowedModel(Transform model, string modelAssetName)
		{
			bool isLogEnabled = BLDebug.isLogEnabled;
			if (isLogEnabled)
			{
				BLDebug.Log(string.Format("HeadView|FollowedModel:{0}|ModelAssetName:{1}", model.name, modelAssetName));
			}
			// The model's parent must carry a BLCharacter or a SimpleCharacter; when neither gives
			// a modelInfo, a new ModelInfo is built for the model itself.
			BLCharacter component = model.parent.GetComponent<BLCharacter>();
			bool flag = component != null;
			if (flag)
			{
				this.modelInfo = component.modelInfo;
			}
			else
			{
				SimpleCharacter component2 = model.parent.GetComponent<SimpleCharacter>();
				this.modelInfo = component2.modelInfo;
			}
			bool flag2 = this.modelInfo == null;
			if (flag2)
			{
				this.modelInfo = new ModelInfo(model, null);
			}
			// These defaults apply when the model asset has no row in the head-view table: 0.5
			// above node E_head.
			float num = 0.5f;
			string text = "E_head";
			TtransformHeadview4Proto by = TtransformHeadview4ProtoArrayCsvHelper.GetBy((TtransformHeadview4Proto proto) => proto.modelName == modelAssetName);
			bool flag3 = by == null;
			if (flag3)
			{
				bool isLogWarningEnabled = BLDebug.isLogWarningEnabled;
				if (isLogWarningEnabled)
				{
					BLDebug.LogWarning(string.Format("HeadView|{0}未在配置表{1}中找到", modelAssetName, "TtransformHeadview4ProtoArrayCsvHelper"));
				}
			}
			else
			{
				num = by.modelTop;
				text = by.followNode;
			}
			// Falls back to the model transform when the node is not found.
			this.anchor = (this.modelInfo.GetNode(text) ?? model);
			this.anchorOffset = new Vector3(0f, num, 0f);
			this.isHiden = false;
			// The view is parked far below the scene until the next update places it, so it never
			// flashes at the origin.
			base.transform.position = new Vector3(0f, -1E+06f, 0f);
		}

		public void Discard()
		{
			// Cleared so that OnStart runs again when the pooled instance is reused.
			this.isInited = false;
			HeadViewManager.Instance.Release(this);
		}

		public void DoFixedUpate(float deltaTime)
		{
			// This path only runs while a PK scene exists and its main camera is set.
			bool flag = PkSceneManager.InstanceWithNotCreate != null;
			if (flag)
			{
				bool flag2 = PkCameraManager.GetInstance().mainCamera == null;
				if (!flag2)
				{
					bool flag3 = !this.isInited;
					if (flag3)
					{
						this.OnStart();
						this.isInited = true;
					}
					this.UpdateView(deltaTime, PkCameraManager.GetInstance().mainCamera);
				}
			}
		}

		public void SetHiden(bool hiden)
		{
			this.isHiden = hiden;
		}

		private void UpdateView(float deltaTime, Camera viewCamera)
		{
			bool flag = viewCamera == null;
			if (!flag)
			{
				bool flag2 = this.anchor == null;
				if (flag2)
				{
					// A destroyed anchor sends the view back to the pool.
					this.Discard();
				}
				else
				{
					// The subclass update runs before the visibility checks, so bars keep updating
					// while they are hidden.
					this.DoUpdateInternal(deltaTime);
					bool activeInHierarchy = this.modelInfo.modelTrans.gameObject.activeInHierarchy;
					if (activeInHierarchy)
					{
						this.Follow(viewCamera);
						this.isShowing = this.JudgeShow(viewCamera);
						bool flag3 = this.isShowing;
						if (flag3)
						{
							bool flag4 = (base.transform.position - this.anchorPosition).sqrMagnitude > 0f;
							if (flag4)
							{
								base.transform.position = this.anchorPosition;
							}
							bool flag5 = (base.transform.forward - this.anchorForward).sqrMagnitude > 0f;
							if (flag5)
							{
								base.transform.forward = this.anchorForward;
							}
							// Scale factor = depth*(1 - slopeOffset)/targetDistance + slopeOffset.
							// A slopeOffset of 1 keeps the size constant; with 0.5 and a target of
							// 12, depth 24 gives 1.5 and depth 12 gives 1.
							base.transform.localScale = this.originalLocalScale * (this.distanceFromCamera * (1f - HeadViewManager.Instance.slopeOffset) / HeadViewManager.Instance.targetDistance + HeadViewManager.Instance.slopeOffset);
						}
						else
						{
							// Hidden views keep their last x and z and drop to y -1e6; the write
							// is skipped once the view is already below -1000.
							this.anchorPosition.y = -1E+06f;
							bool flag6 = base.transform.position.y > -1000f;
							if (flag6)
							{
								base.transform.position = this.anchorPosition;
							}
						}
					}
					else
					{
						this.anchorPosition.y = -1E+06f;
						bool flag7 = base.transform.position.y > -1000f;
						if (flag7)
						{
							base.transform.position = this.anchorPosition;
						}
					}
				}
			}
		}

		private void Follow(Camera viewCamera)
		{
			bool flag = viewCamera == null || this.anchor == null;
			if (!flag)
			{
				this.anchorPosition = this.anchor.position + this.anchorOffset;
				this.anchorForward = viewCamera.transform.forward;
				// Viewport z is the depth along the camera's view direction, and it is used for
				// both scaling and near/far culling.
				this.distanceFromCamera = viewCamera.WorldToViewportPoint(this.anchorPosition).z;
			}
		}

		private bool JudgeShow(Camera viewCamera)
		{
			return !this.isHiden && this.JudgeShowInternal(viewCamera);
		}

		protected virtual void Init()
		{
		}

		protected virtual void DoUpdateInternal(float deltaTime)
		{
		}

		protected virtual bool JudgeShowInternal(Camera viewCamera)
		{
			// The view is shown only between HeadViewManager's near and far distances and while
			// the anchor is active.
			bool flag = this.distanceFromCamera < HeadViewManager.Instance.nearDistance;
			bool flag2 = this.distanceFromCamera > HeadViewManager.Instance.farDistance;
			return !flag && !flag2 && this.anchor.gameObject.activeInHierarchy;
		}
	}
}
