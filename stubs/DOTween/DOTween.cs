// Stand-in for the DOTween tweening library (Demigiant): the DOTween entry point, its enums and delegates; only the members that the project calls.
using System.Collections.Generic;
using DG.Tweening.Core;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	/// <summary>The easing curves that the project names (OutQuad is the default of every tweener).</summary>
	public enum Ease { Linear, OutQuad, InCubic, OutSine, InOutSine, InOutElastic, OutBounce }

	public enum LoopType { Restart, Yoyo }

	/// <summary>Normal tweens run in Update, Fixed ones in FixedUpdate.</summary>
	public enum UpdateType { Normal, Fixed }

	public enum RotateMode { Fast, FastBeyond360 }

	public enum PathType { Linear, CatmullRom }

	public enum PathMode { Ignore, Full3D }

	public enum LogBehaviour { Default, Verbose, ErrorsOnly }

	public interface IDOTweenInit
	{
		IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity);
	}

	public static class DOTween
	{
		public static readonly string Version = "1.2 (stand-in)";

		/// <summary>Scales the time of every tween.</summary>
		public static float timeScale = 1f;

		/// <summary>The isIndependentUpdate of new tweens: true makes them ignore Time.timeScale.</summary>
		public static bool defaultTimeScaleIndependent;

		public static bool useSafeMode = true;
		public static LogBehaviour logBehaviour = LogBehaviour.ErrorsOnly;

		sealed class Init4Capacity : IDOTweenInit
		{
			public IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity) { return this; }
		}

		public static IDOTweenInit Init(bool? recycleAllByDefault = null, bool? useSafeMode = null, LogBehaviour? logBehaviour = null)
		{
			if (useSafeMode.HasValue) DOTween.useSafeMode = useSafeMode.Value;
			if (logBehaviour.HasValue) DOTween.logBehaviour = logBehaviour.Value;
			TweenManager.EnsureDriver();
			return new Init4Capacity();
		}

		public static Sequence Sequence()
		{
			return TweenManager.Add(new Sequence());
		}

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			return TweenManager.Add(new ValueTweener<float>(null, () => getter(), v => setter(v), endValue, duration, Mathf4Tween.Lerp));
		}

		public static Tweener To(DOGetter<long> getter, DOSetter<long> setter, long endValue, float duration)
		{
			return TweenManager.Add(new ValueTweener<long>(null, () => getter(), v => setter(v), endValue, duration,
				(a, b, t) => (long)System.Math.Round(a + (b - a) * (double)t)));
		}

		/// <summary>Sends every tween that can end to its end (OnComplete fires); gives how many did.</summary>
		public static int CompleteAll(bool withCallbacks = false)
		{
			int n = 0;
			foreach (Tween t in TweenManager.Snapshot())
			{
				if (t.DoComplete()) n++;
			}
			return n;
		}

		/// <summary>Plays every paused tween; gives how many.</summary>
		public static int PlayAll()
		{
			int n = 0;
			foreach (Tween t in TweenManager.Snapshot())
			{
				if (t.active && !t.isPlaying && !t.isComplete) { t.isPlaying = true; n++; }
			}
			return n;
		}

		public static List<Tween> PlayingTweens()
		{
			List<Tween> list = new List<Tween>();
			foreach (Tween t in TweenManager.Snapshot()) if (t.active && t.isPlaying) list.Add(t);
			return list;
		}

		public static List<Tween> PausedTweens()
		{
			List<Tween> list = new List<Tween>();
			foreach (Tween t in TweenManager.Snapshot()) if (t.active && !t.isPlaying && !t.isComplete) list.Add(t);
			return list;
		}

		public static int TotalPlayingTweens()
		{
			return PlayingTweens().Count;
		}
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
}
