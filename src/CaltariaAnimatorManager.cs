/*
 * Global singleton that caches GPU-skinning animation data per model and hands out shared GPU
 * materials and per-mesh bone data. Init builds a preload list from a CSV table, and
 * PreLoadCaltariaAnimator fills storeGpuSkinAnimators from the pool. GetAnims converts each
 * animator's textures into RGBAHalf textures and clip objects, caching the clips by model name.
 * Every converted texture is tracked, so ClearAllAnim can destroy them and empty both model
 * caches. Materials are reused through an isUsed flag rather than recreated.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.skills;
using net.telderix.utils;
using Telderix.Common;
using System.Collections.Generic;
using UnityEngine;
using AssetFrameWork;
using Telderix.ObjPool;

/// <summary>
/// Material slot kept in gpuMats; isUsed marks it as taken, and id is its index in that list.
/// </summary>
public class GpuMaterial
{
    public bool isUsed;

    public Material mat;

    public int id;
}

/// <summary>
/// Per-mesh vertex data from GetGpuTan: tangents carry two bone indices and weights, and uv2s are
/// zero vectors.
/// </summary>
public class GpuTangent
{
    public string name;

    public Vector4[] tangents;

    public Vector2[] uv2s;
}

public class CaltariaAnimatorManager : GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaAnimatorManager>
{
    public Dictionary<string, GPUSkinning_Animator> storeGpuSkinAnimators = new Dictionary<string, GPUSkinning_Animator>();

    public Dictionary<string, List<CaltariaAnimationClip>> storeAnimClips = new Dictionary<string, List<CaltariaAnimationClip>>();

    public List<string> preLoadAnims = new List<string>();

    public List<GpuMaterial> gpuMats = new List<GpuMaterial>();

    public List<GpuTangent> gpuTans = new List<GpuTangent>();

    private float _time;

    private List<Texture2D> createdAnimTexs = new List<Texture2D>();

    /// <summary>
    /// Each table row with preloadGpuskin == 1 adds one modelName@action entry per skill action
    /// name. This class does not read the list again.
    /// </summary>
    protected override void Init()
    {
        this._time = 0;

        //预先加载模型
        var lists = TmodelActionreqinfo4ProtoArrayCsvHelper.GetList();
        for (int i = 0; i < lists.Count; i++)
        {
            var toma = lists[i];
            if (toma.preloadGpuskin == 1)
            {
                var skillTypes = SkillModelActionUtil.allSkillModelActionNames;
                for (int j = 0; j < skillTypes.Length; j++)
                {
                    preLoadAnims.Add(toma.modelName + "@" + skillTypes[j]);
                }
            }
        }
    }

    private void Update()
    {
    }

    /// <summary>
    /// Already cached models are skipped. A model whose pooled asset is not a GPUSkinning_Animator
    /// stays uncached, so GetAnims will look it up again.
    /// </summary>
    public void PreLoadCaltariaAnimator(List<string> modelNames)
    {
        for (var i = 0; i < modelNames.Count; i++)
        {
            var modelName = modelNames[i];
            if (!storeGpuSkinAnimators.ContainsKey(modelName))
            {
                string abName = modelName + "_gpuskinanimator";

                var gpuSkinAnimator = CaltariaPoolManager.Instance.GetABInPool(abName) as GPUSkinning_Animator;
                if (gpuSkinAnimator != null)
                {
                    storeGpuSkinAnimators.Add(modelName, gpuSkinAnimator);
                }
            }
        }
    }

    /// <summary>
    /// Clip textures are converted once per model and cached in storeAnimClips. Later calls only
    /// wrap the cached clips in new CaltariaAnimation objects. An unknown model returns an empty list
    /// and caches nothing, so it is retried each call.
    /// </summary>
    public List<CaltariaAnimation> GetAnims(string modelName)
    {
        var anims = new List<CaltariaAnimation>();

        var curTimeMillis = TimeUtil.currentTimeMillis();
        if (BLDebug.isLog2FileEnable)
        {
            BLDebug.Log2File("[PerformanceCounter] - Gen Anims |realtimeSinceStartup" + curTimeMillis);
        }
        if (storeAnimClips.ContainsKey(modelName))
        {
            var animClips = storeAnimClips[modelName];
            for (var i = 0; i < animClips.Count; i++)
            {
                // The list index becomes each animation's index, so the order follows the
                // animator's animTextures order.
                CaltariaAnimation animation = new CaltariaAnimation(animClips[i], i);
                anims.Add(animation);
            }

            var curTimeMillis1= TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - Reuse Anims |realtimeSinceStartup" + Time.realtimeSinceStartup + "耗时：" + (curTimeMillis1 - curTimeMillis));
            }
            return anims;
        }

        var animClips1 = new List<CaltariaAnimationClip>();
        //创建动画组
        GPUSkinning_Animator gpuSkinAnimator = null;
        if (storeGpuSkinAnimators.ContainsKey(modelName))
        {
            gpuSkinAnimator = storeGpuSkinAnimators[modelName]; 

        }
        else
        {
            string abName = modelName + "_gpuskinanimator";

            gpuSkinAnimator = CaltariaPoolManager.Instance.GetABInPool(abName) as GPUSkinning_Animator;
            if (gpuSkinAnimator != null)
            {
                storeGpuSkinAnimators.Add(modelName, gpuSkinAnimator);
            }

            // The asset bundle is unloaded right after the pool lookup, whether or not the cast
            // succeeded.
            AssetManager.Instance.UnLoad(abName);
        }

        if (gpuSkinAnimator != null)
        {
            var gpuTexs = gpuSkinAnimator.animTextures;
            for (int i = 0; i < gpuTexs.Length; i++)
            {
                var oriTex = gpuTexs[i];
                Texture2D t = null;
                // Textures whose name contains beijifei get a 256x256 target and all others
                // 128x128; TranslateTexture pads or cuts the pixel buffer to fit.
                if (oriTex.name.Contains("beijifei"))
                {
                    t = TranslateTexture(oriTex, 256, 256);
                }
                else
                {
                    t = TranslateTexture(oriTex, 128, 128);
                }
                var animClip = new CaltariaAnimationClip(t, oriTex.length, oriTex.fps);
                // Frame layout and node data are taken from the source texture rather than
                // rebuilt.
                animClip.matricesTexFrameTexels = oriTex.matricesTexFrameTexels;
                animClip.nodePaths = oriTex.nodePaths;
                animClip.nodePts = oriTex.nodePts;

                animClips1.Add(animClip);
                CaltariaAnimation animation = new CaltariaAnimation(animClip, i);
                anims.Add(animation);
            }

            this.storeAnimClips.Add(modelName, animClips1);
        }

        var curTimeMillis2 = TimeUtil.currentTimeMillis();
        if (BLDebug.isLog2FileEnable)
        {
            BLDebug.Log2File("[PerformanceCounter] - New Anims |realtimeSinceStartup" + Time.realtimeSinceStartup + "耗时：" + (curTimeMillis2 - curTimeMillis));
        }
        return anims;
    }

    /// <summary>
    /// Builds a new texture from the source color buffer and registers it for destruction in
    /// ClearAllAnim.
    /// </summary>
    private Texture2D TranslateTexture(GPUSkinning_AnimTexture oriTexture, int matricesTexWidth, int matricesTexHeight)
    {
        Texture2D ret = new Texture2D(matricesTexWidth, matricesTexHeight, TextureFormat.RGBAHalf, false);
        ret.name = oriTexture.name;
        // Point filtering makes each sample read exactly one texel, with no blending between
        // neighbouring matrix values.
        ret.filterMode = FilterMode.Point;

        Color[] pixels = oriTexture.colorBuffer;
        // Resize pads with default zero colors when the buffer is short and drops the tail when it
        // is long; e.g. 20000 colors into 128x128 keeps the first 16384.
        if (pixels.Length != (matricesTexWidth * matricesTexHeight))
        {
            System.Array.Resize(ref pixels, (matricesTexWidth * matricesTexHeight));
        }
        ret.SetPixels(pixels);
        // Uploads without mipmaps and marks the texture no longer readable, so its pixels cannot
        // be read or changed on the CPU afterwards.
        ret.Apply(false, true);
        this.createdAnimTexs.Add(ret);
        return ret;
    }

    /// <summary>
    /// Reuses the first slot whose isUsed is false, copying oriMat's properties onto it; otherwise
    /// creates a material with the Unlit/GPUSkinning shader. Returned slots stay marked as used;
    /// this method never frees one.
    /// </summary>
    public GpuMaterial GetGpuMat(Material oriMat)
    {
        for (int i = 0; i < this.gpuMats.Count; i++)
        {
            if (!this.gpuMats[i].isUsed)
            {
                this.gpuMats[i].mat.CopyPropertiesFromMaterial(oriMat);
                this.gpuMats[i].isUsed = true;
                return this.gpuMats[i];
            }
        }
        GpuMaterial gpuMat = new GpuMaterial();

        Shader shader = GecaoMonoBehaviourSingleton4UnityGolbal<ResShaderManager>.Instance.Instiantiate("Unlit/GPUSkinning") as Shader;
        var mat = new Material(shader);

        mat.CopyPropertiesFromMaterial(oriMat);
        gpuMat.mat = mat;
        gpuMat.isUsed = true;
        // The count before Add equals the new slot's index, so id matches its position in gpuMats.
        gpuMat.id = this.gpuMats.Count;
        this.gpuMats.Add(gpuMat);

        return gpuMat;
    }

    /// <summary>
    /// Lookup is by name only, so meshes passed under the same name get the first entry's data.
    /// </summary>
    public GpuTangent GetGpuTan(string name, Mesh mesh)
    {
        for (int i = 0; i < this.gpuTans.Count; i++)
        {
            var gTan = this.gpuTans[i];

            if (gTan.name == name)
            {
                return gTan;
            }
        }
        GpuTangent gpuTan = new GpuTangent();
        var tangents = new Vector4[mesh.vertexCount];
        var uv2s = new Vector2[mesh.vertexCount];
        // Only the first two bone influences per vertex are kept, in x, y, z and w. Example: bone
        // 3 at weight 0.7 and bone 5 at 0.3 give (3, 0.7, 5, 0.3).
        for (int j = 0; j < mesh.vertexCount; j++)
        {
            var bw = mesh.boneWeights[j];
            tangents[j].x = bw.boneIndex0;
            tangents[j].y = bw.weight0;
            tangents[j].z = bw.boneIndex1;
            tangents[j].w = bw.weight1;

            uv2s[j] = Vector2.zero;
        }

        gpuTan.name = name;
        gpuTan.tangents = tangents;
        gpuTan.uv2s = uv2s;

        return gpuTan;
    }

    /// <summary>
    /// Destroys the pools named after each cached model and every converted texture, then empties
    /// both model caches so the next GetAnims rebuilds from scratch. gpuMats and gpuTans are kept.
    /// </summary>
    public void ClearAllAnim()
    {
        foreach (var item in storeGpuSkinAnimators)
        {
            var modelName = item.Key;
            string abName = modelName + "_gpuskinanimator";
            CaltariaPoolManager.Instance.DestroyObjectPool(abName);
        }

        for (int i = 0; i < this.createdAnimTexs.Count; i++)
        {
            UnityEngine.Object.Destroy(this.createdAnimTexs[i]);
        }
        this.createdAnimTexs.Clear();

        this.storeGpuSkinAnimators.Clear();
        this.storeAnimClips.Clear();
    }
}
