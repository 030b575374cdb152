/*
 * Draws blob shadows for up to a configured number of roles as one combined mesh of flat quads on
 * a single GameObject. OnStart reads the slot count from ConfigData and builds the mesh once.
 * AddShadow and RemovShadow claim and free slots in roleViewers, where slot i owns vertices 4i to
 * 4i+3. OnUpdate recomputes every slot's quad from its role's ground hit and height, then pushes
 * the shared vertices array into the mesh; free slots collapse to zero-size quads.
 */
using UnityEngine;
using System.Collections.Generic;

using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
    public class PkShadowManager
    {
        GameObject shadowObj;

        MeshFilter meshFilter;

        MeshRenderer meshRenderer;

        Mesh mesh;

        Material material;

        public Vector2 offset = Vector2.zero;

        /// <summary>
        /// One entry per quad slot, with null marking a free slot. It stays empty until
        /// InitShadowMesh fills it with maxShadowCount nulls, so AddShadow before OnStart finds no
        /// slot and does nothing.
        /// </summary>
        List<RoleViewer> roleViewers = new List<RoleViewer>();

        /// <summary>
        /// Local copies of the mesh data. Only vertices changes after InitMeshData, and it reaches
        /// the mesh only when OnUpdate reassigns it.
        /// </summary>
        public Vector3[] vertices;

        public int[] triangles;

        public Vector3[] normals;

        public Vector2[] uv;

        float minHalfWidth;

        int maxShadowCount;

        public PkShadowManager()
        {
        }

        public static PkShadowManager GetInstance()
        {
            return PkViewManager.GetInstance().pkShadowManager;
        }

        /// <summary>
        /// Destroys the ShadowMesh GameObject and its mesh and drops references; the next
        /// OnStart builds a new one.
        /// </summary>
        public void ClearAll()
        {
            // With the list emptied and shadowObj null, AddShadow finds no slot and OnUpdate
            // returns early until OnStart runs again.
            roleViewers.Clear();
            if (shadowObj != null)
            {
                Object.Destroy(shadowObj);
            }
            if (mesh != null)
            {
                Object.Destroy(mesh);
            }
            shadowObj = null;
            meshFilter = null;
            meshRenderer = null;
            mesh = null;
            material = null;
            vertices = null;
            triangles = null;
            normals = null;
            uv = null;
        }

        void InitShadowMesh()
        {
            // The slot count comes from the value OnStart has just read, so this must run after
            // it. The list is filled with nulls so that every slot index can be addressed
            // directly.
            InitMeshData(maxShadowCount);
            roleViewers = new List<RoleViewer>(maxShadowCount);
            for (int i = 0; i < maxShadowCount; ++i)
            {
                roleViewers.Add(null);
            }
            shadowObj = new GameObject("ShadowMesh");
            shadowObj.transform.position = Vector3.zero;
            shadowObj.layer = LayerMask.NameToLayer("Player");
            meshFilter = shadowObj.AddComponent<MeshFilter>();
            meshRenderer = shadowObj.AddComponent<MeshRenderer>();
            meshFilter.sharedMesh = mesh;
            meshRenderer.sharedMaterial = Resources.Load<Material>("Material/Shadow");
        }

        /// <summary>
        /// Takes the first free slot and writes its quad at once, but the new positions reach the
        /// mesh only on the next OnUpdate. With every slot taken the role gets no shadow, and
        /// adding the same viewer twice uses two slots.
        /// </summary>
        public void AddShadow(RoleViewer roleViewer)
        {
            for (int i = 0, imax = roleViewers.Count; i < imax; ++i)
            {
                RoleViewer r = roleViewers[i];
                if (r == null)
                {
                    roleViewers[i] = roleViewer;
                    UpdateVertices(i, roleViewer);
                    break;
                }
            }
        }

        /// <summary>
        /// Frees only the first slot holding this viewer and zeroes its quad. A viewer that is not
        /// found is ignored.
        /// </summary>
        public void RemovShadow(RoleViewer roleViewer)
        {
            for (int i = 0, imax = roleViewers.Count; i < imax; ++i)
            {
                RoleViewer r = roleViewers[i];
                if (r != null && r == roleViewer)
                {
                    roleViewers[i] = null;
                    UpdateVertices(i, null);
                    break;
                }
            }
        }

        public void InitMeshData(int cacheCount)
        {
            mesh = new Mesh();
            mesh.name = "ShadowMesh";
            // Each slot gets four vertices and six triangle indices; for example, cacheCount 3
            // gives 12 vertices and 18 indices.
            int vlen = cacheCount * 4;
            vertices = new Vector3[vlen];
            triangles = new int[cacheCount * 6];
            normals = new Vector3[vlen];
            uv = new Vector2[vlen];
            for (int i = 0; i < vlen; ++i)
            {
                vertices[i] = Vector3.zero;
            }
            // Slot k forms triangles (4k, 4k+1, 4k+2) and (4k, 4k+2, 4k+3), splitting its quad
            // along a diagonal. All vertices start at zero, so every quad starts degenerate and
            // draws nothing.
            for (int i = 0, len = triangles.Length, vi = 0; i < len; i += 6, vi += 4)
            {
                triangles[i] = vi;
                triangles[i + 1] = vi + 1;
                triangles[i + 2] = vi + 2;
                triangles[i + 3] = vi;
                triangles[i + 4] = vi + 2;
                triangles[i + 5] = vi + 3;
            }

            for (int i = 0, len = normals.Length; i < len; i++)
            {
                normals[i] = Vector3.up;
            }

            // The UV corners follow the corner order used by UpdateVertices, so each quad shows
            // the whole texture once.
            for (int i = 0, len = uv.Length; i < len; i += 4)
            {
                uv[i] = new Vector2(0.0f, 0.0f);
                uv[i + 1] = new Vector2(0.0f, 1.0f);
                uv[i + 2] = new Vector2(1.0f, 1.0f);
                uv[i + 3] = new Vector2(1.0f, 0.0f);
            }
            mesh.vertices = vertices;
            mesh.triangles = triangles;
            mesh.normals = normals;
            mesh.uv = uv;

            // A fixed 3000-unit box around the origin. OnUpdate only replaces vertex positions, so
            // this box is what has to contain the quads wherever roles move.
            Bounds bounds = new Bounds();
            bounds.center = Vector3.zero;
            bounds.size = new Vector3(3000, 3000, 3000);
            mesh.bounds = bounds;
        }

        public void UpdateVertices(int index, RoleViewer roleViewer)
        {
            // A null viewer or an inactive character collapses the slot to four zero vectors,
            // which draws nothing.
            int startIndex = index * 4;
            if (roleViewer != null)
            {
                Transform t = roleViewer.character.thisTransform;
                if (t.gameObject.activeInHierarchy)
                {
                    float height = 0;
                    RaycastHit hit = ViewUtils.DetectGround(roleViewer.character.thisTransform.position);
                    Vector3 normal = hit.normal;
                    height = roleViewer.role.GetHeight();
                    // The half width takes the larger of the role's shadowRadius and the
                    // configured minimum, then shrinks with height. For example, radius 0.5,
                    // minimum 0.3, height 2 and scale 0.5 give 0.5 / (1 + 2 * 0.5) = 0.25.
                    float halfWidth = Mathf.Max(roleViewer.shadowRadius, ConfigData.GetInstance().gameSet.size_shadow_min) / (1 + Mathf.Abs(height) * ConfigData.GetInstance().gameSet.size_shadow_scale);
                    normal.Normalize();
                    Vector3 nNormal = PhysicsMathUtil.GetNormal(normal).normalized;
                    // The cross product is perpendicular to both nNormal and the ground normal, so
                    // forward and nNormal span the quad. The corners run -f-n, -f+n, +f+n, +f-n
                    // around the role, matching the UV order.
                    Vector3 forward = Vector3.Cross(nNormal, normal);
                    // Subtracting height times the ground normal shifts the whole quad from the
                    // role's position back along the normal by the role's GetHeight value.
                    vertices[startIndex] = t.transform.position + (-forward - nNormal) * halfWidth - height * normal;
                    vertices[startIndex + 1] = t.transform.position + (-forward + nNormal) * halfWidth - height * normal;
                    vertices[startIndex + 2] = t.transform.position + (forward + nNormal) * halfWidth - height * normal;
                    vertices[startIndex + 3] = t.transform.position + (forward - nNormal) * halfWidth - height * normal;
                }
                else
                {
                    vertices[startIndex] = Vector3.zero;
                    vertices[startIndex + 1] = Vector3.zero;
                    vertices[startIndex + 2] = Vector3.zero;
                    vertices[startIndex + 3] = Vector3.zero;
                }
            }
            else
            {
                vertices[startIndex] = Vector3.zero;
                vertices[startIndex + 1] = Vector3.zero;
                vertices[startIndex + 2] = Vector3.zero;
                vertices[startIndex + 3] = Vector3.zero;
            }
        }

        public void OnStart()
        {
            maxShadowCount = ConfigData.GetInstance().gameSet.max_shadow_count;
            minHalfWidth = ConfigData.GetInstance().gameSet.size_shadow_radius;
            // The guard stops repeated OnStart calls from building a second mesh, though the
            // config values are still reread each time.
            if (shadowObj == null)
            {
                InitShadowMesh();
            }
        }

        public void OnUpdate(float deltaTime)
        {
            if (shadowObj == null)
            {
                return;
            }
            // Every slot is rewritten each frame. A role whose character goes inactive loses its
            // shadow without being removed, and gets it back once it is active again.
            for (int i = 0; i < maxShadowCount; i++)
            {
                RoleViewer roleViewer = roleViewers[i];
                if (roleViewer != null && roleViewer.character.gameObject.activeInHierarchy)
                {
                    UpdateVertices(i, roleViewer);
                }
                else
                {
                    UpdateVertices(i, null);
                }
            }
            // Reassigning the whole array is what makes this frame's positions visible, since
            // UpdateVertices only changes the local copy.
            mesh.vertices = vertices;
        }
    }
}
