using System.Collections.Generic;
using net.telderix.common;
using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// Hides model nodes (a weapon, for instance) during parts of an action, as the model node
	/// display table says (ModelNodeDisplaySetting). An action's state hook calls SetTask with the
	/// action name and clip length; OnUpdate then shows or hides each node by the clip's normalized
	/// time. Starting a new task first shows the nodes the previous one hid.
	/// </summary>
	public class BLHideWeapon
	{
		private string modelName;

		private Transform root;

		private List<ModelNodeDisplayInfo> hideNodes;

		private float length;

		private float timer;

		/// <summary>
		/// modelName is the row key of the display table; root is the model whose node paths the
		/// table names.
		/// </summary>
		public void InitInfo(string modelName, GameObject root)
		{
			ShowAll();
			this.modelName = modelName;
			this.root = root != null ? root.transform : null;
			hideNodes = null;
		}

		/// <summary>
		/// Starts the node display of actionName, whose clip lasts length seconds. Without InitInfo
		/// or without a table row for the action nothing is hidden.
		/// </summary>
		public void SetTask(string actionName, float length)
		{
			ShowAll();
			this.length = length;
			timer = 0f;
			hideNodes = ModelNodeDisplaySetting.GetHideNodes(root, modelName, actionName);
			ModelNodeDisplaySetting.DisplayNode(hideNodes, 0f);
		}

		public void OnUpdate(float deltaTime)
		{
			if (hideNodes == null || hideNodes.Count == 0)
			{
				return;
			}
			if (length <= 0f)
			{
				return;
			}
			timer += deltaTime;
			// DisplayNode wraps the time into one cycle, so a looping action hides its nodes again
			// on every loop.
			ModelNodeDisplaySetting.DisplayNode(hideNodes, timer / length);
		}

		private void ShowAll()
		{
			if (hideNodes != null)
			{
				ModelNodeDisplaySetting.DisplayNode(hideNodes, 0f, true);
			}
		}
	}
}
