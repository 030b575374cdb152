// Stand-in for Code Stage's Advanced FPS Counter (CodeStage.AdvancedFPSCounter): one counter object that measures the frame rate from the player's frames and shows nothing.
using CodeStage.AdvancedFPSCounter.CountersData;
using CodeStage.AdvancedFPSCounter.Labels;
using UnityEngine;

namespace CodeStage.AdvancedFPSCounter
{
	public class AFPSCounter : MonoBehaviour
	{
		static AFPSCounter instance;

		public readonly FPSCounterData fpsCounter = new FPSCounterData();
		public readonly MemoryCounterData memoryCounter = new MemoryCounterData();
		public readonly DeviceInfoCounterData deviceInfoCounter = new DeviceInfoCounterData();

		/// <summary>The counter in the scene, or null.</summary>
		public static AFPSCounter Instance { get { return instance != null ? instance : null; } }

		/// <summary>Gives the counter in the scene, making it (on its own object that survives scene loads) when there is none.</summary>
		public static AFPSCounter AddToScene()
		{
			if (instance == null)
			{
				GameObject go = new GameObject("Advanced FPS Counter");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<AFPSCounter>();
			}
			return instance;
		}

		void Update()
		{
			fpsCounter.Sample(Time.unscaledDeltaTime);
		}
	}
}

namespace CodeStage.AdvancedFPSCounter.CountersData
{
	public class FPSCounterData
	{
		long frames;
		double total;

		public LabelAnchor Anchor { get; set; }

		/// <summary>Frames per second of the last frame.</summary>
		public int LastValue { get; private set; }

		/// <summary>Frames per second averaged over the frames measured.</summary>
		public int LastAverageValue { get; private set; }

		internal void Sample(float deltaTime)
		{
			if (deltaTime <= 0f) return;
			LastValue = (int)(1f / deltaTime + 0.5f);
			frames++;
			total += LastValue;
			LastAverageValue = (int)(total / frames + 0.5);
		}
	}

	public class MemoryCounterData
	{
		public LabelAnchor Anchor { get; set; }
	}

	public class DeviceInfoCounterData
	{
		public LabelAnchor Anchor { get; set; }
	}
}
