using System.Collections.Generic;
using UnityEngine;
using Telderix.Gecaoshoulie;
using Telderix.NewPk.Core;
using Telderix.UI;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The view of one fighter: sits on the character root made by Spawner, holds the model and
	/// what Spawner attached to it (effect node, audio, health bar, node map), and is bound to the
	/// RoleViewer that drives it. Characters are pooled by PkModelManager and matched again by
	/// name, zone, player and role type, so Binding may run several times on one character.
	/// </summary>
	public class BLCharacter : MonoBehaviour
	{
		/// <summary>
		/// The viewer this character shows, set by Binding.
		/// </summary>
		public RoleViewer thisRole;

		/// <summary>
		/// The model under the root (for some roles the root itself).
		/// </summary>
		public Transform thisModel;

		public ModelInfo modelInfo;

		public BLPkEffectNode pkEffectNode;

		public CaltariaAudio caltariaAudio;

		public BLHPView hpView;

		/// <summary>
		/// The model's animation player, taken from the model by Binding; null for models without one.
		/// </summary>
		public BLViewAnimator thisViewAnimator;

		/// <summary>
		/// Body renderers that carry the flowing-light material (BLEffectUtils.SetFlowTex).
		/// </summary>
		public List<Renderer> bodyRenders = new List<Renderer>();

		public MeshRenderer[] meshRenderers = new MeshRenderer[0];

		public SkinnedMeshRenderer[] skinnedMeshRenderers = new SkinnedMeshRenderer[0];

		/// <summary>
		/// Who the pooled character was made for; PkModelManager matches on these.
		/// </summary>
		public int zoneId;
		public int playerId;
		public RoleType roleType;

		private float _floatHeight;

		private Transform _thisTransform;

		/// <summary>
		/// The configured height of the model above the root; Spawner places the model with it.
		/// </summary>
		public float floatHeight
		{
			get { return _floatHeight; }
		}

		public Transform thisTransform
		{
			get
			{
				if (_thisTransform == null)
				{
					_thisTransform = transform;
				}
				return _thisTransform;
			}
		}

		public void SetFloatHeight(float height)
		{
			_floatHeight = height;
		}

		/// <summary>
		/// Moves the character and everything under it to the named layer, e.g. "MotionBlur".
		/// </summary>
		public void SetLayer(string layerName)
		{
			int layer = LayerMask.NameToLayer(layerName);
			Transform[] children = GetComponentsInChildren<Transform>(true);
			for (int i = 0; i < children.Length; i++)
			{
				children[i].gameObject.layer = layer;
			}
		}

		/// <summary>
		/// Binds this character to roleViewer: the viewer gets this character and its effect node,
		/// audio and health bar (through BindHpView, which rebuilds a missing monster bar), and
		/// the animation player, renderers and weapon hiding are taken from the model.
		/// </summary>
		public void Binding(RoleViewer roleViewer)
		{
			thisRole = roleViewer;
			zoneId = roleViewer.zoneId;
			playerId = roleViewer.playerId;
			roleType = roleViewer.role.GetRoleType();

			if (thisModel == null)
			{
				thisModel = thisTransform;
			}
			thisViewAnimator = thisModel.GetComponent<BLViewAnimator>();
			meshRenderers = thisModel.GetComponentsInChildren<MeshRenderer>(true);
			skinnedMeshRenderers = thisModel.GetComponentsInChildren<SkinnedMeshRenderer>(true);

			roleViewer.character = this;
			roleViewer.pkEffectNode = pkEffectNode;
			roleViewer.audio = caltariaAudio;
			roleViewer.hideWeapon.InitInfo(roleViewer.role.name, thisModel.gameObject);
			roleViewer.InitMatsNeedDrive(thisModel.gameObject);
			roleViewer.BindHpView(hpView);
		}
	}
}
