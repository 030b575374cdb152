/*
 * Holds inspector references to an elevator's cage center, guide effect, and front, back and side
 * doors.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using net.telderix.common;

public class Elevator : MonoBehaviour {

	public Transform cageCenter;
	public Transform guiderEffect;
	public Transform frontDoor;
	public Transform backDoor;
	public List<Transform> sideDoors;
}
