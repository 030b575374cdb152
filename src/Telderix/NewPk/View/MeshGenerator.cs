/*
 * Builds flat meshes for area markers: a quad from four corners, or a ring segment fitted to four
 * corners. GenerateAnnular runs in a set order. CalRadius fills angle, relAngle and both radii,
 * CalCircleCenter needs innerRadius, CalPoints samples the inner arc from corner 0 to 3 and the
 * outer arc from corner 1 to 2, and GetVertices, CalTriangles and CalUV then read those arrays.
 * These steps share instance fields, so each call overwrites the previous results. Every normal
 * points up.
 */
using UnityEngine;

namespace Telderix.NewPk.View
{
	public class MeshGenerator
	{
		private float innerRadius = 3f;
		private float outerRadius = 5f;
		Vector3[] original4Points;
		Vector3[] innerPoints;
		Vector3[] outerPoints;
		float angle;
		float relAngle;
		int[] triangles;
		Vector2[] uv;
		float minDiv = 0.3f;

		public Mesh GenerateRectangle(Vector3[] original4Vertices)
		{
			Mesh mesh = new Mesh();
			mesh.name = "rectangle";
			mesh.vertices = original4Vertices;
			// Two triangles, 0-1-2 and 0-2-3, cover the quad; UV corners follow vertex order.
			mesh.triangles = new int[]{0, 1, 2, 0, 2, 3};
			mesh.normals = GetNormarls(original4Vertices);
			uv = new Vector2[]{new Vector2(1,1),new Vector2(1,0),new Vector2(0,0),new Vector2(0,1)};
			mesh.uv = uv;
			return mesh;
		}

		public Mesh GenerateAnnular(Vector3[] original4Vertices)
		{
			original4Points = original4Vertices;
			
			CalRadius();
			
			Vector3 circleCenter = CalCircleCenter();
			// A zero angle is treated as a full ring, so both arcs cover 360 degrees.
			if (relAngle == 0)
			{
				relAngle = 360;
			}
			innerPoints = CalPoints(circleCenter, original4Points[0], original4Points[3], innerRadius);
			outerPoints = CalPoints(circleCenter, original4Points[1], original4Points[2], outerRadius);
			
			Vector3[] vertices = GetVertices();
			
			
			triangles = CalTriangles();
			
			Mesh mesh = new Mesh();
			mesh.name = "annular";
			mesh.vertices = vertices;
			mesh.triangles = triangles;
			mesh.normals = GetNormarls(vertices);
			uv = CalUV();
			mesh.uv = uv;
			
			return mesh;
		}

		Vector2[] CalUV()
		{
			Vector2[] uv = new Vector2[innerPoints.Length + outerPoints.Length];
			float bIndex = 0f;
			float eIndex = 1f;
			// u runs across each arc, with v 1 on the inner arc and 0 on the outer arc. A full
			// ring narrows u to 0.1–0.9.
			if (relAngle == 360)
			{
				bIndex = 0.1f;
				eIndex = 0.9f;
			}
			for (int i = 0; i < innerPoints.Length; i++)
			{
				uv[i] = new Vector2((float)i / (innerPoints.Length - 1) * (eIndex - bIndex) + bIndex, 1);
			}
			for (int i = innerPoints.Length, j = 0; i < uv.Length; i++, j++)
			{
				uv[i] = new Vector2((float)j / (outerPoints.Length - 1) * (eIndex - bIndex) + bIndex, 0);
			}
			return uv;
		}
		
		Vector3[] GetNormarls(Vector3[] vertices)
		{
			Vector3[] normals = new Vector3[vertices.Length];
			for (int i = 0; i < normals.Length; i++)
			{
				normals[i] = Vector3.up;
			}
			return normals;
		}
		
		int[] CalTriangles()
		{
			// Makes sumCount - 1 triangles. Each inner segment joins the outer vertex at the same
			// proportional position, each outer segment joins the proportional inner vertex, and
			// the last triangle joins the final outer segment to the last inner point.
			int outerCount = outerPoints.Length;
			int sumCount = innerPoints.Length + outerPoints.Length;
			
			int triangleCount = (sumCount) * 3 - 3;
			int[] triangles = new int[triangleCount];
			int index = 0;
			
			for (int i = 0; i < innerPoints.Length - 1; i++)
			{
				int ri = Mathf.CeilToInt((float)(i + 1) / innerPoints.Length * outerCount);
				triangles[index++] = i + 1;
				triangles[index++] = i;
				triangles[index++] = innerPoints.Length + ri;
			}
			
			for (int i = innerPoints.Length; i < sumCount - 1; i++)
			{
				triangles[index++] = i;
				triangles[index++] = i + 1;
				triangles[index++] = Mathf.FloorToInt((float)(i - innerPoints.Length) / outerCount * innerPoints.Length);
			}
			triangles[index++] = (sumCount - 2);
			triangles[index++] = (sumCount - 1);
			triangles[index++] = (innerPoints.Length - 1);
			return triangles;
		}
		
		Vector3[] GetVertices()
		{
			Vector3[] vertices = new Vector3[innerPoints.Length + outerPoints.Length];
			for (int i = 0; i < innerPoints.Length; i++)
			{
				vertices[i] = innerPoints[i];
			}
			for (int i = innerPoints.Length, j = 0; i < vertices.Length; i++, j++)
			{
				vertices[i] = outerPoints[j];
			}
			return vertices;
		}
		
		Vector3[] CalPoints(Vector3 circleCenter, Vector3 beginPoint, Vector3 endPoint, float radius)
		{
			// A radius below minDiv gives only the two corner points.
			if (radius < Mathf.Epsilon + minDiv)
			{
				return new Vector3[]{beginPoint, endPoint};
			}
			// Arc length divided by minDiv sets the point count. Example: radius 3 and relAngle 60
			// give an arc of about 3.14, a count of about 10.47, 12 points, and a step of about
			// 5.73 degrees. Interior points are rotated about Y around the center, and the ends
			// are the given corners.
			float p = 2 * Mathf.PI * radius * relAngle / 360;
			
			float count = p / minDiv;
			float ang = relAngle / count;
			
			Vector3[] points = new Vector3[Mathf.CeilToInt(count + 1)];
			points[0] = beginPoint;
			points[points.Length - 1] = endPoint;
			
			for (int i = 1; i < points.Length - 1; i++)
			{
				Vector3 rel1 = points[i - 1] - circleCenter;
				Vector3 rel2 = Quaternion.AngleAxis(ang, Vector3.up) * rel1 - rel1;
				points[i] = points[i - 1] + rel2;
			}
			return points;
		}
		
		Vector3 CalCircleCenter()
		{
			// Moves from corner 0 by innerRadius, directly away from corner 1.
			return original4Points[0] + (original4Points[0] - original4Points[1]).normalized * innerRadius;
			
		}
		
		void CalRadius()
		{
			Vector3 rel01 = original4Points[1] - original4Points[0];
			Vector3 rel23 = original4Points[2] - original4Points[3];
			// The angle between edges 0→1 and 3→2 becomes the sweep; a negative cross-product Y
			// reflects it to 360 minus the angle. Outer radius is half of the 1–2 chord over
			// sin(angle/2): angle 60 and chord 5 give 2.5 / 0.5 = 5. An edge 0→1 of length 2 then
			// gives an inner radius of 3. At angle 0, the magnitude of corner 1 is used instead.
			angle = Vector3.Angle(rel01, rel23);
			relAngle = angle;
			Vector3 cross = Vector3.Cross(rel01, rel23);
			if (cross.y < 0)
			{
				relAngle = 360 - relAngle;
			}
			
			float rhalf = angle / 2;
			
			Vector3 rel12 = original4Points[2] - original4Points[1];
			float rel12mag = rel12.magnitude;
			float rel12half = rel12mag / 2;
			outerRadius = angle == 0 ? original4Points[1].magnitude : rel12half / Mathf.Sin(rhalf * Mathf.Deg2Rad);
			
			innerRadius = outerRadius - rel01.magnitude;
		}
	}
}
