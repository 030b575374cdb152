/*
 * Records where a player stands as a protobuf-net message: a list of PositionData entries plus the
 * scene server's address, its port and a last-updated time. The list is created once and has no
 * setter, so entries are added to that same instance, and it is never null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
	[Serializable, ProtoContract(Name="PlayerPositionInfo")]
	public class PlayerPositionInfo : IExtensible
	{
		private readonly List<PositionData> _positionData = new List<PositionData>();

		/// <summary>
		/// Empty by default, matching DefaultValue(""), so on a new instance callers must test for
		/// an empty string rather than for null.
		/// </summary>
		private string _sceneServerIp = string.Empty;

		private int _sceneServerPort;

		private long _lastUpdatedTime;

		private IExtension extensionObject;

		[ProtoMember(1, Name="positionData", DataFormat=DataFormat.Default)]
		public List<PositionData> positionData
		{
			get
			{
				return this._positionData;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="sceneServerIp", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string sceneServerIp
		{
			get
			{
				return this._sceneServerIp;
			}
			set
			{
				this._sceneServerIp = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="sceneServerPort", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int sceneServerPort
		{
			get
			{
				return this._sceneServerPort;
			}
			set
			{
				this._sceneServerPort = value;
			}
		}

		[ProtoMember(99, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long lastUpdatedTime
		{
			get
			{
				return this._lastUpdatedTime;
			}
			set
			{
				this._lastUpdatedTime = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
