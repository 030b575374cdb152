// Stand-in for DOTween's tweens (Tween, Tweener, Sequence) and the hidden object that runs them each frame: a tween moves its value from start to end over its duration as Time advances, eased, looped, and fires OnComplete at the end.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public abstract class Tween
	{
		public object id;
		public object target;
		public float timeScale = 1f;

		internal float duration;
		internal int loops = 1;
		internal LoopType loopType = LoopType.Restart;
		internal Ease easeType = Ease.OutQuad;
		internal UpdateType updateType = UpdateType.Normal;
		internal bool isIndependentUpdate = DOTween.defaultTimeScaleIndependent;
		internal bool autoKill = true;
		internal TweenCallback onComplete;

		internal bool active = true;
		internal bool isPlaying = true;
		internal bool isComplete;
		internal bool started;
		internal Sequence sequenceParent;
		/// <summary>Time played, over all loops.</summary>
		internal float elapsed;

		internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * Math.Max(1, loops); } }

		/// <summary>Takes the start values (first time the tween is rendered).</summary>
		internal abstract void Startup();

		/// <summary>Sets the target to the point of one loop at eased-free time fraction t (0..1), loopIndex counting the loops already done.</summary>
		internal abstract void Render(float t, int loopIndex, bool backwards);

		/// <summary>Moves the tween to time `to` (over all loops), rendering it and firing OnComplete when it reaches its end.</summary>
		internal void Goto(float to, bool fireCallbacks = true)
		{
			if (!active) return;
			if (!started)
			{
				started = true;
				Startup();
			}
			float full = FullDuration;
			bool backwards = to < elapsed;
			if (to < 0f) to = 0f;
			bool reachesEnd = to >= full;
			if (reachesEnd) to = full;
			elapsed = to;

			int loopIndex;
			float local;
			if (duration <= 0f)
			{
				loopIndex = Math.Max(1, loops) - 1;
				local = 1f;
			}
			else if (reachesEnd)
			{
				loopIndex = Math.Max(1, loops) - 1;
				local = 1f;
			}
			else
			{
				loopIndex = (int)(to / duration);
				local = (to - loopIndex * duration) / duration;
			}
			if (loopType == LoopType.Yoyo && loopIndex % 2 == 1) local = 1f - local;
			Render(local, loopIndex, backwards);

			if (reachesEnd && !isComplete)
			{
				isComplete = true;
				isPlaying = false;
				if (fireCallbacks && onComplete != null) onComplete();
				if (autoKill && sequenceParent == null) DoKill();
			}
			else if (!reachesEnd)
			{
				isComplete = false;
			}
		}

		/// <summary>Advances a playing root tween by one frame's time.</summary>
		internal void Advance(float deltaTime)
		{
			if (!active || !isPlaying) return;
			if (DOTween.useSafeMode && target is UnityEngine.Object && (UnityEngine.Object)target == null)
			{
				DoKill();
				return;
			}
			if (!DOTween.useSafeMode)
			{
				Goto(elapsed + deltaTime * timeScale);
				return;
			}
			try
			{
				Goto(elapsed + deltaTime * timeScale);
			}
			catch (Exception e)
			{
				// Safe mode: a tween whose target went away is killed instead of breaking the loop.
				if (DOTween.logBehaviour != LogBehaviour.ErrorsOnly) Debug.LogWarning("DOTween: tween killed: " + e.Message);
				DoKill();
			}
		}

		/// <summary>Sends the tween to its end; false for a tween that has none (infinite loops) or is gone.</summary>
		internal bool DoComplete()
		{
			if (!active || loops < 0 || isComplete) return false;
			Goto(FullDuration);
			return true;
		}

		internal void Rewind()
		{
			isComplete = false;
			if (started) Goto(0f, false);
			else elapsed = 0f;
		}

		internal void DoKill()
		{
			active = false;
			isPlaying = false;
			TweenManager.Remove(this);
		}
	}

	/// <summary>A tween of one value between a start and an end.</summary>
	public abstract class Tweener : Tween
	{
		public abstract Tweener ChangeStartValue(object newStartValue, float newDuration = -1f);
		public abstract Tweener ChangeEndValue(object newEndValue, float newDuration = -1f, bool snapStartValue = false);
		public abstract Tweener ChangeEndValue(object newEndValue, bool snapStartValue);
	}

	internal sealed class ValueTweener<T> : Tweener
	{
		readonly Func<T> getter;
		readonly Action<T> setter;
		readonly Func<T, T, float, T> lerp;
		T startValue;
		T endValue;
		bool startValueSet;

		internal ValueTweener(object target, Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
		{
			this.target = target;
			this.getter = getter;
			this.setter = setter;
			this.endValue = endValue;
			this.duration = duration;
			this.lerp = lerp;
		}

		internal override void Startup()
		{
			if (!startValueSet) startValue = getter();
		}

		internal override void Render(float t, int loopIndex, bool backwards)
		{
			setter(lerp(startValue, endValue, Mathf4Tween.Evaluate(easeType, t)));
		}

		static T Convert(object value)
		{
			if (value is T) return (T)value;
			return (T)System.Convert.ChangeType(value, typeof(T));
		}

		public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1f)
		{
			startValue = Convert(newStartValue);
			startValueSet = true;
			if (newDuration > 0f) duration = newDuration;
			Rewind();
			return this;
		}

		public override Tweener ChangeEndValue(object newEndValue, float newDuration = -1f, bool snapStartValue = false)
		{
			endValue = Convert(newEndValue);
			if (newDuration > 0f) duration = newDuration;
			if (snapStartValue)
			{
				startValue = getter();
				startValueSet = true;
			}
			Rewind();
			return this;
		}

		public override Tweener ChangeEndValue(object newEndValue, bool snapStartValue)
		{
			return ChangeEndValue(newEndValue, -1f, snapStartValue);
		}
	}

	/// <summary>A timeline of tweens and intervals played as one tween.</summary>
	public sealed class Sequence : Tween
	{
		sealed class Item
		{
			internal float at;
			internal Tween tween;
		}

		readonly List<Item> items = new List<Item>();
		float lastInsertAt;
		float lastTime;

		internal Sequence()
		{
			easeType = Ease.Linear;
		}

		internal void Add(float at, Tween t)
		{
			if (t == null || t == this) return;
			TweenManager.Remove(t);
			t.sequenceParent = this;
			t.isPlaying = false;
			items.Add(new Item { at = at, tween = t });
			lastInsertAt = at;
			duration = Math.Max(duration, at + t.FullDuration);
		}

		internal float Duration { get { return duration; } }
		internal void AddInterval(float interval) { duration += interval; }

		internal override void Startup() { }

		internal override void Render(float t, int loopIndex, bool backwards)
		{
			float time = Mathf4Tween.Evaluate(easeType, t) * duration;
			bool rewinding = time < lastTime || backwards;
			lastTime = time;
			if (rewinding)
			{
				for (int i = items.Count - 1; i >= 0; i--) RenderItem(items[i], time);
			}
			else
			{
				for (int i = 0; i < items.Count; i++) RenderItem(items[i], time);
			}
		}

		static void RenderItem(Item item, float time)
		{
			Tween t = item.tween;
			if (!t.active) return;
			float local = time - item.at;
			if (local < 0f)
			{
				if (t.started && (t.elapsed > 0f || t.isComplete)) t.Rewind();
				return;
			}
			if (t.isComplete && local >= t.FullDuration) return;
			t.Goto(local);
		}

		internal float LastInsertAt { get { return lastInsertAt; } }
	}

	/// <summary>The tweens that run on their own (not inside a sequence), and the hidden object whose updates run them.</summary>
	internal static class TweenManager
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static DOTweenComponent driver;

		internal static T Add<T>(T t) where T : Tween
		{
			EnsureDriver();
			tweens.Add(t);
			return t;
		}

		internal static void Remove(Tween t) { tweens.Remove(t); }

		internal static Tween[] Snapshot() { return tweens.ToArray(); }

		internal static void EnsureDriver()
		{
			if (driver != null && driver.Alive) return;
			// A driver that is gone with its engine run (the engine started over) leaves its tweens behind.
			if (driver != null) tweens.Clear();
			GameObject go = new GameObject("[DOTween]");
			UnityEngine.Object.DontDestroyOnLoad(go);
			driver = go.AddComponent<DOTweenComponent>();
		}

		internal static void Update(UpdateType type, float deltaTime, float unscaledDeltaTime)
		{
			foreach (Tween t in Snapshot())
			{
				if (t.updateType != type || t.sequenceParent != null) continue;
				t.Advance((t.isIndependentUpdate ? unscaledDeltaTime : deltaTime) * DOTween.timeScale);
			}
		}
	}

	/// <summary>The hidden [DOTween] object's component: runs the tweens in Update and FixedUpdate.</summary>
	internal sealed class DOTweenComponent : MonoBehaviour
	{
		int lastFrame = -1;
		bool destroyedFlag;

		/// <summary>False once destroyed, or once the engine started over (its frame count went back).</summary>
		internal bool Alive { get { return !destroyedFlag && this != null && Time.frameCount >= lastFrame; } }

		void Update()
		{
			lastFrame = Time.frameCount;
			TweenManager.Update(UpdateType.Normal, Time.deltaTime, Time.unscaledDeltaTime);
		}

		void FixedUpdate()
		{
			lastFrame = Time.frameCount;
			TweenManager.Update(UpdateType.Fixed, Time.deltaTime, Time.unscaledDeltaTime);
		}

		void OnDestroy() { destroyedFlag = true; }
	}

	/// <summary>The easing curves and the value interpolation that tweens use.</summary>
	internal static class Mathf4Tween
	{
		internal static float Lerp(float a, float b, float t) { return a + (b - a) * t; }
		internal static Vector2 Lerp(Vector2 a, Vector2 b, float t) { return new Vector2(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t)); }
		internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t), Lerp(a.z, b.z, t)); }
		internal static Color Lerp(Color a, Color b, float t) { return new Color(Lerp(a.r, b.r, t), Lerp(a.g, b.g, t), Lerp(a.b, b.b, t), Lerp(a.a, b.a, t)); }

		internal static float Evaluate(Ease ease, float t)
		{
			if (t <= 0f) return 0f;
			if (t >= 1f) return 1f;
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.InCubic: return t * t * t;
				case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
				case Ease.InOutSine: return (float)(-0.5 * (Math.Cos(Math.PI * t) - 1));
				case Ease.InOutElastic: return InOutElastic(t);
				case Ease.OutBounce: return OutBounce(t);
				default: return -t * (t - 2f); // OutQuad
			}
		}

		static float InOutElastic(float t)
		{
			const double p = 0.3 * 1.5, s = p / 4;
			double x = t * 2;
			if (x < 1)
			{
				x -= 1;
				return (float)(-0.5 * Math.Pow(2, 10 * x) * Math.Sin((x - s) * (2 * Math.PI) / p));
			}
			x -= 1;
			return (float)(Math.Pow(2, -10 * x) * Math.Sin((x - s) * (2 * Math.PI) / p) * 0.5 + 1);
		}

		static float OutBounce(float t)
		{
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}
}
