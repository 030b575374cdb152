/*
 * Draws a flat square shadow under each of up to 60 characters, all batched into one mesh on one
 * GameObject. Awake builds the mesh once: each slot owns four vertices and six triangle indices,
 * with fixed normals and UVs, and after that only vertex positions change. AddShadow and
 * RemovShadow claim or free a slot and write its four corners into the shared vertices array.
 * Update rewrites every slot from its character each frame and then uploads the array to the mesh
 * once. A free slot or an inactive character has its quad collapsed to four points at the origin,
 * so it covers no area.
 */
using net.telderix.common;
using net.telderix.utils;
using System.Collections.Generic;
using UnityEngine;
public class MainSceneShadowManager : GecaoMonoBehaviourSingleton4UnityScene<MainSceneShadowManager>
{
    /// <summary>
    /// Holds the object InitShadowMesh creates. Update returns at once while this is null, which is
    /// the case before Awake and after ClearAll.
    /// </summary>
    private GameObject shadowObj;
    private MeshFilter meshFilter;
    private MeshRenderer meshRenderer;
    private Mesh mesh;
    private Material material;
    public Vector3[] vertices;
    public int[] triangles;
    public Vector3[] normals;
    public Vector2[] uv;
    /// <summary>
    /// Shifts every shadow along the character's local X and Z before the corners are moved into
    /// world space; offset.y feeds Z.
    /// </summary>
    public Vector2 offset = Vector2.zero;
    /// <summary>
    /// Slot table where index i owns vertices 4*i to 4*i+3, and null marks a free slot. It stays
    /// empty until InitShadowMesh fills it with 60 nulls, so AddShadow does nothing before then.
    /// </summary>
    private List<SimpleCharacter> pKRoleInfos = new List<SimpleCharacter>();

    public void Awake()
    {
        if (this.shadowObj == null)
        {
            this.InitShadowMesh();
        }
    }

    /// <summary>
    /// Drops every reference, including the slot list's entries, without rebuilding anything.
    /// Afterwards Update returns at once and AddShadow finds no slot.
    /// </summary>
    public void ClearAll()
    {
        this.pKRoleInfos.Clear();
        this.shadowObj = null;
        this.meshFilter = null;
        this.meshRenderer = null;
        this.mesh = null;
        this.material = null;
        this.vertices = null;
        this.triangles = null;
        this.normals = null;
        this.uv = null;
    }

    private void InitShadowMesh()
    {
        // This 60, the 60 slots added below and the 60 iterations in Update must agree, because
        // Update indexes pKRoleInfos and vertices for slots 0 to 59.
        this.InitMeshData(60);
        this.pKRoleInfos = new List<SimpleCharacter>(60);
        for (int i = 0; i < 60; i++)
        {
            this.pKRoleInfos.Add(null);
        }
        this.shadowObj = new GameObject("ShadowMesh");
        this.shadowObj.transform.position = Vector3.zero;
        this.shadowObj.layer = LayerMask.NameToLayer("Player");
        this.meshFilter = this.shadowObj.AddComponent<MeshFilter>();
        this.meshRenderer = this.shadowObj.AddComponent<MeshRenderer>();
        // sharedMesh is given the same Mesh object that Update later writes vertices into, so
        // later uploads show without reassigning the filter.
        this.meshFilter.sharedMesh = this.mesh;
        this.meshRenderer.sharedMaterial = Resources.Load<Material>("Material/Shadow");
    }

    public void Update()
    {
        if (this.shadowObj == null)
        {
            return;
        }
        for (int i = 0; i < 60; i++)
        {
            SimpleCharacter roleInfo = this.pKRoleInfos[i];
            // activeSelf is checked here, and UpdateVertices also checks activeInHierarchy. A
            // character whose own object is active but sits under an inactive parent therefore
            // also gets an empty quad. The slot stays claimed in both cases.
            if ((roleInfo != null) && roleInfo.cachedGameObject.activeSelf)
            {
                this.UpdateVertices(i, roleInfo);
            }
            else
            {
                this.UpdateVertices(i, null);
            }
        }
        // Uploads all 240 positions once per frame. Changes made by AddShadow or RemovShadow
        // between frames reach the mesh only here.
        this.mesh.vertices = this.vertices;
    }

    public void AddShadow(SimpleCharacter roleInfo)
    {
        // Takes the first free slot. When all 60 are taken the character is skipped without
        // notice, and adding the same character twice claims two slots.
        for (int i = 0; i < this.pKRoleInfos.Count; i++)
        {
            SimpleCharacter info = this.pKRoleInfos[i];
            if (info == null)
            {
                this.pKRoleInfos[i] = roleInfo;
                this.UpdateVertices(i, roleInfo);
                break;
            }
        }
    }

    public void RemovShadow(SimpleCharacter roleInfo)
    {
        for (int i = 0; i < this.pKRoleInfos.Count; i++)
        {
            SimpleCharacter info = this.pKRoleInfos[i];
            // Frees only the first slot that holds this character. A character that isn't present
            // leaves everything unchanged.
            if ((info != null) && (info == roleInfo))
            {
                this.pKRoleInfos[i] = null;
                this.UpdateVertices(i, null);
                break;
            }
        }
    }

    public void InitMeshData(int cacheCount)
    {
        this.mesh = new Mesh();
        this.mesh.name = "ShadowMesh";
        // Four vertices and six indices per slot, so 60 slots give 240 vertices and 360 indices.
        int capacity = cacheCount * 4;
        this.vertices = new Vector3[capacity];
        this.triangles = new int[cacheCount * 6];
        this.normals = new Vector3[capacity];
        this.uv = new Vector2[capacity];
        for (int k = 0; k < capacity; k++)
        {
            this.vertices[k] = Vector3.zero;
        }
        int triangleCount = this.triangles.Length;
        int triIndex = 0;
        int vertIndex = 0;
        // Splits each quad into the triangles (v, v+1, v+2) and (v, v+2, v+3). For slot 2, v is 8
        // and indices 12 to 17 read 8, 9, 10, 8, 10, 11.
        while (triIndex < triangleCount)
        {
            this.triangles[triIndex] = vertIndex;
            this.triangles[triIndex + 1] = vertIndex + 1;
            this.triangles[triIndex + 2] = vertIndex + 2;
            this.triangles[triIndex + 3] = vertIndex;
            this.triangles[triIndex + 4] = vertIndex + 2;
            this.triangles[triIndex + 5] = vertIndex + 3;
            triIndex += 6;
            vertIndex += 4;
        }
        int length = this.normals.Length;
        for (int normalIndex = 0; normalIndex < length; normalIndex++)
        {
            this.normals[normalIndex] = Vector3.up;
        }
        int uvCount = this.uv.Length;
        // The UV corners follow the order in which UpdateVertices writes corners. corner0 at (-r,
        // -r) gets (0,0) and corner2 at (+r, +r) gets (1,1), so U runs along local X and V along
        // local Z.
        for (int uvIndex = 0; uvIndex < uvCount; uvIndex += 4)
        {
            this.uv[uvIndex] = new Vector2(0f, 0f);
            this.uv[uvIndex + 1] = new Vector2(0f, 1f);
            this.uv[uvIndex + 2] = new Vector2(1f, 1f);
            this.uv[uvIndex + 3] = new Vector2(1f, 0f);
        }
        this.mesh.vertices = this.vertices;
        this.mesh.triangles = this.triangles;
        this.mesh.normals = this.normals;
        this.mesh.uv = this.uv;
        // A fixed 3000-unit cube around the origin becomes the mesh bounds. Update only reassigns
        // vertices and never recalculates bounds, so this box stays what rendering uses for the
        // whole mesh.
        Bounds bounds = new Bounds();
        bounds.center = Vector3.zero;
        bounds.size = new Vector3(3000f, 3000f, 3000f);
        this.mesh.bounds = bounds;
    }

    public void UpdateVertices(int index, SimpleCharacter roleInfo)
    {
        int baseIndex = index * 4;
        if (roleInfo != null)
        {
            Transform cachedTransform = roleInfo.cachedTransform;
            if (cachedTransform.gameObject.activeInHierarchy)
            {
                float getY = 0f;
                Transform groundTrans = roleInfo.pkGroundInfo.groundTrans;
                // Without a ground transform the height stays 0, so the quad sits at the
                // character's own local Y.
                if (groundTrans)
                {
                    getY = roleInfo.pkGroundInfo.distance;
                }
                float height = getY;
                float radius = roleInfo.shadowRadius;
                // The shadow shrinks as the distance from the ground grows. Radius 1 at height -5
                // gives 1 / (1 + 0.5), about 0.67, and at height 0 the full radius is used.
                float scaledRadius = radius / (1f + (Mathf.Abs(height) * 0.1f));
                Vector3 corner0 = new Vector3((-scaledRadius + this.offset.x), height, (-scaledRadius + this.offset.y));
                Vector3 corner1 = new Vector3((-scaledRadius + this.offset.x), height, (scaledRadius + this.offset.y));
                Vector3 corner2 = new Vector3((scaledRadius + this.offset.x), height, (scaledRadius + this.offset.y));
                Vector3 corner3 = new Vector3((scaledRadius + this.offset.x), height, (-scaledRadius + this.offset.y));
                // TransformPoint applies the character's position, rotation and scale, so the
                // vertices are stored in world space. That matches the shadow object, which sits
                // at the origin.
                this.vertices[baseIndex] = cachedTransform.TransformPoint(corner0);
                this.vertices[baseIndex + 1] = cachedTransform.TransformPoint(corner1);
                this.vertices[baseIndex + 2] = cachedTransform.TransformPoint(corner2);
                this.vertices[baseIndex + 3] = cachedTransform.TransformPoint(corner3);
                return;
            }
        }
        // Free slots and hidden characters get all four corners at the origin, which makes a quad
        // with no area.
        this.vertices[baseIndex] = Vector3.zero;
        this.vertices[baseIndex + 1] = Vector3.zero;
        this.vertices[baseIndex + 2] = Vector3.zero;
        this.vertices[baseIndex + 3] = Vector3.zero;
    }
}
