/*
 * Request and response for a ranking of members within one group. The request gives a group id and
 * a group rank, and the response holds a list of member rank entities plus the request it answers.
 * Both request fields are optional ints that default to zero, so a group id or rank of 0 is never
 * sent and reads back as 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelGetGroupMemberRankingProtoBufRequest")]
    public class DestroyRebelGetGroupMemberRankingProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public DestroyRebelGetGroupMemberRankingProtoBufRequest() {}

        private int _groupId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// Sent alongside groupId under its own tag 2; nothing here checks that the two values
        /// agree.
        /// </summary>
        private int _groupRank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"groupRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int groupRank
        {
            get { return _groupRank; }
            set { _groupRank = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelGetGroupMemberRankingProtoBufResponse")]
    public class DestroyRebelGetGroupMemberRankingProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public DestroyRebelGetGroupMemberRankingProtoBufResponse() {}
        /// <summary>
        /// A readonly list created with the object, so rankInfo is never null. Entries stay in the
        /// order they were added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArmyGroupMemberRankEntity> _rankInfo = new global::System.Collections.Generic.List<ArmyGroupMemberRankEntity>();
        [global::ProtoBuf.ProtoMember(1, Name = @"rankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArmyGroupMemberRankEntity> rankInfo
        {
            get { return _rankInfo; }
        }

        private DestroyRebelGetGroupMemberRankingProtoBufRequest _orgReqObj;
        /// <summary>
        /// Carries back the group id and rank the caller sent, so the caller can read which group
        /// this ranking belongs to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelGetGroupMemberRankingProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
