/*
 * Defines protobuf-net message contracts for game-role records on a zone server. There are three
 * classes: a single role record, a container holding a list of such records with two update
 * timestamps, and a page wrapper holding one container with a total count, page size and page
 * number. Each class keeps plain backing fields behind get/set properties. protobuf-net reads and
 * writes only the properties tagged with ProtoMember, and it matches them by field number. Each
 * class also keeps an extension object, so fields that the contract does not name can survive a
 * read-then-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZoneserverGameroleinfo4Proto")]
  public class Tuser4ZoneserverGameroleinfo4Proto : global::ProtoBuf.IExtensible {
    private int _gameRoleSeq;
    
    private int _playerId;
    
    private int _userid;
    
    private int _zoneId;
    
    private int _roleId;
    
    private long _regTimeLong;
    
    private int _crtLevel;
    
    private long _lastUplevelTimeLong;
    
    private long _added_time_long;
    
    private long _lastupdated_time_long;
    
    private int _del_flag;
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Tag 1; userid, roleId, regTimeLong, crtLevel and lastUplevelTimeLong take tags 3 and 5 to 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gameRoleSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gameRoleSeq {
      get { return _gameRoleSeq; }
      set { _gameRoleSeq = value; }
    }
    
    /// <summary>
    /// Written as a varint under field number 2. Because IsRequired is false and the default is 0,
    /// a value of 0 is omitted entirely. For example, 300 is written as tag byte 0x10 followed by
    /// 0xAC 0x02, three bytes in all. With TwosComplement, a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int userid {
      get { return _userid; }
      set { _userid = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleId {
      get { return _roleId; }
      set { _roleId = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"regTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long regTimeLong {
      get { return _regTimeLong; }
      set { _regTimeLong = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"crtLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int crtLevel {
      get { return _crtLevel; }
      set { _crtLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUplevelTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUplevelTimeLong {
      get { return _lastUplevelTimeLong; }
      set { _lastUplevelTimeLong = value; }
    }
    /// <summary>
    /// Field numbers above 15 need a two-byte tag. For example, 189 shifted left three bits is
    /// 1512, which is written as 0xE8 0x0B. These last three members use numbers 189 to 191, so any
    /// new member must take a number outside the ones already used in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Stored as an int, not a bool. Zero is the default and is never written, so a reader cannot
    /// tell an absent flag from a written 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    
    /// <summary>
    /// protobuf-net calls this to reach the extension store for this instance. Passing true
    /// allocates the store on first use through the ref, so the field stays null until something
    /// needs it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZoneserverGameroleinfo4ProtoArray")]
  public class Tuser4ZoneserverGameroleinfo4ProtoArray : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Because the field is readonly, the same list instance lives as long as the object, and
    /// callers fill it through the getter rather than replacing it. The list is tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameroleinfo4Proto> _tuser4ZoneserverGameroleinfoItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameroleinfo4Proto>();
    private long _lastUpdateTime;
    
    private long _lastUpdatedTime;
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The two timestamps are numbered 1 and 8, and each is written only when it is nonzero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"tuser4ZoneserverGameroleinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Tuser4ZoneserverGameroleinfo4Proto> tuser4ZoneserverGameroleinfoItems {
        get { return this._tuser4ZoneserverGameroleinfoItems; }
    }
  
    /// <summary>
    /// This is the same lazy extension store as in the record class, and each container has its
    /// own.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4ZoneserverGameroleinfo4ProtoDataPage")]
  public class Tuser4ZoneserverGameroleinfo4ProtoDataPage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts as null, so callers must assign a container before reading its items. It is tag 1.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameroleinfo4ProtoArray _tuser4ZoneserverGameroleinfoArray;
    
    private int _totalCount;
    
    private int _pageSize;
    
    private int _pageNo;
    
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4ZoneserverGameroleinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Tuser4ZoneserverGameroleinfo4ProtoArray tuser4ZoneserverGameroleinfoArray {
      get { return _tuser4ZoneserverGameroleinfoArray; }
      set { _tuser4ZoneserverGameroleinfoArray = value; }
    }
    /// <summary>
    /// With IsRequired true and no DefaultValue, protobuf-net writes this field even when it is 0.
    /// As a result, totalCount, pageSize and pageNo always appear on the wire, under field numbers
    /// 2, 3 and 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }

    /// <summary>
    /// This is the same lazy extension store, held separately for each page instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
