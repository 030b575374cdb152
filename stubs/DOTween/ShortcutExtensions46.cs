// Stand-in for DOTween's ShortcutExtensions46 (UI tweens: DOFade, DOColor, DOText, DOAnchorPos, DOSizeDelta, DOShakeAnchorPos); only the members that the project calls.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions46
	{
		static float Snap(float v, bool snapping) { return snapping ? (float)Math.Round(v) : v; }
		static Vector2 Snap(Vector2 v, bool snapping) { return snapping ? new Vector2(Snap(v.x, true), Snap(v.y, true)) : v; }
		static Vector3 Snap(Vector3 v, bool snapping) { return snapping ? new Vector3(Snap(v.x, true), Snap(v.y, true), Snap(v.z, true)) : v; }

		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return TweenManager.Add(new ValueTweener<float>(target, () => target.alpha, v => target.alpha = v, endValue, duration, Mathf4Tween.Lerp));
		}

		/// <summary>Fades the alpha of the graphic's colour (Image, Text, RawImage ...).</summary>
		public static Tweener DOFade(this Graphic target, float endValue, float duration)
		{
			return TweenManager.Add(new ValueTweener<float>(target, () => target.color.a, v =>
			{
				Color c = target.color;
				c.a = v;
				target.color = c;
			}, endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOColor(this Graphic target, Color endValue, float duration)
		{
			return TweenManager.Add(new ValueTweener<Color>(target, () => target.color, v => target.color = v, endValue, duration, Mathf4Tween.Lerp));
		}

		/// <summary>Writes the text out letter by letter: the first letters of endValue replace those of the text it had.</summary>
		public static Tweener DOText(this Text target, string endValue, float duration)
		{
			string end = endValue ?? string.Empty;
			string start = null;
			return TweenManager.Add(new ProgressTweener(target, duration, () =>
			{
				start = target.text ?? string.Empty;
				return t =>
				{
					int n = t >= 1f ? end.Length : (int)Math.Round(end.Length * t);
					target.text = n >= start.Length ? end.Substring(0, n) : end.Substring(0, n) + start.Substring(n);
				};
			}).SetEase(Ease.Linear));
		}

		public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<Vector2>(target, () => target.anchoredPosition, v => target.anchoredPosition = Snap(v, snapping), endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<Vector3>(target, () => target.anchoredPosition3D, v => target.anchoredPosition3D = Snap(v, snapping), endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<Vector2>(target, () => target.sizeDelta, v => target.sizeDelta = Snap(v, snapping), endValue, duration, Mathf4Tween.Lerp));
		}

		/// <summary>Shakes the anchored position around where it was and ends there.</summary>
		public static Tweener DOShakeAnchorPos(this RectTransform target, float duration, float strength = 100f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
		{
			// As in DOShakePosition here, randomness is ignored and the offsets repeat for equal
			// duration and vibrato, where DOTween picks random directions on each shake.
			return TweenManager.Add(new ProgressTweener(target, duration, () =>
			{
				Vector2 start = target.anchoredPosition;
				Vector3[] offsets = ShortcutExtensions.ShakeOffsets(new Vector3(strength, strength, 0f), duration, vibrato, fadeOut);
				return t =>
				{
					Vector3 o = ShortcutExtensions.ShakeAt(offsets, t);
					target.anchoredPosition = Snap(new Vector2(start.x + o.x, start.y + o.y), snapping);
				};
			}));
		}
	}
}
