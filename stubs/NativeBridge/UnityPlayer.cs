// Stand-in for the Android player's UnityPlayer.UnitySendMessage, by which the native side answers later: the message reaches the named object's method in the next frame.
using System.Collections;
using UnityEngine;

namespace net.telderix.u3dnative
{
	internal static class UnityPlayer
	{
		public static void UnitySendMessage(string gameObjectName, string methodName, string message)
		{
			GameObject target = GameObject.Find(gameObjectName);
			MonoBehaviour runner = target == null ? null : target.GetComponent<MonoBehaviour>();
			if (runner == null)
			{
				Debug.LogError("UnitySendMessage: object " + gameObjectName + " not found!");
				return;
			}
			runner.StartCoroutine(Deliver(target, methodName, message));
		}

		static IEnumerator Deliver(GameObject target, string methodName, string message)
		{
			yield return null;
			target.SendMessage(methodName, message);
		}
	}
}
