/*
 * Holds one scene placement as a protobuf-net message: a scene type plus a position and a facing
 * direction, both stored as UnityVector3 from the common namespace.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PositionData")]
	public class PositionData : IExtensible
	{
		private SceneType _sceneType;

		private UnityVector3 _position;

		private UnityVector3 _forward;

		private IExtension extensionObject;

		[DefaultValue(SceneType.DEFAULT_SCENE_TYPE)]
		public SceneType sceneType
		{
			get
			{
				return this._sceneType;
			}
			set
			{
				this._sceneType = value;
			}
		}

		/// <summary>
		/// Both vectors start null and default to null, so code that reads position or forward on a
		/// new instance has to check for null before use.
		/// </summary>
		[DefaultValue(null)]
		public UnityVector3 position
		{
			get
			{
				return this._position;
			}
			set
			{
				this._position = value;
			}
		}

		[DefaultValue(null)]
		public UnityVector3 forward
		{
			get
			{
				return this._forward;
			}
			set
			{
				this._forward = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
