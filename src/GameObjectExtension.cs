/*
 * Calls GameObject.SetActive only when activeSelf differs from the requested value.
 */
using UnityEngine;

public static class GameObjectExtension
{
    public static void SetActiveEfficiently(this GameObject gameObject, bool value)
    {
        if (gameObject.activeSelf != value)
        {
            gameObject.SetActive(value);
        }
    }
}
