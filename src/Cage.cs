/*
 * Counts hits down from hp; at zero it hides the door, or the whole cage when no door is set.
 * HasBroken checks only the cage's own active flag, so hiding just the door leaves it false.
 */
using UnityEngine;
using DG.Tweening;

public class Cage : MonoBehaviour {


	public Transform cageCenter;
	public Transform skinCenter;
	public Transform cageDoor;
	public int hp = 10;
	public float radius = 5f;

	public bool Damaged()
	{
		if (hp > 0) {
			hp--;

			if(hp == 0){
				OnBroken();
				return true;
			}
		}
		return false;
	}
	public void OnBroken()
	{
		if (cageDoor == null) {
			gameObject.SetActive(false);
			return;
		}
		cageDoor.gameObject.SetActive (false);
	}

	public bool HasBroken()
	{
		return !this.gameObject.activeSelf;

	}

}
