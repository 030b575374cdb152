/*
 * Defines the protobuf-net messages for asking the server to update one stored record, and for the
 * server's answer. The request carries the record already serialized as bytes under tag 4, with
 * its type name under tag 5, so the message never depends on the record's shape. The reply names
 * the record by id, class name and a success flag, and nests the whole request under tag 199.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.crud {

  #region Messages

  [global::ProtoBuf.ProtoContract(Name="CRUDupdateDbBeanProtoBufRequest")][global::System.Serializable]
  public class CRUDupdateDbBeanProtoBufRequest : global::ProtoBuf.IExtensible {
    private byte[] _beanProtobufBytes;
    /// <summary>
    /// Starts at "None" to match its DefaultValue. protobuf-net skips writing a member that equals
    /// its declared default, so an unset name is left off the wire, and a reader that finds no tag
    /// 5 keeps "None" from this initializer.
    /// </summary>
    private string _beanClassName = "None";

    /// <summary>
    /// A null array is not written, so a request sent without a payload reads back with this
    /// property still null rather than an empty array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="beanProtobufBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] beanProtobufBytes
    {
      get { return _beanProtobufBytes; }
      set { _beanProtobufBytes = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="beanClassName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("None")]
    public string beanClassName
    {
      get { return _beanClassName; }
      set { _beanClassName = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps any fields read from the wire whose tags this class does not declare, so they are
    /// written out again when the message is reserialized.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name="CRUDupdateDbBeanProtoBufResponse")][global::System.Serializable]
  public class CRUDupdateDbBeanProtoBufResponse : global::ProtoBuf.IExtensible {
    private string _beanClassName = "None";
    private string _beanId = string.Empty;
    private bool _rs;
    private CRUDupdateDbBeanProtoBufRequest _orgReqObj;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="beanId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string beanId
    {
      get { return _beanId; }
      set { _beanId = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="beanClassName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("None")]
    public string beanClassName
    {
      get { return _beanClassName; }
      set { _beanClassName = value; }
    }

    /// <summary>
    /// False is the default and is not written, so a reply that omits tag 6 reads as a failed
    /// update.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="rs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool rs
    {
      get { return _rs; }
      set { _rs = value; }
    }

    /// <summary>
    /// Echoes the request so the receiver can tell which request this reply answers. Because it
    /// nests the full request, payload bytes included, each reply is at least as large as the
    /// request it answers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CRUDupdateDbBeanProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  #endregion

}

#endregion Designer generated code
