/*
 * Reloads the currently loaded scene from Jason; NotUpdate also sets the global time scale to
 * playSpeed and calls Jason when Space is released.
 */
using UnityEngine;

public class ReplayJason : MonoBehaviour {
    public float playSpeed = 1f;

	void Start () {
	
	}
	
	void NotUpdate()
	{
		Time.timeScale = playSpeed;

		if (Input.GetKeyUp(KeyCode.Space))
		{
			Jason();
		}
	}

	public void Jason()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
}
