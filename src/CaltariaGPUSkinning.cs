/*
 * Plays baked animations on this object's MeshRenderer by feeding one animation texture and its
 * timing to a GPU skinning shader. Init fetches the model's animations from the animator manager,
 * maps each texture-derived name to its animation id, binds node transforms to the first
 * animation's node paths, and turns off the skinned renderers in the hierarchy. SetAnim picks the
 * id, and each DofixedUpdate call pushes that animation's uniforms and moves the node transforms
 * to their baked positions for the given time. Init must run first, since it assigns the material
 * that DofixedUpdate writes to.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common;
using Telderix.Common;

public class CaltariaGPUSkinning : MonoBehaviour
{
		public Dictionary<string, int> nameIds = new Dictionary<string, int>();
		private List<CaltariaAnimation> _caltariaAnims = new List<CaltariaAnimation>();
		private int playAnimId;

		public string[] nodePaths;
		private bool initDone = false;

		private int shaderPropID_MatricesTex;
		private int shaderPropID_MatricesTexFrameTexels;
		private int shaderPropID_MatricesTexSize;
		private int shaderPropID_AnimLength;
		private int shaderPropID_AnimFPS;

		private Texture2D matricesTex;
		private int matricesTexFrameTexels;

		private int shaderPropID_Time;
		private MeshRenderer mr;
		private Material newMtrl;
		private Mesh[] additionalVertexStreames;
		
		public List<Transform> nodeTrans = new List<Transform>();

		public void Init (List<Vector3> points, string modelName, string[] actionNames)
		{
				shaderPropID_MatricesTex = Shader.PropertyToID ("_MatricesTex");
				shaderPropID_MatricesTexSize = Shader.PropertyToID ("_MatricesTexSize");
				shaderPropID_AnimLength = Shader.PropertyToID ("_AnimLength");
				shaderPropID_AnimFPS = Shader.PropertyToID ("_AnimFPS");
				shaderPropID_Time = Shader.PropertyToID ("_ShaderTime");
				shaderPropID_MatricesTexFrameTexels = Shader.PropertyToID ("_MatricesTexFrameTexels");

				mr = gameObject.GetComponent<MeshRenderer> ();
				// Reading mr.material gives this renderer its own material instance, which
				// OnDestroy destroys.
				newMtrl = mr.material;
				newMtrl.shader = GecaoMonoBehaviourSingleton4UnityGolbal<ResShaderManager>.Instance.Instiantiate("Unlit/GPUSkinning") as Shader;

				_caltariaAnims = GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaAnimatorManager>.Instance.GetAnims(modelName);

				for (int i = 0; i < _caltariaAnims.Count; i++) {
						CaltariaAnimation animation = _caltariaAnims [i];
						// Uses the first animation with a nonzero value for every animation,
						// because the field starts at zero.
						if (matricesTexFrameTexels == 0) {
								matricesTexFrameTexels = animation.matricesTexFrameTexels;
						}
						// For a texture named "hero@run_png" this yields "run". With no '@',
						// LastIndexOf gives -1, so the whole name is kept. Dictionary.Add throws
						// on a repeated name, including when Init runs twice.
						string animName = animation.animTexture.name.Substring (animation.animTexture.name.LastIndexOf ('@') + 1).Replace ("_png", string.Empty);
						nameIds.Add (animName, animation.id);

						// Only the first animation's node paths are used when the field is empty.
						// If nodePaths already holds entries, no transforms are added to nodeTrans
						// here.
						if (nodePaths == null || nodePaths.Length <= 0) {
							nodePaths = animation.nodePaths;
							for(int j=0;j<nodePaths.Length;j++)
							{
								string name = nodePaths[j];
								Transform trans =  transform.Find(name);
								if(trans == null)
								{
									trans = new GameObject(name).transform;
								}
								// A transform found deeper down by path is reparented directly
								// under this object.
								trans.parent = transform;
								nodeTrans.Add(trans);
							}
						}
				}

				// GetComponentsInChildren also returns a SkinnedMeshRenderer on this object
				// itself.
				SkinnedMeshRenderer[] skin = GetComponentsInChildren<SkinnedMeshRenderer>();
				foreach (SkinnedMeshRenderer s in skin)
				{
					s.enabled = false;
				}
    }

		public void SetAnim (string name)
		{
				// An unknown name leaves playAnimId unchanged. It starts at 0, so id 0 plays
				// before any call.
				if (nameIds.ContainsKey (name)) {
						playAnimId = nameIds [name];
				} else {
						Debug.LogError ("不存在当前需要播放的动画");
				}
		}

		/// <summary>
		/// 返回当前id对于的动画
		/// </summary>
		/// <returns>The anim.</returns>
		/// <param name="id">Identifier.</param>
		public CaltariaAnimation GetAnim (int id)
		{
				for (int i = 0; i < _caltariaAnims.Count; i++) {
						CaltariaAnimation caltariaAnim = _caltariaAnims [i];
						if (caltariaAnim.id == id) {
								return caltariaAnim;
						}
				}
				return null;
		}

		public CaltariaAnimation GetAnim (string name)
		{
			
				if (nameIds.ContainsKey (name)) {
						int id = nameIds [name];
						for (int i = 0; i < _caltariaAnims.Count; i++) {
								CaltariaAnimation caltariaAnim = _caltariaAnims [i];
								if (caltariaAnim.id == id) {
										return caltariaAnim;
								}
						}
				}
				return null;
		}


		/// <summary>
		/// 返回当前正在播放的动画
		/// </summary>
		/// <returns>The current anim.</returns>
		public CaltariaAnimation GetCurrentAnim ()
		{
				for (int i = 0; i < _caltariaAnims.Count; i++) {
						CaltariaAnimation caltariaAnim = _caltariaAnims [i];
						if (caltariaAnim.id == playAnimId) {
								return caltariaAnim;
						}
				}
				return null;
		}


		
		public void DofixedUpdate (float time)
		{
				UpdateMatricesTextureUniforms (time);
		}

		private void UpdateMatricesTextureUniforms (float time)
		{
				// This is a linear search on every update. With no match, the material and the
				// nodes are left as they are.
				CaltariaAnimation anim = GetAnim (playAnimId);
				if (anim != null) {
						Texture2D tex = anim.animTexture;
						int fps = anim.fps;
						float length = anim.length;
						int nodecount = anim.nodePaths.Length;
						Vector3[] nodepts = anim.nodePts;
						// The node positions below are still updated when the texture is null.
						if (tex != null) {
								newMtrl.SetTexture (shaderPropID_MatricesTex, tex);
								newMtrl.SetFloat (shaderPropID_MatricesTexFrameTexels, matricesTexFrameTexels);
								newMtrl.SetVector (shaderPropID_MatricesTexSize, new Vector4 (tex.width, tex.height, 0f, 0f));
								newMtrl.SetFloat (shaderPropID_AnimLength, length);
								newMtrl.SetFloat (shaderPropID_AnimFPS, fps);
								newMtrl.SetFloat (shaderPropID_Time, time);
						}


						for(int i=0;i <nodeTrans.Count;i++)
						{
							Transform trans = nodeTrans[i];
							// Positions are stored frame by frame, with nodecount entries per
							// frame. At fps 30, time 1.5, length 1.0 and 4 nodes, the frame is 45
							// % 30 = 15, so node i reads index 60 + i. A product of length and fps
							// that truncates to 0 throws DivideByZeroException.
							int indx = ((int)(fps * time))%((int)(length*fps)) * nodecount + i;
							trans.localPosition = nodepts[indx] ;
						}
				}
		}


		/// <summary>
		/// Sets up the material lazily when Init has not run. It writes uniforms by string name,
		/// and also sets _MaxRange and _MinRange.
		/// </summary>
		public void TestUpdateMatricesTextureUniforms (float time,Texture texture,float animLength,int fps,int matricesTexFrameTexels,int max,int min)
		{
			if (newMtrl == null)
			{
				mr = gameObject.GetComponent<MeshRenderer> ();
				newMtrl = mr.material;
				newMtrl.shader = GecaoMonoBehaviourSingleton4UnityGolbal<ResShaderManager>.Instance.Instiantiate("Unlit/GPUSkinning") as Shader;
			}

			if(texture != null)
			{
				newMtrl.SetTexture("_MatricesTex", texture);
				newMtrl.SetFloat("_MatricesTexFrameTexels", matricesTexFrameTexels);
				newMtrl.SetVector("_MatricesTexSize", new Vector4(texture.width, texture.height,  0,  0));
				newMtrl.SetFloat("_AnimLength", animLength);
				newMtrl.SetFloat("_AnimFPS", fps);
				newMtrl.SetFloat("_ShaderTime", time);
				newMtrl.SetFloat("_MaxRange", max);
				newMtrl.SetFloat("_MinRange", min);
			}
		}

    void OnDestroy()
    {
        if (newMtrl != null)
        {
            Destroy(newMtrl);
            newMtrl = null;
        }

        if (matricesTex != null)
        {
            Destroy(matricesTex);
            matricesTex = null;
        }

        if (additionalVertexStreames != null)
        {
            foreach (var mesh in additionalVertexStreames)
            {
                Destroy(mesh);
            }
            additionalVertexStreames = null;
        }
    }

    public void ReleaseObject()
    {
    }
}
