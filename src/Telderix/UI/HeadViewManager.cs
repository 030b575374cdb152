/*
 * Creates, pools and drives every head view. Active views sit in activeHeadViews, released ones
 * wait in cachedHeadViews for reuse by exact type, and cachedResources keeps one loaded prefab per
 * type for cloning new instances. Outside PK scenes, LateUpdate updates all active views with the
 * game camera and then adjusts draw order. In PK scenes DriveUpdateByCustomTimeEnvironement is the
 * driver, and it also discards views that report empty.
 */
using Telderix.Common;
using Telderix.NewPk;
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Telderix.UI
{
	public class HeadViewManager : GecaoMonoBehaviourSingleton4UnityScene<HeadViewManager>
	{
		private Camera viewCamera;

		private int updateIndex;

		[Tooltip("判断面板是否距离相机太近，小于这个距离就不显示")]
		public float nearDistance = 5f;

		[Tooltip("判断面板是否距离相机太远，超过这个距离就不显示")]
		public float farDistance = 50f;

		public float targetDistance = 12f;

		public float slopeOffset = 1f;

		private readonly List<HeadView> cachedHeadViews = new List<HeadView>(128);

		private readonly List<HeadView> activeHeadViews = new List<HeadView>(128);

		private readonly List<HeadView> cachedResources = new List<HeadView>(128);

		/// <summary>
		/// Puts a view back on the active list without duplicating it and switches it on.
		/// </summary>
		public void Reactive(HeadView hpView)
		{
			bool flag = !this.activeHeadViews.Contains(hpView);
			if (flag)
			{
				this.activeHeadViews.Add(hpView);
			}
			hpView.gameObject.SetActiveEfficiently(true);
		}

		protected override void Init()
		{
			// The config value player_name_clarity, default 1, feeds the distance scaling in
			// HeadView.
			this.slopeOffset = CommonConfManager.getFloat("player_name_clarity", 1f);
		}

		protected override void OnRelease()
		{
			this.cachedHeadViews.Clear();
			this.activeHeadViews.Clear();
		}

		private void LateUpdate()
		{
			bool flag = PkSceneManager.InstanceWithNotCreate != null;
			// Skipped whenever a PK scene exists; that case is handled by the custom-time driver.
			if (!flag)
			{
				bool flag2 = CaltariaCamera.Instance != null;
				if (flag2)
				{
					this.viewCamera = CaltariaCamera.Instance.blCamera;
					this.DoUpdate(Time.deltaTime);
				}
			}
		}

		public void DriveUpdateByCustomTimeEnvironement(float deltaTime)
		{
			// The loop walks backwards because RemoveAt and Discard remove entries while it runs.
			for (int i = this.activeHeadViews.Count - 1; i >= 0; i--)
			{
				HeadView headView = this.activeHeadViews[i];
				bool flag = headView == null || headView.gameObject == null;
				if (flag)
				{
					this.activeHeadViews.RemoveAt(i);
				}
				else
				{
					bool flag2 = headView.IsEmpty();
					if (flag2)
					{
						headView.Discard();
					}
					else
					{
						headView.DoFixedUpate(deltaTime);
					}
				}
			}
		}

		private void DoUpdate(float deltaTime)
		{
			for (int i = this.activeHeadViews.Count - 1; i >= 0; i--)
			{
				HeadView headView = this.activeHeadViews[i];
				bool flag = headView == null || headView.gameObject == null;
				if (flag)
				{
					this.activeHeadViews.RemoveAt(i);
				}
				else
				{
					headView.DoUpdate(deltaTime);
				}
			}
			// Draw order is adjusted only on this path.
			this.SortOrder();
		}

		public static T CreateOnModelByRoleInfo<T>(RoleViewer roleViewer) where T : HeadView
		{
			// The role's name is passed as the asset name for the head-view table lookup.
			return HeadViewManager.Instance.CreateOnModel<T>(roleViewer.character.thisViewAnimator.gameObject, roleViewer.role.name);
		}

		public static T CreateOnModelByRoleInfo<T>(BLCharacter character, string name) where T : HeadView
		{
			return HeadViewManager.Instance.CreateOnModel<T>(character.thisModel.gameObject, name);
		}

		public static T CreateOnModelByMechaId<T>(GameObject model, int mechaId) where T : HeadView
		{
			TblfightRoleinfo4Proto byId = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(mechaId);
			// Falls back to the model object's name when the id has no role-info row.
			return HeadViewManager.Instance.CreateOnModel<T>(model, (byId == null) ? model.name : byId.assetName);
		}

		public T CreateOnModel<T>(GameObject model, string modelAssetName) where T : HeadView
		{
			// A pooled instance is reused first; only newly instantiated views are added to the
			// world-space canvas.
			T t = this.GetInCachePool<T>();
			bool flag = t == null;
			if (flag)
			{
				t = this.GetInResourceCache<T>();
				bool flag2 = t == null;
				if (flag2)
				{
					Debug.LogError(typeof(T).Name);
				}
				WorldSpaceCanvasManager.Instance.AddElement(t.GetComponent<RectTransform>());
			}
			t.SetFollowedModel(model.transform, modelAssetName);
			this.activeHeadViews.Add(t);
			return t;
		}

		public void Release(HeadView headView)
		{
			bool flag = headView == null || headView.gameObject == null;
			if (!flag)
			{
				headView.gameObject.SetActive(false);
				// A view that is already pooled is only deactivated, so a second release does not
				// pool it twice.
				bool flag2 = this.cachedHeadViews.Contains(headView);
				if (!flag2)
				{
					bool flag3 = this.activeHeadViews.Contains(headView);
					if (flag3)
					{
						this.activeHeadViews.Remove(headView);
					}
					this.cachedHeadViews.Add(headView);
				}
			}
		}

		private T GetInCachePool<T>() where T : HeadView
		{
			int indexInCachePool = this.GetIndexInCachePool<T>();
			bool flag = indexInCachePool > -1;
			T result;
			if (flag)
			{
				HeadView headView = this.cachedHeadViews[indexInCachePool];
				this.cachedHeadViews.RemoveAt(indexInCachePool);
				headView.gameObject.SetActive(true);
				result = (headView as T);
			}
			else
			{
				result = default(T);
			}
			return result;
		}

		private int GetIndexInCachePool<T>() where T : HeadView
		{
			for (int i = 0; i < this.cachedHeadViews.Count; i++)
			{
				HeadView headView = this.cachedHeadViews[i];
				// The type must match exactly; a subclass instance is never returned for its base
				// type.
				bool flag = headView != null && headView.GetType() == typeof(T);
				if (flag)
				{
					return i;
				}
			}
			return -1;
		}

		private void SortOrder()
		{
			try
			{
				bool flag = this.activeHeadViews.Count < 2;
				if (!flag)
				{
					// Views are sorted farthest first by camera depth, but only one view per frame
					// has its sibling index set, picked round-robin by updateIndex. Draw order
					// therefore converges over several frames, with nearer views drawn on top.
					// With four views, indexes 0, 1, 2 and 3 are fixed in turn.
					this.activeHeadViews.Sort(new Comparison<HeadView>(this.CompareHeadView));
					bool flag2 = this.updateIndex < this.activeHeadViews.Count;
					if (flag2)
					{
						HeadView headView = this.activeHeadViews[this.updateIndex];
						bool flag3 = headView.isShowing;
						if (flag3)
						{
							int siblingIndex = headView.transform.GetSiblingIndex();
							bool flag4 = siblingIndex != this.updateIndex;
							if (flag4)
							{
								headView.transform.SetSiblingIndex(this.updateIndex);
							}
						}
					}
					// The modulo wraps the index, including after views have been removed.
					this.updateIndex = (this.updateIndex + 1) % this.activeHeadViews.Count;
				}
			}
			catch (Exception arg)
			{
				Debug.LogError("SortOrder|出错|" + arg);
				Debug.LogException(arg);
			}
		}

		private int CompareHeadView(HeadView lhs, HeadView rhs)
		{
			// Null entries sort first; real entries are compared by negated viewport depth, which
			// gives descending depth.
			bool flag = lhs == null;
			int result;
			if (flag)
			{
				Debug.LogError("CompareHeadView|出错|lhs == null");
				result = -1;
			}
			else
			{
				bool flag2 = rhs == null;
				if (flag2)
				{
					Debug.LogError("CompareHeadView|出错|rhs == null");
					result = 1;
				}
				else
				{
					// Uses the camera stored by LateUpdate.
					float z = this.viewCamera.WorldToViewportPoint(lhs.transform.position).z;
					float z2 = this.viewCamera.WorldToViewportPoint(rhs.transform.position).z;
					result = -z.CompareTo(z2);
				}
			}
			return result;
		}

		private T GetInResourceCache<T>() where T : HeadView
		{
			for (int i = 0; i < this.cachedResources.Count; i++)
			{
				bool flag = this.cachedResources[i].GetType() == typeof(T);
				if (flag)
				{
					return UnityEngine.Object.Instantiate<HeadView>(this.cachedResources[i]) as T;
				}
			}
			// The prefab is loaded by the type's name once and kept; later requests clone the
			// cached prefab.
			T t = GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.Load<T>(typeof(T).Name);
			this.cachedResources.Add(t);
			return UnityEngine.Object.Instantiate<T>(t);
		}
	}
}
