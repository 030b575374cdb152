/*
 * Defines request and reply contracts for a generic record store: add, delete and fetch by id,
 * plus a paged query. Records travel as opaque byte arrays with a class-name string beside them,
 * so these messages never decode a record themselves. Each reply reuses its request's tags 4 and 5
 * and can nest that request under tag 199. String members start at their declared defaults and are
 * omitted while they still equal them. The paging members are required and always written.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.crud
{
    /// <summary>
    /// Add request: only the record bytes and the class name are sent. No id travels with it, and
    /// the reply's tag 4 holds a string beanId rather than bytes.
    /// </summary>
    [ProtoContract(Name="CRUDaddDbBeanforIdProtoBufRequest"), Serializable]
    public class CRUDaddDbBeanforIdProtoBufRequest : IExtensible
    {
        /// <summary>
        /// The initializer and DefaultValue("None") must agree. "None" is skipped on write, and a
        /// reader that finds tag 5 absent keeps the initializer, so the value reads back as "None".
        /// </summary>
        private string _beanClassName = "None";
        [ProtoMember(5, IsRequired=false, Name="beanClassName", DataFormat=DataFormat.Default), DefaultValue("None")]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        /// <summary>
        /// Carries an already encoded record as an opaque length-delimited field that this contract
        /// never interprets. A null array is not written and stays null on read.
        /// </summary>
        private byte[] _beanProtobufBytes;
        [ProtoMember(4, IsRequired=false, Name="beanProtobufBytes", DataFormat=DataFormat.Default), DefaultValue(null)]
        public byte[] beanProtobufBytes
        {
            get
            {
                return this._beanProtobufBytes;
            }
            set
            {
                this._beanProtobufBytes = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CRUDaddDbBeanforIdProtoBufResponse"), Serializable]
    public class CRUDaddDbBeanforIdProtoBufResponse : IExtensible
    {
        /// <summary>
        /// The backing fields are grouped at the top here, but the wire layout follows the tag
        /// numbers, not declaration order.
        /// </summary>
        private string _beanClassName = "None";
        /// <summary>
        /// Initialised to string.Empty to match DefaultValue(""). An empty id is therefore never
        /// written, and a missing tag 4 reads back as empty rather than null.
        /// </summary>
        private string _beanId = string.Empty;
        private CRUDaddDbBeanforIdProtoBufRequest _orgReqObj;
        [ProtoMember(5, IsRequired=false, Name="beanClassName", DataFormat=DataFormat.Default), DefaultValue("None")]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="beanId", DataFormat=DataFormat.Default)]
        public string beanId
        {
            get
            {
                return this._beanId;
            }
            set
            {
                this._beanId = value;
            }
        }

        [ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default), DefaultValue(null)]
        public CRUDaddDbBeanforIdProtoBufRequest orgReqObj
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

    /// <summary>
    /// Delete request naming one record by class name and id. With both still at their defaults and
    /// no extension data, the message encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="CRUDdelDbBeanbyIdProtoBufRequest")]
    public class CRUDdelDbBeanbyIdProtoBufRequest : IExtensible
    {
        private string _beanClassName = "None";
        [DefaultValue("None"), ProtoMember(5, IsRequired=false, Name="beanClassName", DataFormat=DataFormat.Default)]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        private string _beanId = string.Empty;
        [ProtoMember(4, IsRequired=false, Name="beanId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string beanId
        {
            get
            {
                return this._beanId;
            }
            set
            {
                this._beanId = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CRUDdelDbBeanbyIdProtoBufResponse"), Serializable]
    public class CRUDdelDbBeanbyIdProtoBufResponse : IExtensible
    {
        private string _beanClassName = "None";
        [DefaultValue("None"), ProtoMember(5, IsRequired=false, Name="beanClassName", DataFormat=DataFormat.Default)]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        private string _beanId = string.Empty;
        [ProtoMember(4, IsRequired=false, Name="beanId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string beanId
        {
            get
            {
                return this._beanId;
            }
            set
            {
                this._beanId = value;
            }
        }

        private bool _rs;
        /// <summary>
        /// Outcome flag at tag 6. true is written as the key followed by a single varint 1; false
        /// matches the default and is omitted, so an absent field reads as false.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="rs", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool rs
        {
            get
            {
                return this._rs;
            }
            set
            {
                this._rs = value;
            }
        }

        private CRUDdelDbBeanbyIdProtoBufRequest _orgReqObj;
        [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        public CRUDdelDbBeanbyIdProtoBufRequest orgReqObj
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

    /// <summary>
    /// Same tag layout as the delete request, kept as a separate contract so each reply can nest
    /// its own request type under tag 199.
    /// </summary>
    [Serializable, ProtoContract(Name="CRUDgetDbBeanbyIdProtoBufRequest")]
    public class CRUDgetDbBeanbyIdProtoBufRequest : IExtensible
    {
        private string _beanClassName = "None";
        [DefaultValue("None"), ProtoMember(5, IsRequired=false, Name="beanClassName", DataFormat=DataFormat.Default)]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        private string _beanId = string.Empty;
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="beanId", DataFormat=DataFormat.Default)]
        public string beanId
        {
            get
            {
                return this._beanId;
            }
            set
            {
                this._beanId = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CRUDgetDbBeanbyIdProtoBufResponse"), Serializable]
    public class CRUDgetDbBeanbyIdProtoBufResponse : IExtensible
    {
        private string _beanClassName = "None";
        [ProtoMember(5, IsRequired=false, Name="beanClassName", DataFormat=DataFormat.Default), DefaultValue("None")]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        private byte[] _beanProtobufBytes;
        /// <summary>
        /// The record comes back in the same tag-4 bytes field the add request uses. Decoding it by
        /// beanClassName is left to the caller.
        /// </summary>
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="beanProtobufBytes", DataFormat=DataFormat.Default)]
        public byte[] beanProtobufBytes
        {
            get
            {
                return this._beanProtobufBytes;
            }
            set
            {
                this._beanProtobufBytes = value;
            }
        }

        private CRUDgetDbBeanbyIdProtoBufRequest _orgReqObj;
        [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        public CRUDgetDbBeanbyIdProtoBufRequest orgReqObj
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

    /// <summary>
    /// Query request: beanClassName, pageNo and pageSize are required, so protobuf-net writes them
    /// even when they hold 0. sqlWhere and orderBy are optional text.
    /// </summary>
    [Serializable, ProtoContract(Name="CRUDqueryDbBeanProtoBufRequest")]
    public class CRUDqueryDbBeanProtoBufRequest : IExtensible
    {
        /// <summary>
        /// Has no initializer and no DefaultValue, so a newly built request holds null here until a
        /// class name is assigned.
        /// </summary>
        private string _beanClassName;
        /// <summary>
        /// sqlWhere and orderBy start empty to match DefaultValue(""). An empty string is not sent,
        /// so the receiver sees the same thing as an unset field.
        /// </summary>
        private string _sqlWhere = string.Empty;
        private string _orderBy = string.Empty;
        private int _pageNo;
        private int _pageSize;
        [ProtoMember(5, IsRequired=true, Name="beanClassName", DataFormat=DataFormat.Default)]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="sqlWhere", DataFormat=DataFormat.Default), DefaultValue("")]
        public string sqlWhere
        {
            get
            {
                return this._sqlWhere;
            }
            set
            {
                this._sqlWhere = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="orderBy", DataFormat=DataFormat.Default), DefaultValue("")]
        public string orderBy
        {
            get
            {
                return this._orderBy;
            }
            set
            {
                this._orderBy = value;
            }
        }

        /// <summary>
        /// Tags 1 and 2 come late in the class but first on the wire. A pageNo of 3 encodes as key
        /// 0x08 then 0x03, and 0 is still written because the member is required.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="pageNo", DataFormat=DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return this._pageNo;
            }
            set
            {
                this._pageNo = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="pageSize", DataFormat=DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CRUDqueryDbBeanProtoBufResponse"), Serializable]
    public class CRUDqueryDbBeanProtoBufResponse : IExtensible
    {
        /// <summary>
        /// The reply repeats pageNo and pageSize at the request's tags and adds totalCount. All
        /// three are required and written even when 0.
        /// </summary>
        private int _pageNo;
        [ProtoMember(1, IsRequired=true, Name="pageNo", DataFormat=DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return this._pageNo;
            }
            set
            {
                this._pageNo = value;
            }
        }

        private int _pageSize;
        [ProtoMember(2, IsRequired=true, Name="pageSize", DataFormat=DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }

        private int _totalCount;
        /// <summary>
        /// Carried as its own field, separate from the number of entries in recordBytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="totalCount", DataFormat=DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return this._totalCount;
            }
            set
            {
                this._totalCount = value;
            }
        }

        /// <summary>
        /// Repeated bytes field with no setter: protobuf-net adds each decoded element to this
        /// existing list, and readonly guarantees it is never null. An empty list writes nothing.
        /// </summary>
        private readonly List<byte[]> _recordBytes = new List<byte[]>();
        /// <summary>
        /// Each element is its own tag-4 entry. Three 10-byte records become three runs of key
        /// 0x22, length 0x0A and the 10 bytes, 36 bytes in all.
        /// </summary>
        [ProtoMember(4, Name="recordBytes", DataFormat=DataFormat.Default)]
        public List<byte[]> recordBytes
        {
            get
            {
                return this._recordBytes;
            }
        }

        /// <summary>
        /// Required, with no initializer, so it stays null on a new reply until it is set.
        /// </summary>
        private string _beanClassName;
        [ProtoMember(5, IsRequired=true, Name="beanClassName", DataFormat=DataFormat.Default)]
        public string beanClassName
        {
            get
            {
                return this._beanClassName;
            }
            set
            {
                this._beanClassName = value;
            }
        }

        private CRUDqueryDbBeanProtoBufRequest _orgReqObj;
        /// <summary>
        /// Nests the query that produced this page under tag 199, written only when non-null.
        /// </summary>
        [DefaultValue(null), ProtoMember(0xc7, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        public CRUDqueryDbBeanProtoBufRequest orgReqObj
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
        /// <summary>
        /// The same lazily created store as the other contracts. Fields under tags this class does
        /// not declare land here and are written back on re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
