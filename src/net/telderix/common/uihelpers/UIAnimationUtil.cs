/*
 * Spawns a floating text from a fixed prefab under the UI canvas and animates it with a DOTween
 * sequence. The text rises 50 units while fading in over 0.5 s, holds for 1 s, then rises to 100
 * units above its start while fading out over 0.5 s. The object is destroyed when the 2 s sequence
 * completes, so the returned reference is only valid until then.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace net.telderix.common.uihelpers
{
    public class UiAnimationUtil
    {
        public static GameObject CreatePiaozi(string prefabPath,string gameObjectName, Vector3 position, object value,float lifeTime = 0.0f)
        {
            GameObject goPiaozi = global::net.telderix.common.util.PrefabUtils.LoadUIToCanvas("forClient/ui/common/pk/pkpiaozi", position, null);
            Text component = goPiaozi.GetComponent<Text>();
            // Concatenation turns any value into its string form, and null into an empty string.
            component.text = string.Empty + value;
            RectTransform target = component.rectTransform;
            Color color = component.color;
            // The text starts fully transparent so the first tween fades it in.
            color.a = 0.0f;
            component.color = color;
            Sequence sequence = DOTween.Sequence();
            Tweener t1 = target.DOMoveY(target.position.y + 50f, 0.5f);
            // Both targets are measured from the start height, so the second rise covers only the
            // remaining 50 units.
            Tweener t2 = target.DOMoveY(target.position.y + 100f, 0.5f);
            Tweener t3 = component.DOColor(new Color(color.r, color.g, color.b, 1f), 0.5f);
            Tweener t4 = component.DOColor(new Color(color.r, color.g, color.b, 0f), 0.5f);
            sequence.Append(t1);
            sequence.Join(t3);
            sequence.AppendInterval(1f);
            sequence.Append(t2);
            sequence.Join(t4);
            sequence.OnComplete(() =>
            {
                Object.Destroy(goPiaozi);
            });
            return goPiaozi;
        }
    }
}
