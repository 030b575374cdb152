using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;

namespace Telderix.Common
{
	/// <summary>
	/// GM test of the main city under load ("-gm msrt on/off"): GenRoles places a ring of extra
	/// characters of one mecha around the player, HideTestRoles removes them again. Only a main
	/// city that is already loaded is used; without one nothing happens.
	/// </summary>
	public static class TestMainSceneRole
	{
		/// <summary>
		/// How many characters one GenRoles call places, and how far from the player.
		/// </summary>
		private const int RoleCount = 20;
		private const float Radius = 6f;

		private static readonly List<SimpleCharacter> testRoles = new List<SimpleCharacter>();

		/// <summary>
		/// Places RoleCount characters of mechaId, evenly around the player (or the origin when the
		/// player is not built yet), facing outwards. A mecha id with no model row places nothing.
		/// Roles of an earlier call are removed first, so the count never grows.
		/// </summary>
		public static void GenRoles(int mechaId)
		{
			HideTestRoles();
			CaltariaMainSceneManager manager = CaltariaMainSceneManager.InstanceWithNotCreate;
			if (manager == null)
			{
				return;
			}
			Vector3 center = manager.player != null ? manager.player.cachedTransform.position : Vector3.zero;
			for (int i = 0; i < RoleCount; i++)
			{
				SimpleCharacter role = manager.CreateCharacter(mechaId, SimpleCharacter.Identity.Teammate, true);
				if (role == null)
				{
					return;
				}
				float angle = i * Mathf.PI * 2f / RoleCount;
				Vector3 dir = new Vector3(Mathf.Cos(angle), 0f, Mathf.Sin(angle));
				role.cachedTransform.position = center + dir * Radius;
				role.cachedTransform.forward = dir;
				testRoles.Add(role);
			}
		}

		/// <summary>
		/// Destroys every character GenRoles placed; characters already gone are skipped.
		/// </summary>
		public static void HideTestRoles()
		{
			for (int i = 0; i < testRoles.Count; i++)
			{
				if (testRoles[i] != null)
				{
					Object.Destroy(testRoles[i].cachedGameObject);
				}
			}
			testRoles.Clear();
		}
	}
}
