/*
 * Holds one gift-code record for protobuf-net: an id and zone, the code text, a numeric type, and
 * the same bookkeeping tags 189 to 191 as the purchase-reward record. Records are normally carried
 * in ToperateactivityCodepack4ProtoArray. Unknown tags read from the wire are kept in the
 * extension object and written back out later.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"ToperateactivityCodepack4Proto")]
    public class ToperateactivityCodepack4Proto : IExtensible {
        
        /// <summary>
        /// Only codePackId is required, so it is written even when it is 0; the other numbers are
        /// left out while they equal 0.
        /// </summary>
        private int _codePackId;
        private int _zoneId;
        /// <summary>
        /// Starts empty rather than null, matching DefaultValue(""), so an unset code is left off
        /// the wire and reads back as empty.
        /// </summary>
        private string _codePackCode = "";
        private int _codePackType;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ToperateactivityCodepack4Proto() {
        }
        
        /// <summary>
        /// Hands the work to protobuf-net, which creates the extension store on first need only
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);;
        }
        
        [ProtoMember(1, IsRequired=true, Name=@"codePackId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int codePackId {
            get {
                return _codePackId;
            }
            set {
                _codePackId = value;
            }
        }
        
        [ProtoMember(2, IsRequired=false, Name=@"zoneId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int zoneId {
            get {
                return _zoneId;
            }
            set {
                _zoneId = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name=@"codePackCode", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string codePackCode {
            get {
                return _codePackCode;
            }
            set {
                _codePackCode = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name=@"codePackType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int codePackType {
            get {
                return _codePackType;
            }
            set {
                _codePackType = value;
            }
        }
        
        /// <summary>
        /// The long timestamps use varint encoding, so 1,000,000,000,000 needs 40 bits and takes
        /// six 7-bit groups. A value of 0 is left out entirely because of DefaultValue.
        /// </summary>
        [ProtoMember(189, IsRequired=false, Name=@"added_time_long", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long added_time_long {
            get {
                return _added_time_long;
            }
            set {
                _added_time_long = value;
            }
        }
        
        [ProtoMember(190, IsRequired=false, Name=@"lastupdated_time_long", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastupdated_time_long {
            get {
                return _lastupdated_time_long;
            }
            set {
                _lastupdated_time_long = value;
            }
        }
        
        [ProtoMember(191, IsRequired=false, Name=@"del_flag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int del_flag {
            get {
                return _del_flag;
            }
            set {
                _del_flag = value;
            }
        }
    }
}
