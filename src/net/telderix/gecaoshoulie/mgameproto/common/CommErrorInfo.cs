/*
 * Defines CommErrorInfo, an optional status block with a success flag, two strings and two ints,
 * each under its own ProtoMember number. protobuf-net omits any member equal to its DefaultValue,
 * so a freshly built instance encodes to zero bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="CommErrorInfo")]
	public class CommErrorInfo : IExtensible
	{
		private bool _isOK = true;
		private string _errMegCode = string.Empty;
		private string _errMsg = string.Empty;
        private int _errCode = 0;
        private int _channelId = 0;
		private IExtension extensionObject;
		
		/// <summary>
		/// isOK starts true and its default is true, so success is never written and a message
		/// lacking field 1 reads back as success; only false goes on the wire, as key 0x08 then
		/// 0x00.
		/// </summary>
		[DefaultValue(true)]
		[ProtoMember(1, IsRequired=false, Name="isOK", DataFormat=DataFormat.TwosComplement)]
		public bool isOK
		{
			get { return this._isOK; }
			set { this._isOK = value; }
		}
		[ProtoMember(2, IsRequired=false, Name="errMegCode", DataFormat=DataFormat.Default), DefaultValue("")]
		public string errMegCode
		{
			get { return this._errMegCode; }
			set { this._errMegCode = value; }
		}
		[ProtoMember(3, IsRequired=false, Name="errMsg", DataFormat=DataFormat.Default), DefaultValue("")]
		public string errMsg
		{
			get { return this._errMsg; }
			set { this._errMsg = value; }
		}
        /// <summary>
        /// Plain varint encoding: small positive codes take one or two bytes, but any negative
        /// code, such as -1, is sign-extended and always takes ten.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "errCode", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int errCode
		{
			get { return this._errCode; }
			set { this._errCode = value; }
		}
        [ProtoMember(5, IsRequired = false, Name = "channelId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int channelId
        {
            get { return this._channelId; }
            set { this._channelId = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
