/*
 * Loads textures through the shared asset manager and wraps them as sprites kept in a list, so a
 * second request for the same name reuses the first sprite. GetSprite checks that list first, then
 * falls back to Instiantiate, which reads textureObjs or has the asset manager add and return the
 * texture; ShowImage and Release then ask the asset manager to unload the name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.Common
{
    /// <summary>
    /// 资源管理器
    /// </summary>
	public class ResTextureManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>, ResManager 
    {

        public AssetFrameWork.AssetManager am;

        /// <summary>
        /// 缓存
        /// </summary>
        public Dictionary<string, Object> textureObjs = new Dictionary<string, Object>();
        /// <summary>
        /// 以精灵缓存
        /// </summary>
        public List<Sprite> cachedSpriteds = new List<Sprite>(); 

        protected override void Init()
        {
            // Every load and unload here goes through this reference, so Init has to run before
            // the other methods.
            am = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance;
        }

        public void LoadInCache(List<string> names)
        {
			
        }

        public Object Instiantiate(string name)
        {
            if (textureObjs.ContainsKey(name) && textureObjs[name] != null)
            {
                return textureObjs[name] as Texture2D;
            }
            else
            {
                if (!am.InCache(name))
                {
                    am.Add(name,false);
                }
                return am.GetAsset<Texture2D>(name);
            }
        }
        /// <summary>
        /// 获取精灵
        /// 如果没有精灵，会先加载成纹理，然后创建成精灵，进入缓存， 加载完成待所有使用结束后要释放掉
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Sprite GetSprite(string name)
        {
			Sprite sprite = GetInCache (name);
			if (sprite == null) {
				Texture2D texture = Instiantiate (name) as Texture2D;
				if (texture == null) {
					return null;
				}
				// The sprite uses a full-texture rect, a centred pivot and 100 pixels per unit;
				// setting its name is what lets GetInCache find it on the next request.
				sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), new Vector2 (0.5f, 0.5f), 100f, 1, SpriteMeshType.FullRect);
				sprite.name = name;
				cachedSpriteds.Add (sprite);
			}
            return sprite;
        }

        private Sprite GetInCache(string name)
        {
			// Linear scan on sprite name; the first matching sprite is returned.
			for (int i = 0; i < cachedSpriteds.Count; i++) {
				if (cachedSpriteds [i].name == name) {
                    if (BLDebug.isLogEnabled)
                        BLDebug.Log("命中Cache "+name);
					return cachedSpriteds [i];
				}
			}

			return null;
        }

        public void ShowImage(string name,Image _image)
        {
            _image.sprite = GetSprite(name);
            am.UnLoad(name, false, 1f);
        }


        public void Release(string name)
        {
			 StartCoroutine (release (name));
        }

        IEnumerator release(string name)
        {
            yield return new WaitForSeconds(1);
            // Runs one second after Release; the name is lower-cased for both the cache check and
            // the unload.
            if(am.InCache(name.ToLower()))
                 am.UnLoad(name.ToLower(), false, 0);
        }


        public void Clear()
        {
            // Only drops the references held here; nothing is destroyed or unloaded by this call.
            textureObjs.Clear();
            cachedSpriteds.Clear();
		}
    }
}
