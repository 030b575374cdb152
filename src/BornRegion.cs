/*
 * Component holding a box as center and size plus two integer settings.
 */
using UnityEngine;

public class BornRegion : MonoBehaviour
{
	public Vector3 center;
	public Vector3 size;

	public int maxCount;

	public int percent;
}
