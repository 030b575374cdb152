using UnityEngine;

/// <summary>
/// Exposes cdTime, default 30, as a field editable in the inspector.
/// </summary>
public class SkillCdButton : MonoBehaviour {

	public int cdTime=30;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
