/*
 * Animator backend choice (GpuSkin or UnityAnimator) and a serializable sprite-and-color pair for
 * blood bars.
 */
using System;
using Telderix.NewPk.Core;
using Telderix.NewPk.Core.AI;
using Telderix.Widget;
using UnityEngine;

namespace Telderix.NewPk.View
{
	public enum AnimatorType
	{
		GpuSkin,
		UnityAnimator,
	}

	/// <summary>
	/// 血条显示信息
	/// </summary>
	[Serializable]
	public struct BLBloodBarInfo
	{
		public Sprite sprite;
		public Color color;
	}
}
