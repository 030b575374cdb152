/*
 * Describes one crit bonus entry: an integer multiple, an icon string, and three bookkeeping
 * fields for when the row was added, when it was last changed and whether it is flagged deleted.
 * Only the multiple is required. The optional numeric fields carry a zero default, so protobuf-net
 * leaves them off the wire while they are zero.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"TconstellationConstellationcrit4Proto")]
  public class TconstellationConstellationcrit4Proto : global::ProtoBuf.IExtensible {
    private int _critMultiple;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"critMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critMultiple {
      get { return _critMultiple; }
      set { _critMultiple = value; }
    }
    /// <summary>
    /// Starts non-null, so a message without tag 2 still yields a usable string.
    /// </summary>
    private string _critIcon = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"critIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string critIcon {
      get { return _critIcon; }
      set { _critIcon = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// High tags cost a two-byte key: 189 shifted left by three gives 1512, which needs two varint
    /// bytes, against one byte for tags 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// Zero is the default and is not written, so a reader that finds no tag 191 gets zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
