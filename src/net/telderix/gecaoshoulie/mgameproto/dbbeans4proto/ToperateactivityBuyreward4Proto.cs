/*
 * Holds one purchase-reward record that protobuf-net reads and writes under the contract name
 * below, with each property bound to a fixed field tag. Tags 1 to 6 carry the reward data, and
 * tags 189 to 191 carry the record's bookkeeping values. Instances are normally carried in
 * ToperateactivityBuyreward4ProtoArray. Unknown tags met while reading are kept in the extension
 * object, so they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"ToperateactivityBuyreward4Proto")]
    public class ToperateactivityBuyreward4Proto : IExtensible {
        
        /// <summary>
        /// Backs required tag 1, which is written even when it is 0, so the reader always gets an
        /// explicit id.
        /// </summary>
        private int _id;
        private int _buyItemId;
        private int _buyNum;
        /// <summary>
        /// The strings start empty, so a message without tag 4, 5 or 6 reads back as empty text
        /// rather than null. DefaultValue("") also lets the serializer skip them while they are
        /// still empty.
        /// </summary>
        private string _txt = "";
        private string _url = "";
        private string _itemReward = "";
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Stays null until unknown fields arrive or GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        public ToperateactivityBuyreward4Proto() {
        }
        
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);;
        }
        
        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
        
        [ProtoMember(2, IsRequired=false, Name=@"buyItemId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int buyItemId {
            get {
                return _buyItemId;
            }
            set {
                _buyItemId = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name=@"buyNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int buyNum {
            get {
                return _buyNum;
            }
            set {
                _buyNum = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name=@"txt", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string txt {
            get {
                return _txt;
            }
            set {
                _txt = value;
            }
        }
        
        [ProtoMember(5, IsRequired=false, Name=@"url", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string url {
            get {
                return _url;
            }
            set {
                _url = value;
            }
        }
        
        [ProtoMember(6, IsRequired=false, Name=@"itemReward", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string itemReward {
            get {
                return _itemReward;
            }
            set {
                _itemReward = value;
            }
        }
        
        /// <summary>
        /// Tags above 15 need a two-byte key on the wire: 189 shifted left by 3 gives 1512, which
        /// is more than 127. These tags must match the ones the other side uses, or the values are
        /// stored as unknown extension data instead.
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
        
        /// <summary>
        /// TwosComplement is a plain varint, so a negative value costs ten bytes while 0 to 127
        /// costs one.
        /// </summary>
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
