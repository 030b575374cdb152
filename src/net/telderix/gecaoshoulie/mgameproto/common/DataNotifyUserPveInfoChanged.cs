/*
 * Reports PVE progress: a repeated PVEChapterInfo list (field 1), two repeated lists of
 * IntIntMapEntry (fields 2 and 4), a repeated list of int mechaIds (field 3), and an int
 * chapterType (field 5). The map-like data travels as lists of entries, so nothing here prevents
 * two entries with the same key or sorts them. All lists are fixed at construction and filled in
 * place by the deserializer.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyUserPveInfoChanged")]
  public class DataNotifyUserPveInfoChanged : IExtensible {
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.pve.PVEChapterInfo> _chapterList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.pve.PVEChapterInfo>();
    /// <summary>
    /// Order and duplicates are kept exactly as received. No lookup structure is built, so finding
    /// a key means scanning the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntMapEntry> _maxOpenChapters = new global::System.Collections.Generic.List<IntIntMapEntry>();
    /// <summary>
    /// This list is readonly like the others, so reading into a populated instance adds ids after
    /// the existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<IntIntMapEntry> _maxOpenedLevels = new global::System.Collections.Generic.List<IntIntMapEntry>();
    private int _chapterType;
    private IExtension extensionObject;

    public DataNotifyUserPveInfoChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// chapterType is declared first but carries tag 5. Zero is the default and is not written, so
    /// key 0x28 appears only for nonzero values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chapterType {
      get { return this._chapterType; }
      set { this._chapterType = value; }
    }

    [global::ProtoBuf.ProtoMember(1, Name="chapterList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.pve.PVEChapterInfo> chapterList {
      get { return this._chapterList; }
    }

    [global::ProtoBuf.ProtoMember(2, Name="maxOpenChapters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntMapEntry> maxOpenChapters {
      get { return this._maxOpenChapters; }
    }

    /// <summary>
    /// These are unpacked varints: ids 1 and 2 become 0x18 0x01 0x18 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mechaIds {
      get { return this._mechaIds; }
    }

    /// <summary>
    /// This uses the same entry type as maxOpenChapters but is a separate field under tag 4. An
    /// empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name="maxOpenedLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntMapEntry> maxOpenedLevels {
      get { return this._maxOpenedLevels; }
    }

  }

}
