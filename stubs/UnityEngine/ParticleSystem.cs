// Stand-in for the Unity engine's particle systems: they keep the values set on them and whether
// they are playing (for the main module's duration unless looping); no particle is drawn.
using System;

namespace UnityEngine
{
	public enum ParticleSystemStopBehavior { StopEmitting = 1 }
	public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoConstants = 3 }

	public sealed class ParticleSystem : Component
	{
		internal sealed class Settings : ICloneOnInstantiate
		{
			public object CloneOnInstantiate() { return MemberwiseClone(); }
			internal float duration = 5f, startDelay, startLifetime = 5f, startSpeed = 5f, startSize = 1f, simulationSpeed = 1f, gravityModifier;
			internal Color startColor = Color.white;
			internal bool loop = true, emissionEnabled = true;
		}

		public struct MinMaxCurve
		{
			public ParticleSystemCurveMode mode { get; set; }
			public float constant { get; set; }
			public float constantMin { get; set; }
			public float constantMax { get; set; }
			public MinMaxCurve(float constant) : this() { this.constant = constant; constantMax = constant; }
			public MinMaxCurve(float min, float max) : this() { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; constant = max; }
			/// <summary>
			/// Time and mode are ignored here and constant comes back, while Unity reads the curve
			/// at the given time in Curve mode.
			/// </summary>
			public float Evaluate(float time) { return constant; }
			public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
		}

		public struct MinMaxGradient
		{
			public Color color { get; set; }
			public Color colorMax { get; set; }
			public MinMaxGradient(Color color) : this() { this.color = color; colorMax = color; }
			public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
		}

		public struct MainModule
		{
			internal Settings s;
			public float duration { get { return s.duration; } set { s.duration = value; } }
			public bool loop { get { return s.loop; } set { s.loop = value; } }
			/// <summary>
			/// Only the curve's constant is kept, so a two-constant range collapses to its max and
			/// reads back as a plain constant; Unity keeps the mode and both ends.
			/// </summary>
			public MinMaxCurve startSpeed { get { return s.startSpeed; } set { s.startSpeed = value.constant; } }
			public MinMaxCurve startSize { get { return s.startSize; } set { s.startSize = value.constant; } }
			public MinMaxCurve gravityModifier { get { return s.gravityModifier; } set { s.gravityModifier = value.constant; } }
			public MinMaxGradient startColor { get { return s.startColor; } set { s.startColor = value.color; } }
		}

		public struct EmissionModule
		{
			internal Settings s;
			public bool enabled { get { return s.emissionEnabled; } set { s.emissionEnabled = value; } }
		}

		Settings settings = new Settings();
		bool playing, paused;
		float startTime, pausedAt, simulatedTime;

		public MainModule main { get { return new MainModule { s = settings }; } }
		public EmissionModule emission { get { return new EmissionModule { s = settings }; } }

		float Elapsed() { return (paused ? pausedAt : Time.time - startTime) * settings.simulationSpeed + simulatedTime; }
		bool Running() { return playing && (settings.loop || Elapsed() < settings.startDelay + settings.duration + settings.startLifetime); }

		public bool isPlaying { get { return Running() && !paused; } }
		public float time { get { return playing ? (settings.loop ? Elapsed() % settings.duration : Mathf.Min(Elapsed(), settings.duration)) : 0f; } set { simulatedTime = value; } }
		public uint randomSeed { get; set; }

		// The module values under their pre-2017 names, as the engine still offers them.
		public float duration { get { return settings.duration; } }
		public bool loop { get { return settings.loop; } set { settings.loop = value; } }
		public float startSpeed { get { return settings.startSpeed; } set { settings.startSpeed = value; } }
		public float startSize { get { return settings.startSize; } set { settings.startSize = value; } }
		public float gravityModifier { get { return settings.gravityModifier; } set { settings.gravityModifier = value; } }
		public Color startColor { get { return settings.startColor; } set { settings.startColor = value; } }

		ParticleSystem[] Systems(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this }; }

		public void Play() { Play(true); }
		public void Play(bool withChildren)
		{
			foreach (ParticleSystem p in Systems(withChildren))
			{
				if (p.paused) { p.startTime = Time.time - p.pausedAt; p.paused = false; }
				else if (!p.Running()) { p.startTime = Time.time; p.simulatedTime = 0f; }
				p.playing = true;
			}
		}
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
		public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
		{
			foreach (ParticleSystem p in Systems(withChildren)) { p.playing = false; p.paused = false; }
		}
		public void Pause() { Pause(true); }
		public void Pause(bool withChildren)
		{
			foreach (ParticleSystem p in Systems(withChildren)) if (p.playing && !p.paused) { p.pausedAt = Time.time - p.startTime; p.paused = true; }
		}
		/// <summary>
		/// This does nothing, as no particles exist here; Unity removes the live particles.
		/// </summary>
		public void Clear() { }
		public void Clear(bool withChildren) { }
		public void Simulate(float t) { Simulate(t, true, true); }
		public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
		public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }
		public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
		{
			foreach (ParticleSystem p in Systems(withChildren))
			{
				if (restart) { p.simulatedTime = 0f; p.startTime = Time.time; }
				p.simulatedTime += t;
				p.playing = true;
				p.paused = true;
				p.pausedAt = 0f;
			}
		}
		/// <summary>
		/// This emits nothing here, while Unity spawns count particles at once.
		/// </summary>
		public void Emit(int count) { }
	}
}
