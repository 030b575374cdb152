using System.Collections.Generic;
using UnityEngine;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// Draws a logic area on the ground: one flat mesh per shape of the area (rectangle or ring
	/// sector), built in the area's local frame, where the area's +Y is the object's forward.
	/// Skill areas (Normal) are shown and hidden by their owner each frame; a Trap marker hides
	/// itself once showTime has passed, and is free for reuse from then on (isShowTime false).
	/// </summary>
	public class BLAreaView : MonoBehaviour
	{
		public enum DisplayType
		{
			Normal,
			Trap,
		}

		public DisplayType displayType = DisplayType.Normal;

		/// <summary>
		/// True from Show until a Trap marker's showTime has run out.
		/// </summary>
		public bool isShowTime;

		/// <summary>
		/// How long a Trap marker stays on the ground, in view seconds.
		/// </summary>
		public float showTime = 1f;

		private float showTimer;

		private LogicArea shownArea;

		private readonly List<MeshFilter> shapeFilters = new List<MeshFilter>();

		private readonly MeshGenerator meshGenerator = new MeshGenerator();

		public static BLAreaView NewAreaView()
		{
			GameObject go = new GameObject("BLAreaView");
			return go.AddComponent<BLAreaView>();
		}

		/// <summary>
		/// Places the view at position facing forward and draws every shape of area. The meshes
		/// are rebuilt only when a different area is shown.
		/// </summary>
		public void Show(Vector3 position, Vector3 forward, LogicArea area)
		{
			transform.position = position;
			Vector3 groundForward = forward.ZeroYNormal();
			if (groundForward != Vector3.zero)
			{
				transform.forward = groundForward;
			}

			if (area != shownArea)
			{
				shownArea = area;
				BuildShapes(area);
			}

			showTimer = 0f;
			isShowTime = true;
			gameObject.SetActive(true);
		}

		public void OnUpdate(float deltaTime)
		{
			if (!isShowTime || displayType != DisplayType.Trap)
			{
				return;
			}
			showTimer += deltaTime;
			if (showTime <= showTimer)
			{
				isShowTime = false;
				gameObject.SetActive(false);
			}
		}

		private void BuildShapes(LogicArea area)
		{
			int count = area == null ? 0 : area.allAreas.Count;
			while (shapeFilters.Count < count)
			{
				GameObject shape = new GameObject("Shape" + shapeFilters.Count);
				shape.transform.SetParent(transform, false);
				shape.AddComponent<MeshRenderer>();
				shapeFilters.Add(shape.AddComponent<MeshFilter>());
			}
			for (int i = 0; i < shapeFilters.Count; i++)
			{
				Mesh mesh = i < count ? BuildMesh(area.allAreas[i]) : null;
				shapeFilters[i].mesh = mesh;
				shapeFilters[i].gameObject.SetActive(mesh != null);
			}
		}

		/// <summary>
		/// The four corners handed to MeshGenerator, on the ground of the local frame: for a
		/// rectangle in the order of RectangleArea.Bake; for a ring sector the inner and outer ends
		/// of one side, then the outer and inner ends of the other.
		/// </summary>
		private Mesh BuildMesh(Area area)
		{
			RectangleArea rectangle = area as RectangleArea;
			if (rectangle != null)
			{
				Vector2 forward = rectangle.forward;
				Vector2 normal = PhysicsMathUtil.GetNormal(forward);
				Vector2 vOffset = forward * rectangle.offset;
				Vector2 lengthOffset = forward * rectangle.haltHeight;
				Vector2 widthOffset = normal * rectangle.halfWidth;
				return meshGenerator.GenerateRectangle(new Vector3[] {
					ToGround(-lengthOffset + widthOffset + vOffset),
					ToGround(lengthOffset + widthOffset + vOffset),
					ToGround(lengthOffset - widthOffset + vOffset),
					ToGround(-lengthOffset - widthOffset + vOffset),
				});
			}

			AnnularArea annular = area as AnnularArea;
			if (annular != null)
			{
				Vector3 center = ToGround(annular.forward * annular.offset);
				Vector3 axis = ToGround(annular.forward);
				Vector3 left = Quaternion.AngleAxis(-annular.halfAngle, Vector3.up) * axis;
				Vector3 right = Quaternion.AngleAxis(annular.halfAngle, Vector3.up) * axis;
				return meshGenerator.GenerateAnnular(new Vector3[] {
					center + left * annular.innerRadius,
					center + left * annular.outerRadius,
					center + right * annular.outerRadius,
					center + right * annular.innerRadius,
				});
			}
			return null;
		}

		private static Vector3 ToGround(Vector2 v)
		{
			return new Vector3(v.x, 0f, v.y);
		}
	}
}
