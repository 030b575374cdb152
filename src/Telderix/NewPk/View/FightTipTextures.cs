/*
 * Holds textures assigned in the inspector for fight tips; it has no behaviour of its own.
 */
using UnityEngine;
namespace Telderix.NewPk.View
{
	public class FightTipTextures : MonoBehaviour
	{
		public Texture touxiang1;

		public Texture touxiang2;

		public Texture wenzi1;

		public Texture wenzi2;

		public Texture wenzi3;

		public Texture wenzi4;

		public Texture ditu1;

		public Texture ditu2;
	}
}
