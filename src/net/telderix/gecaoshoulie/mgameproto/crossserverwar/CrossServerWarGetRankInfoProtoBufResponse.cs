/*
 * Holds the reply to a rank-list request: an optional error record, a list of
 * CrossServerWarRankInfo entries, a separate entry for the requesting player, and the request
 * object under field 199. protobuf-net reads and writes the class through its attributes alone,
 * and the properties add no logic. Reference members left null are not written, so a reader gets
 * null back for any of them the sender left out.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarGetRankInfoProtoBufResponse")]
  public class CrossServerWarGetRankInfoProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public CrossServerWarGetRankInfoProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net fills the existing instance by
    /// adding to it. Merging a second message into the same object appends entries rather than
    /// replacing them. An empty list writes nothing, and because IsPacked is not set each entry
    /// goes out under its own field-2 key.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CrossServerWarRankInfo> _rankList = new global::System.Collections.Generic.List<CrossServerWarRankInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CrossServerWarRankInfo> rankList
    {
      get { return _rankList; }
    }
  
    /// <summary>
    /// selfRank uses the same type as the list entries but sits in a separate field, so it can be
    /// read without searching rankList.
    /// </summary>
    private CrossServerWarRankInfo _selfRank = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"selfRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarRankInfo selfRank
    {
      get { return _selfRank; }
      set { _selfRank = value; }
    }
    private CrossServerWarGetRankInfoProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Field 199 needs a two-byte key on the wire: (199 &lt;&lt; 3) | 2 = 1594, which is above the
    /// one-byte limit of 127. The value is a nested request message with its own fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarGetRankInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
