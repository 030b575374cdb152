/*
 * Unity component holding an inspector-set array of war zone ids, with no behaviour.
 */
using UnityEngine;

public class CaltariaNodeWarZoneInfo : MonoBehaviour
{
    public int[] showInWarZoneIds;
}
