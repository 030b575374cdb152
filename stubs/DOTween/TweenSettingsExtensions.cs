// Stand-in for DOTween's TweenSettingsExtensions and TweenExtensions: the chained settings (ease, loops, update, callbacks), sequence building, and play control; only the members that the project calls.
namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			if (t != null && t.active) t.easeType = ease;
			return t;
		}

		/// <summary>loops -1 repeats for ever.</summary>
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
		{
			if (t != null && t.active)
			{
				t.loops = loops < 0 ? -1 : (loops == 0 ? 1 : loops);
				t.loopType = loopType;
			}
			return t;
		}

		/// <summary>isIndependentUpdate true makes the tween ignore Time.timeScale.</summary>
		public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
		{
			return SetUpdate(t, UpdateType.Normal, isIndependentUpdate);
		}

		public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate = false) where T : Tween
		{
			if (t != null && t.active)
			{
				t.updateType = updateType;
				t.isIndependentUpdate = isIndependentUpdate;
			}
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			if (t != null && t.active) t.onComplete = action;
			return t;
		}

		/// <summary>Puts t at the end of the sequence.</summary>
		public static Sequence Append(this Sequence s, Tween t)
		{
			if (s != null && s.active && t != null) s.Add(s.Duration, t);
			return s;
		}

		/// <summary>Puts t at the start time of the tween added last.</summary>
		public static Sequence Join(this Sequence s, Tween t)
		{
			if (s != null && s.active && t != null) s.Add(s.LastInsertAt, t);
			return s;
		}

		public static Sequence Insert(this Sequence s, float atPosition, Tween t)
		{
			if (s != null && s.active && t != null) s.Add(atPosition, t);
			return s;
		}

		public static Sequence AppendInterval(this Sequence s, float interval)
		{
			if (s != null && s.active) s.AddInterval(interval);
			return s;
		}
	}

	public static class TweenExtensions
	{
		public static T Play<T>(this T t) where T : Tween
		{
			if (t != null && t.active && !t.isComplete) t.isPlaying = true;
			return t;
		}

		public static T Pause<T>(this T t) where T : Tween
		{
			if (t != null && t.active) t.isPlaying = false;
			return t;
		}

		/// <summary>Sends the tween back to its start and plays it.</summary>
		public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1f)
		{
			if (t == null || !t.active) return;
			t.isComplete = false;
			t.Goto(0f, false);
			t.isPlaying = true;
		}

		/// <summary>Sends the tween to the time `to` (over all its loops).</summary>
		public static void Goto(this Tween t, float to, bool andPlay = false)
		{
			if (t == null || !t.active) return;
			t.Goto(to);
			if (t.active && !t.isComplete) t.isPlaying = andPlay;
		}

		/// <summary>Stops the tween for good; complete first sends it to its end (OnComplete fires).</summary>
		public static void Kill(this Tween t, bool complete = false)
		{
			if (t == null || !t.active) return;
			if (complete) t.DoComplete();
			if (t.active) t.DoKill();
		}

		public static bool IsPlaying(this Tween t)
		{
			return t != null && t.active && t.isPlaying;
		}
	}
}
