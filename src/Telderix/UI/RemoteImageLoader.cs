using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Shows a picture downloaded from an address: SetImageURL names it, LoadImage fetches it and
    /// puts it on the RawImage or, without one, the Image of this object. A failed download leaves
    /// the old picture.
    /// </summary>
    public class RemoteImageLoader : MonoBehaviour
    {
        private string imageUrl = string.Empty;

        public void SetImageURL(string url)
        {
            imageUrl = url;
        }

        public void LoadImage()
        {
            if (string.IsNullOrEmpty(imageUrl) || !gameObject.activeInHierarchy)
            {
                return;
            }
            StartCoroutine(Download(imageUrl));
        }

        private IEnumerator Download(string url)
        {
            WWW www = new WWW(url);
            yield return www;
            string error = www.error;
            byte[] bytes = www.bytes;
            www.Dispose();
            // A newer address set while this one was loading wins.
            if (!string.IsNullOrEmpty(error) || url != imageUrl)
            {
                yield break;
            }
            Texture2D texture = new Texture2D(2, 2);
            if (!texture.LoadImage(bytes))
            {
                yield break;
            }
            RawImage rawImage = GetComponent<RawImage>();
            if (rawImage != null)
            {
                rawImage.texture = texture;
                yield break;
            }
            Image image = GetComponent<Image>();
            if (image != null)
            {
                image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            }
        }
    }
}
