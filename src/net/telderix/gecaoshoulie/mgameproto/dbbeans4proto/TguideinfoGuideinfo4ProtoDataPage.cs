/*
 * Holds one page of results for TguideinfoGuideinfo4ProtoArray together with three paging
 * counters, laid out as a protobuf-net contract. All four members carry IsRequired, so each one is
 * written on every serialization, zeros included. Nothing here computes the counters: whoever
 * fills the page sets them and keeps them consistent with the embedded array.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoGuideinfo4ProtoDataPage")]
    public class TguideinfoGuideinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TguideinfoGuideinfo4ProtoDataPage() {}
        
        private TguideinfoGuideinfo4ProtoArray _tguideinfoGuideinfoArray;
        /// <summary>
        /// Tag 1 is written as a length-prefixed nested message (DataFormat.Default), and the field
        /// stays null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tguideinfoGuideinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TguideinfoGuideinfo4ProtoArray tguideinfoGuideinfoArray
        {
            get { return _tguideinfoGuideinfoArray; }
            set { _tguideinfoGuideinfoArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// TwosComplement is a plain varint, so a negative count would take ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        /// <summary>
        /// Keeps fields read under tags this contract does not declare, so they survive a
        /// read-and-write round trip; protobuf-net creates it only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
    
}
