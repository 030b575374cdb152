/*
 * Carries two strings, cmdStr at tag 1 and cmdResult at tag 2, as a protobuf-net message. Fields
 * it does not declare survive a read and write through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyGmCmdResultChanged")]
	public class DataNotifyGmCmdResultChanged : IExtensible
	{
		/// <summary>
		/// Starts as empty rather than null, so a message without tag 1 still yields a usable
		/// string. An empty value equals the declared default and is not written.
		/// </summary>
		private string _cmdStr = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="cmdStr", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cmdStr
		{
			get
			{
				return this._cmdStr;
			}
			set
			{
				this._cmdStr = value;
			}
		}
		
		/// <summary>
		/// Same rule as cmdStr, under tag 2. For example, if both strings are empty, the message
		/// serializes to zero bytes.
		/// </summary>
		private string _cmdResult = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="cmdResult", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cmdResult
		{
			get
			{
				return this._cmdResult;
			}
			set
			{
				this._cmdResult = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
