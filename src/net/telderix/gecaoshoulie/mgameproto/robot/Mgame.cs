/*
 * Defines the message classes that protobuf-net reads and writes for robot actions and for a
 * seven-day login reward event. Each action is a request/response pair. A robot response holds an
 * optional CommErrorInfo at field 1 and a full copy of the request at field 199, so a handler can
 * read the parameters of the call it is answering. The seven-day responses hold only the copied
 * request. Every class implements IExtensible, so fields the local class does not declare survive
 * a read followed by a write. The classes have no logic beyond storing values; all wire behaviour
 * comes from the attributes.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.robot {
  /// <summary>
  /// Reply to the rename call. It has no result field of its own, so anything beyond the error
  /// record must be read from the copied request in orgReqObj.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotRobotRenameProtoBufResponse")]
  public class RobotRobotRenameProtoBufResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This stays null when field 1 is absent from the received bytes, because protobuf-net leaves
    /// the initializer value in place for fields it never reads.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private net.telderix.gecaoshoulie.mgameproto.robot.RobotRobotRenameProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Holds the raw data of fields this class does not declare. It stays null until protobuf-net
    /// meets such a field, or until GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// protobuf-net uses this parameterless constructor to create the instance before it fills the
    /// fields.
    /// </summary>
    public RobotRobotRenameProtoBufResponse() {}

    /// <summary>
    /// Field number 1, not the property name, identifies this value on the wire. Renaming the
    /// property leaves the bytes unchanged, but changing the number stops the other side from
    /// reading it. With DefaultValue(null), a null value writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    /// <summary>
    /// Field 199 holds the request this response answers. Numbers above 15 need a two-byte key: 199
    /// shifted left three bits plus wire type 2 gives 1594, written as the varint bytes 0xBA 0x0C,
    /// where field 1 needs only one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.robot.RobotRobotRenameProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    /// <summary>
    /// protobuf-net calls this explicit IExtensible member to store or fetch unknown fields.
    /// Passing the field by ref lets Extensible create the object and assign it on first use when
    /// createIfMissing is true. When it is false and nothing was stored, the field stays null and
    /// the call can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Request to sell equipment; the items in equips are its only payload. While errInfo is null it
  /// adds no bytes.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotSaleEquipmentProtoBufRequest")]
  public class RobotSaleEquipmentProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    /// <summary>
    /// The list is readonly and created up front, so it is never null. Deserializing adds entries
    /// to it rather than replacing it, so a reused instance would collect old and new entries
    /// together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _equips = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotSaleEquipmentProtoBufRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    /// <summary>
    /// Repeated field 2 writes each entry under key 2 in list order. An empty list writes no bytes,
    /// so on receipt an empty equips list cannot be told apart from one that was never filled.
    /// There is no setter, so callers fill the list with Add.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> equips {
      get { return _equips; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Reply to the sale request. orgReqObj returns the equips list that was sent, which tells the
  /// handler which entries the reply concerns.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotSaleEquipmentProtoBufResponse")]
  public class RobotSaleEquipmentProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private net.telderix.gecaoshoulie.mgameproto.robot.RobotSaleEquipmentProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotSaleEquipmentProtoBufResponse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    /// <summary>
    /// Reading this response also reads a whole RobotSaleEquipmentProtoBufRequest with its equips
    /// list, so the reply grows with the size of the original request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.robot.RobotSaleEquipmentProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Request that lists robots by number. It matches RobotSelectRankingRobotProtoBufRequest field
  /// for field and produces identical bytes, so only the receiving code's choice of type tells the
  /// two calls apart.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotSelectCommonRobotProtoBufRequest")]
  public class RobotSelectCommonRobotProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    /// <summary>
    /// Never null. Deserializing appends to it, so reading twice into one instance would mix the
    /// numbers from both messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _robotNumbers = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotSelectCommonRobotProtoBufRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    /// <summary>
    /// The field is not packed, so each number gets its own key: [4, 7] is written as 0x10 0x04
    /// 0x10 0x07. The default int format is a plain varint, so a negative number takes ten bytes.
    /// Duplicates and order are sent exactly as given.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"robotNumbers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<int> robotNumbers {
      get { return _robotNumbers; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Reply to the robot-number selection above. orgReqObj carries the robotNumbers list back
  /// unchanged.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotSelectCommonRobotProtoBufResponse")]
  public class RobotSelectCommonRobotProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private net.telderix.gecaoshoulie.mgameproto.robot.RobotSelectCommonRobotProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotSelectCommonRobotProtoBufResponse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    /// <summary>
    /// If the peer omits field 199, this stays null. A handler that reads robotNumbers from it has
    /// to allow for that.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.robot.RobotSelectCommonRobotProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Same shape as RobotSelectCommonRobotProtoBufRequest: errInfo at field 1 and an int list at
  /// field 2. Nothing here checks the list for duplicates, range or length.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotSelectRankingRobotProtoBufRequest")]
  public class RobotSelectRankingRobotProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private readonly global::System.Collections.Generic.List<int> _robotNumbers = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotSelectRankingRobotProtoBufRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"robotNumbers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<int> robotNumbers {
      get { return _robotNumbers; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Reply to the ranking selection. Its layout matches the common selection reply, with the error
  /// record at field 1 and the copied request at field 199.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotSelectRankingRobotProtoBufResponse")]
  public class RobotSelectRankingRobotProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private net.telderix.gecaoshoulie.mgameproto.robot.RobotSelectRankingRobotProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotSelectRankingRobotProtoBufResponse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    /// <summary>
    /// ProtoMemberAttribute and ProtoMember name the same attribute type. The two spellings used
    /// across these classes behave identically.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.robot.RobotSelectRankingRobotProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Has no payload besides errInfo. With errInfo null, it serializes to zero bytes apart from any
  /// unknown fields kept in the extension object.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotStartQualifyingMatchProtoBufRequest")]
  public class RobotStartQualifyingMatchProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotStartQualifyingMatchProtoBufRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Because the request is empty, orgReqObj can only be an empty object or null. A sender with a
  /// non-null empty request writes 0xBA 0x0C 0x00, and the reader then gets a non-null instance
  /// rather than null.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotStartQualifyingMatchProtoBufResponse")]
  public class RobotStartQualifyingMatchProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private net.telderix.gecaoshoulie.mgameproto.robot.RobotStartQualifyingMatchProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotStartQualifyingMatchProtoBufResponse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.robot.RobotStartQualifyingMatchProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Shares the layout of RobotSaleEquipmentProtoBufRequest, with errInfo at 1 and equips at 2. The
  /// same bytes would read cleanly as either type, so the call must be known from outside the
  /// message.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotUnMountEquipmentProtoBufRequest")]
  public class RobotUnMountEquipmentProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    /// <summary>
    /// Readonly and preallocated like the sale list. Entries from a read are appended to whatever
    /// the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _equips = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotUnMountEquipmentProtoBufRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> equips {
      get { return _equips; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Reply to the unmount request. It holds the error record and the copied request, whose equips
  /// list names the entries involved.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RobotUnMountEquipmentProtoBufResponse")]
  public class RobotUnMountEquipmentProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    private net.telderix.gecaoshoulie.mgameproto.robot.RobotUnMountEquipmentProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public RobotUnMountEquipmentProtoBufResponse() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.robot.RobotUnMountEquipmentProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}

namespace net.telderix.gecaoshoulie.mgameproto.sevendaylogin {
  /// <summary>
  /// Declares only field 2, for day. A field 1 sent by a peer would not map to any property and
  /// would be kept in the extension object.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SevenDayLoginFetchUpRewardProtoBufRequest")]
  public class SevenDayLoginFetchUpRewardProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _day = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    
    public SevenDayLoginFetchUpRewardProtoBufRequest() {}

    /// <summary>
    /// Day 0 equals the default and is not written, so a request for day 0 and an empty request are
    /// the same bytes. Day 3 becomes the two bytes 0x10 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day {
      get { return _day; }
      set { _day = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Unlike the robot replies, this response declares no errInfo. An error record sent at field 1
  /// would reach no property and would be kept only in the extension object.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SevenDayLoginFetchUpRewardProtoBufResponse")]
  public class SevenDayLoginFetchUpRewardProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.sevendaylogin.SevenDayLoginFetchUpRewardProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public SevenDayLoginFetchUpRewardProtoBufResponse() {}

    /// <summary>
    /// The copied request exposes the day that was asked for. A null here means field 199 was not
    /// in the received bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.sevendaylogin.SevenDayLoginFetchUpRewardProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Declares no fields, so its serialized form is empty apart from kept unknown fields. The call
  /// can be identified only by whatever selects this type on receipt.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SevenDayLoginGetSevenDayLoginInfoProtoBufRequest")]
  public class SevenDayLoginGetSevenDayLoginInfoProtoBufRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    
    public SevenDayLoginGetSevenDayLoginInfoProtoBufRequest() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Holds only the copied empty request. It has no SevenDayLoginInfo member, so the event state is
  /// not read through this class.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SevenDayLoginGetSevenDayLoginInfoProtoBufResponse")]
  public class SevenDayLoginGetSevenDayLoginInfoProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.sevendaylogin.SevenDayLoginGetSevenDayLoginInfoProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public SevenDayLoginGetSevenDayLoginInfoProtoBufResponse() {}

    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.sevendaylogin.SevenDayLoginGetSevenDayLoginInfoProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Event state: a per-day reward list plus timing values. Property order differs from field order
  /// (activitySeq is 7, lastUpdatedTime is 12). protobuf-net keys every value by number, so moving
  /// properties changes nothing, but renumbering them breaks old data.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SevenDayLoginInfo")]
  public class SevenDayLoginInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null and filled by appending in wire order. An empty list on the wire leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.sevendaylogin.DayReward> _sevenDayReward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.sevendaylogin.DayReward>();
    private int _activitySeq = default(int);
    private long _startDate = default(long);
    private long _endDate = default(long);
    /// <summary>
    /// An int rather than a bool, so values other than 0 and 1 survive a round trip unchanged. Zero
    /// is the default and is not written.
    /// </summary>
    private int _isOutDate = default(int);
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    
    public SevenDayLoginInfo() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"sevenDayReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.sevendaylogin.DayReward> sevenDayReward {
      get { return _sevenDayReward; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activitySeq {
      get { return _activitySeq; }
      set { _activitySeq = value; }
    }

    /// <summary>
    /// startDate, endDate and lastUpdatedTime are all varint longs. A value of 0 is not written and
    /// reads back as 0, so an unset date and a zero date look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long startDate {
      get { return _startDate; }
      set { _startDate = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long endDate {
      get { return _endDate; }
      set { _endDate = value; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isOutDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isOutDate {
      get { return _isOutDate; }
      set { _isOutDate = value; }
    }

    /// <summary>
    /// Field 12 still fits a one-byte key: 12 shifted left three bits gives 0x60. Any number from 1
    /// to 15 stays at one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// One entry of sevenDayReward. Nothing here ties an entry's list position to its day value; the
  /// day travels inside each entry.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DayReward")]
  public class DayReward : global::ProtoBuf.IExtensible {
    private int _day = default(int);
    private int _isReceived = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    
    public DayReward() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day {
      get { return _day; }
      set { _day = value; }
    }

    /// <summary>
    /// Zero is the default and is not sent, so an entry with isReceived 0 carries only its day on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isReceived", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isReceived {
      get { return _isReceived; }
      set { _isReceived = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Same wire shape as SevenDayLoginFetchUpRewardProtoBufRequest: a single int at field 2. The
  /// bytes alone cannot tell the two calls apart.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SevenDayLoginPickUpRewardProtoBufRequest")]
  public class SevenDayLoginPickUpRewardProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _day = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    
    public SevenDayLoginPickUpRewardProtoBufRequest() {}

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day {
      get { return _day; }
      set { _day = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Reply to the pick-up request. Like the other seven-day replies it has no error field, only the
  /// copied request with its day.
  /// </summary>
  [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SevenDayLoginPickUpRewardProtoBufResponse")]
  public class SevenDayLoginPickUpRewardProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.sevendaylogin.SevenDayLoginPickUpRewardProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    public SevenDayLoginPickUpRewardProtoBufResponse() {}

    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.sevendaylogin.SevenDayLoginPickUpRewardProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
