/*
 * Resolves shaders and materials by name with simple caches. Instiantiate scans the shaders list
 * and otherwise falls back to Shader.Find, adding the shader it finds and logging an error when
 * none is found. GetMatInCache serves Resources materials from cacheMats and loads and caches a
 * material on its first request. LoadInCache and Release do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using Telderix.CaltariaStage;
using net.telderix.common;

namespace Telderix.Common
{
    public class ResShaderManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<ResShaderManager>, ResManager
    {
        public List<ShaderInfo> shaders = new List<ShaderInfo>();

        public Dictionary<string, Material> cacheMats = new Dictionary<string,Material>();
        public List<string> preloadShaders = new List<string>();

        public void LoadInCache(List<string> names){}

        public Material GetMatInCache(string name)
        {

            if (cacheMats.ContainsKey(name))
            {
                return cacheMats[name];
            }
            // A material that is not found is not cached, so each later request for it tries
            // Resources.Load again.
            Material mat = Resources.Load<Material>(name);
            if (mat != null)
            {
                cacheMats.Add(name, mat);
            }
            return mat;
        }

        public UnityEngine.Object Instiantiate(string name)
        {
            Shader shader = null;
            // The loop does not stop at the first match. If two entries share a name, the last one
            // wins.
            for (int i = 0; i < shaders.Count; i++)
            {
                if (shaders[i].name == name)
                {
                    shader = shaders[i].shader;
                }
            }

            if (shader == null)
            {
                shader = Shader.Find(name);
                if (shader != null)
                {
                    // Only found shaders are added. A name that Find cannot resolve repeats both
                    // the scan and Find on every call.
                    shaders.Add(new ShaderInfo{ name = name , shader = shader});
                }
                else 
                {
                    if(BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("找不到shader : " + name);
                    }
                }
            }
            return shader;
        }

        public void Release(string name)
        {
        }
    }
}
