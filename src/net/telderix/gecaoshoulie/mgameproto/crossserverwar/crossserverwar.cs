/*
 * Defines the wire messages that start a fight in a cross-server war. There is one request, which
 * carries a resource and a team number, and two replies, which return an error block, fight-entry
 * data and the target's id. Each class is a protobuf-net contract whose properties wrap private
 * fields under fixed tag numbers. Optional members that equal their declared default are left off
 * the wire and read back as that default. Each reply can nest its request type under tag 199, and
 * every class keeps unrecognised fields in a lazily created extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
    /// <summary>
    /// Reply to a boss-fight start. errInfo and enterFightData are both optional and omitted when
    /// null, so a reader may find either, both or neither set.
    /// </summary>
    [Serializable, ProtoContract(Name="CrossServerWarStartBossFightProtoBufResponse")]
    public class CrossServerWarStartBossFightProtoBufResponse : IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get
            {
                return this._errInfo;
            }
            set
            {
                this._errInfo = value;
            }
        }

        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData;
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="enterFightData", DataFormat=DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get
            {
                return this._enterFightData;
            }
            set
            {
                this._enterFightData = value;
            }
        }

        private int _bossId;
        /// <summary>
        /// Plain varint: an id of 5 costs one byte after the key, and a negative id such as -1 is
        /// sign-extended to ten bytes. 0 equals the default and is not written at all.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="bossId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int bossId
        {
            get
            {
                return this._bossId;
            }
            set
            {
                this._bossId = value;
            }
        }

        private CrossServerWarStartBossFightProtoBufRequest _orgReqObj;
        /// <summary>
        /// Tag 199 (0xc7) keeps the nested request apart from the low payload tags. Its key is (199
        /// &lt;&lt; 3) | 2 = 1594, a two-byte varint, and the request is written as a
        /// length-prefixed sub-message only when non-null.
        /// </summary>
        [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        public CrossServerWarStartBossFightProtoBufRequest orgReqObj
        {
            get
            {
                return this._orgReqObj;
            }
            set
            {
                this._orgReqObj = value;
            }
        }

        /// <summary>
        /// Holds fields read from the wire that this contract has no member for. It stays null
        /// until protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit implementation, so the hook is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store through the ref when asked and otherwise
        /// returns what is already there.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request to start a capture fight. Like the replies it declares errInfo at tag 1, then the
    /// resource and team numbers at tags 2 and 3.
    /// </summary>
    [ProtoContract(Name="CrossServerWarStartCaptureFightProtoBufRequest"), Serializable]
    public class CrossServerWarStartCaptureFightProtoBufRequest : IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get
            {
                return this._errInfo;
            }
            set
            {
                this._errInfo = value;
            }
        }

        private int _resourceId;
        [ProtoMember(2, IsRequired=false, Name="resourceId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int resourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                this._resourceId = value;
            }
        }

        private int _teamNo;
        /// <summary>
        /// A team number of 0 equals the default and is omitted, so a receiver cannot tell an
        /// explicit 0 from an absent field.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="teamNo", DataFormat=DataFormat.TwosComplement)]
        public int teamNo
        {
            get
            {
                return this._teamNo;
            }
            set
            {
                this._teamNo = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="CrossServerWarStartCaptureFightProtoBufResponse")]
    public class CrossServerWarStartCaptureFightProtoBufResponse : IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get
            {
                return this._errInfo;
            }
            set
            {
                this._errInfo = value;
            }
        }

        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData;
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="enterFightData", DataFormat=DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get
            {
                return this._enterFightData;
            }
            set
            {
                this._enterFightData = value;
            }
        }

        private int _resourceId;
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="resourceId", DataFormat=DataFormat.TwosComplement)]
        public int resourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                this._resourceId = value;
            }
        }

        private long _captureTime;
        /// <summary>
        /// A long written as a plain varint: 0 is omitted, and values of 2^28 or more take five or
        /// more bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="captureTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long captureTime
        {
            get
            {
                return this._captureTime;
            }
            set
            {
                this._captureTime = value;
            }
        }

        private CrossServerWarStartCaptureFightProtoBufRequest _orgReqObj;
        [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        public CrossServerWarStartCaptureFightProtoBufRequest orgReqObj
        {
            get
            {
                return this._orgReqObj;
            }
            set
            {
                this._orgReqObj = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
