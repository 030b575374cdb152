/*
 * Request and response for fetching base info. The request has no fields of its own. The response
 * returns a daily info record, base info and an enemy array, each as an optional nested message,
 * plus the request it answers. Any of the three nested parts may be absent on the wire and then
 * reads back as null, so callers handle each one separately.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelGetBaseInfoProtoBufRequest")]
    public class DestroyRebelGetBaseInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With no fields, the request serializes to zero bytes unless unrecognised fields were
        /// kept in its extension object.
        /// </summary>
        public DestroyRebelGetBaseInfoProtoBufRequest() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelGetBaseInfoProtoBufResponse")]
    public class DestroyRebelGetBaseInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public DestroyRebelGetBaseInfoProtoBufResponse() {}

        private MyDestroyRebelDailyInfo _myDestroyRebelDailyInfo;
        /// <summary>
        /// Tag 1, length-delimited; null is left out of the stream.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"myDestroyRebelDailyInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public MyDestroyRebelDailyInfo myDestroyRebelDailyInfo
        {
            get { return _myDestroyRebelDailyInfo; }
            set { _myDestroyRebelDailyInfo = value; }
        }

        private DestroyRebelBaseInfo _destroyRebelBaseInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"destroyRebelBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelBaseInfo destroyRebelBaseInfo
        {
            get { return _destroyRebelBaseInfo; }
            set { _destroyRebelBaseInfo = value; }
        }

        private DestroyRebelEnemyArray _destroyRebelEnemyArray;
        /// <summary>
        /// The enemy array is nested whole under tag 3, not as a repeated field, so an absent array
        /// reads as null rather than as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"destroyRebelEnemyArray", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelEnemyArray destroyRebelEnemyArray
        {
            get { return _destroyRebelEnemyArray; }
            set { _destroyRebelEnemyArray = value; }
        }

        private DestroyRebelGetBaseInfoProtoBufRequest _orgReqObj;
        /// <summary>
        /// Even though the request is empty, setting it costs three bytes: two for the tag-199 key
        /// and one for the zero length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelGetBaseInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
