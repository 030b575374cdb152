using UnityEngine;

/// <summary>
/// Like Animation, ParticleSystem halts its playback when TimeScale is 0. In order to get particle effects to work through the pause, a special script is attached to them.
/// Animation会暂停播放 当Time.timeScale为0，为了让粒子效果通过暂停，一个特殊的脚本被附在它们身上。
/// Every frame, it checks if TimeScale is 0, and tells the ParticleSystems to simulate the time that passed during that frame.
/// 每帧，它检查时间缩放是否为0，并告诉粒子系统模拟在那一帧中通过的时间。
/// It will recursively find instantiated ParticleSystems and handle them. 
/// 它将递归地找到实例化的粒子系统并处理它们。
/// </summary>
public class UnscaledTimeParticleHelper : MonoBehaviour 
{
	void Start () 
	{

	}

	void Update () 
	{
	    // Anything below 0.01 counts as paused, so heavy slow motion switches to unscaled playback
	    // too.
	    if (Time.timeScale < .01f)  // if paused
		{
			// Looked up every frame so that systems instantiated under this object later are also
			// covered.
			var systems = gameObject.GetComponentsInChildren<ParticleSystem>();
			if (systems != null)
			{
				foreach (var system in systems) // for each particle system on prefab
				{
					// restart false continues from the current particle state, advancing by real
					// frame time.
					system.Simulate(Time.unscaledDeltaTime, withChildren:false, restart:false);
				}
			}
		}
	}
}
