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

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sceneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"forward", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
