// Stand-in for DOTween's ShortcutExtensions (Transform and Component tweens: DOMove, DOScale, DOLocalRotate, DOShakePosition, DOPath, DOPause, ...); only the members that the project calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		static float Snap(float v, bool snapping) { return snapping ? (float)Math.Round(v) : v; }
		static Vector3 Snap(Vector3 v, bool snapping) { return snapping ? new Vector3(Snap(v.x, true), Snap(v.y, true), Snap(v.z, true)) : v; }

		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<Vector3>(target, () => target.position, v => target.position = Snap(v, snapping), endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<float>(target, () => target.position.y, v =>
			{
				Vector3 p = target.position;
				p.y = Snap(v, snapping);
				target.position = p;
			}, endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<Vector3>(target, () => target.localPosition, v => target.localPosition = Snap(v, snapping), endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<float>(target, () => target.localPosition.x, v =>
			{
				Vector3 p = target.localPosition;
				p.x = Snap(v, snapping);
				target.localPosition = p;
			}, endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return TweenManager.Add(new ValueTweener<float>(target, () => target.localPosition.y, v =>
			{
				Vector3 p = target.localPosition;
				p.y = Snap(v, snapping);
				target.localPosition = p;
			}, endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return TweenManager.Add(new ValueTweener<Vector3>(target, () => target.localScale, v => target.localScale = v, endValue, duration, Mathf4Tween.Lerp));
		}

		/// <summary>Fast takes the shortest way to the end rotation; FastBeyond360 turns through the Euler angles as given (a full turn for 0 to 360).</summary>
		public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			if (mode == RotateMode.FastBeyond360)
			{
				return TweenManager.Add(new ValueTweener<Vector3>(target, () => target.localEulerAngles, v => target.localRotation = Quaternion.Euler(v), endValue, duration, Mathf4Tween.Lerp));
			}
			return TweenManager.Add(new ValueTweener<Quaternion>(target, () => target.localRotation, v => target.localRotation = v, Quaternion.Euler(endValue), duration, Quaternion.SlerpUnclamped));
		}

		/// <summary>Shakes the position around where it was and ends there; the shake dies down when fadeOut.</summary>
		public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
		{
			// randomness is ignored here, and the offsets come from a System.Random seeded only by
			// the shake count and vibrato, so every shake with the same duration and vibrato
			// follows the same offsets; DOTween itself draws its shake directions from Unity's
			// random numbers and uses randomness to spread them.
			return TweenManager.Add(new ProgressTweener(target, duration, () =>
			{
				Vector3 start = target.position;
				Vector3[] offsets = ShakeOffsets(new Vector3(strength, strength, strength), duration, vibrato, fadeOut);
				return t => target.position = Snap(start + ShakeAt(offsets, t), snapping);
			}));
		}

		/// <summary>Moves the position from where it is through the waypoints, at an even speed along the path.</summary>
		public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
		{
			// gizmoColor and pathMode are ignored in this stub, which only moves the position; in
			// DOTween gizmoColor colours the path drawn in the scene view, and pathMode decides
			// how look-at options orient the target along the path.
			return TweenManager.Add(new ProgressTweener(target, duration, () =>
			{
				List<Vector3> points = new List<Vector3> { target.position };
				if (path != null) points.AddRange(path);
				List<Vector3> samples = SamplePath(points, pathType, Math.Max(1, resolution));
				float[] lengths = new float[samples.Count];
				for (int i = 1; i < samples.Count; i++) lengths[i] = lengths[i - 1] + Vector3.Distance(samples[i - 1], samples[i]);
				return t => target.position = PointAt(samples, lengths, t);
			}));
		}

		/// <summary>Pauses the tweens of this target; gives how many.</summary>
		public static int DOPause(this Component target)
		{
			int n = 0;
			foreach (Tween t in TweenManager.Snapshot())
			{
				if (t.active && t.isPlaying && ReferenceEquals(t.target, target)) { t.isPlaying = false; n++; }
			}
			return n;
		}

		/// <summary>Plays the paused tweens of this target; gives how many.</summary>
		public static int DOPlay(this Component target)
		{
			int n = 0;
			foreach (Tween t in TweenManager.Snapshot())
			{
				if (t.active && !t.isPlaying && !t.isComplete && ReferenceEquals(t.target, target)) { t.isPlaying = true; n++; }
			}
			return n;
		}

		/// <summary>Stops the tweens of this target for good (complete first sends them to their end); gives how many.</summary>
		public static int DOKill(this Component target, bool complete = false)
		{
			int n = 0;
			foreach (Tween t in TweenManager.Snapshot())
			{
				if (t.active && ReferenceEquals(t.target, target)) { t.Kill(complete); n++; }
			}
			return n;
		}

		/// <summary>Sends the tweens of this target to their end (OnComplete fires); gives how many.</summary>
		public static int DOComplete(this Component target, bool withCallbacks = false)
		{
			int n = 0;
			foreach (Tween t in TweenManager.Snapshot())
			{
				if (ReferenceEquals(t.target, target) && t.DoComplete()) n++;
			}
			return n;
		}

		internal static Vector3[] ShakeOffsets(Vector3 strength, float duration, int vibrato, bool fadeOut)
		{
			int count = Math.Max(2, (int)(vibrato * duration));
			System.Random random = new System.Random(count * 7919 + vibrato);
			Vector3[] offsets = new Vector3[count + 1];
			for (int i = 0; i < count; i++)
			{
				float k = fadeOut ? 1f - (float)i / count : 1f;
				Vector3 dir = new Vector3((float)(random.NextDouble() * 2 - 1), (float)(random.NextDouble() * 2 - 1), (float)(random.NextDouble() * 2 - 1));
				offsets[i] = new Vector3(dir.x * strength.x, dir.y * strength.y, dir.z * strength.z) * k;
			}
			offsets[0] = Vector3.zero;
			offsets[count] = Vector3.zero;
			return offsets;
		}

		internal static Vector3 ShakeAt(Vector3[] offsets, float t)
		{
			if (t >= 1f) return Vector3.zero;
			float f = Math.Max(0f, t) * (offsets.Length - 1);
			int i = (int)f;
			return Mathf4Tween.Lerp(offsets[i], offsets[i + 1], f - i);
		}

		static List<Vector3> SamplePath(List<Vector3> points, PathType pathType, int resolution)
		{
			if (pathType != PathType.CatmullRom || points.Count < 3) return points;
			List<Vector3> samples = new List<Vector3> { points[0] };
			for (int i = 0; i < points.Count - 1; i++)
			{
				Vector3 p0 = points[Math.Max(0, i - 1)], p1 = points[i], p2 = points[i + 1], p3 = points[Math.Min(points.Count - 1, i + 2)];
				for (int s = 1; s <= resolution; s++)
				{
					float u = (float)s / resolution, u2 = u * u, u3 = u2 * u;
					samples.Add(0.5f * ((2f * p1) + (p2 - p0) * u + (2f * p0 - 5f * p1 + 4f * p2 - p3) * u2 + (3f * p1 - p0 - 3f * p2 + p3) * u3));
				}
			}
			return samples;
		}

		static Vector3 PointAt(List<Vector3> samples, float[] lengths, float t)
		{
			if (samples.Count == 1) return samples[0];
			float total = lengths[lengths.Length - 1];
			if (total <= 0f) return samples[samples.Count - 1];
			float d = Mathf.Clamp01(t) * total;
			for (int i = 1; i < samples.Count; i++)
			{
				if (d <= lengths[i] || i == samples.Count - 1)
				{
					float seg = lengths[i] - lengths[i - 1];
					return seg <= 0f ? samples[i] : Mathf4Tween.Lerp(samples[i - 1], samples[i], (d - lengths[i - 1]) / seg);
				}
			}
			return samples[samples.Count - 1];
		}
	}

	/// <summary>A tween that, when it starts, takes what it needs from its target and then sets the target from its eased progress (shakes, paths).</summary>
	internal sealed class ProgressTweener : Tweener
	{
		readonly Func<Action<float>> startup;
		Action<float> apply;

		internal ProgressTweener(object target, float duration, Func<Action<float>> startup)
		{
			this.target = target;
			this.duration = duration;
			this.startup = startup;
		}

		internal override void Startup() { apply = startup(); }

		internal override void Render(float t, int loopIndex, bool backwards) { apply(Mathf4Tween.Evaluate(easeType, t)); }

		public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1f)
		{
			if (newDuration > 0f) duration = newDuration;
			Rewind();
			return this;
		}

		public override Tweener ChangeEndValue(object newEndValue, float newDuration = -1f, bool snapStartValue = false)
		{
			if (newDuration > 0f) duration = newDuration;
			Rewind();
			return this;
		}

		public override Tweener ChangeEndValue(object newEndValue, bool snapStartValue) { return ChangeEndValue(newEndValue, -1f, snapStartValue); }
	}
}
