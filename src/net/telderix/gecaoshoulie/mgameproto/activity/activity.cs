/*
 * Declares protobuf-net message contracts; each class maps public properties to fixed field
 * numbers, and those numbers are what go on the wire. Each request pairs with a response that
 * returns that request under field 199. The mine info and download reward info types carry lists
 * that protobuf-net fills in place. Every class keeps fields it does not recognise in a lazily
 * created extension object, so they survive a read and a rewrite. No class holds logic or shared
 * state, so the calls can come in any order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity {
  /// <summary>
  /// Four optional string fields at tags 1 to 4. A message with none of them set encodes to zero
  /// bytes, and decoding it gives an instance with four empty strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ManualCustomActivityInfoV2")]
  public class ManualCustomActivityInfoV2 : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Stores fields whose tags this class does not declare, read during deserialization, so that
    /// serializing the same instance writes them back. It stays null until GetExtensionObject is
    /// called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

		private string _title = string.Empty;
		/// <summary>
		/// Because IsRequired is false and DefaultValue is "", an empty title is not written. A
		/// missing field leaves the initial string.Empty, so a reader cannot tell empty from unset.
		/// A null value is also skipped on write, and the peer then reads "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content = string.Empty;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private string _bgpUri = string.Empty;
		/// <summary>
		/// Tag 3. The peer must use this field number; the Name text is for schema and reflection
		/// only and does not appear in the binary bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bgpUri", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bgpUri
		{
			get { return _bgpUri; }
			set { _bgpUri = value; }
		}
		private string _outsideUrl = string.Empty;
		/// <summary>
		/// Tag 4. Renumbering this or any other member breaks decoding against a peer that still
		/// uses the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"outsideUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string outsideUrl
		{
			get { return _outsideUrl; }
			set { _outsideUrl = value; }
		}

    /// <summary>
    /// Delegates to protobuf-net's Extensible helper, passing the field by ref. With
    /// createIfMissing false it returns the current value, null if nothing unknown was read. With
    /// true it allocates the extension, stores it in the field and returns it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no members, so a fresh instance serializes to an empty payload. Any bytes received
  /// for it are kept only in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ManualCustomActivityFetchObject")]
  public class ManualCustomActivityFetchObject : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three repeated sub-message fields at tags 3, 4 and 5. Each element is written as its own
  /// length-delimited entry with the list's tag, in list order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlackCrystalMineInfoV2")]
  public class BlackCrystalMineInfoV2 : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
   
		/// <summary>
		/// The list is readonly and has only a getter, so protobuf-net adds decoded elements to
		/// this existing list. Deserializing into an instance that already holds items appends to
		/// them rather than replacing them; for example, two items plus a payload of three gives
		/// five.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedExplore4Proto> _explore = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedExplore4Proto>();
		/// <summary>
		/// An empty list writes nothing, so an empty list and an absent field decode the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"explore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedExplore4Proto> explore
		{
			get { return _explore; }
		}
		
		/// <summary>
		/// Tag 4, filled and appended the same way as explore.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedMorion4Proto> _morion = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedMorion4Proto>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"morion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedMorion4Proto> morion
		{
			get { return _morion; }
		}
		
		/// <summary>
		/// Tag 5, filled and appended the same way as explore.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedForge4Proto> _forge = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedForge4Proto>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"forge", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedForge4Proto> forge
		{
			get { return _forge; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// Pairs a list of ints with a single long, and both are varint encoded.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DownloadRewardInfo")]
  public class DownloadRewardInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
  
		private readonly global::System.Collections.Generic.List<int> _fetchedRewardId = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// TwosComplement is the plain varint form, not zigzag. An id of 5 costs one byte, while a
		/// negative id is sign-extended to 64 bits and costs ten. The list keeps duplicates and
		/// order exactly as they were read or added.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fetchedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> fetchedRewardId
		{
			get { return _fetchedRewardId; }
		}
		
		private long _lastUpdatedTime;
		
    /// <summary>
    /// A value of 0 is the declared default and is not written, so 0 and never set decode the same.
    /// Any other value, positive or negative, is written as a varint at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only inviteRewardId at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickInviteCodeRewardProtoBufRequest")]
  public class ActivityPickInviteCodeRewardProtoBufRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
  
		private int _inviteRewardId;
    /// <summary>
    /// Worked encoding: 300 is written as key byte 0x08 (field 1, varint) followed by 0xAC 0x02. A
    /// value of 0 is not written at all, and the receiver reads it back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"inviteRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
		public int inviteRewardId
		{
			get { return _inviteRewardId; }
			set { _inviteRewardId = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// The reply has errInfo at tag 1 and the echoed request at tag 199.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickInviteCodeRewardProtoBufResponse")]
  public class ActivityPickInviteCodeRewardProtoBufResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
  
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    /// <summary>
    /// Null by default and, being a reference with DefaultValue null, not written while null.
    /// Readers must check it for null before use.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		
		ActivityPickInviteCodeRewardProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Field 199 with wire type 2 gives key (199&lt;&lt;3)|2 = 1594, which needs the two varint
		/// bytes 0xBA 0x0C. Its body is the nested request, encoded exactly as it would be on its
		/// own.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ActivityPickInviteCodeRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The only member is errInfo at tag 1. With errInfo null, the request serializes to zero bytes
  /// apart from any retained extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpFaceBookCommentRewardProtoBufRequest")]
  public class ActivityPickUpFaceBookCommentRewardProtoBufRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// Same layout as the invite code response: errInfo at tag 1 and the request at tag 199.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpFaceBookCommentRewardProtoBufResponse")]
  public class ActivityPickUpFaceBookCommentRewardProtoBufResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
	
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		
		/// <summary>
		/// Holds the decoded request at tag 199. If the peer omits it, it stays null.
		/// </summary>
		ActivityPickUpFaceBookCommentRewardProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ActivityPickUpFaceBookCommentRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
    /// <summary>
    /// Same single errInfo member at tag 1 as the comment request, so the two encode identically;
    /// only the contract type chosen tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpFaceBookFollowRewardProtoBufRequest")]
    public class ActivityPickUpFaceBookFollowRewardProtoBufRequest : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;

		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
      set { _errInfo = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
    /// <summary>
    /// errInfo at tag 1 plus the echoed follow request at tag 199.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpFaceBookFollowRewardProtoBufResponse")]
    public class ActivityPickUpFaceBookFollowRewardProtoBufResponse : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;

		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		
		ActivityPickUpFaceBookFollowRewardProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ActivityPickUpFaceBookFollowRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The single member uses tag 2, so a peer must send rewardLevel under field number 2 for it to
  /// be read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpGrowFundRewardProtoBufRequest")]
  public class ActivityPickUpGrowFundRewardProtoBufRequest : global::ProtoBuf.IExtensible {
  
	private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// A rewardLevel of 0 is the default and is not written, so requesting level 0 and sending
		/// nothing decode the same.
		/// </summary>
		private int _rewardLevel = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardLevel {
			get { return _rewardLevel; }
			set { _rewardLevel = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// Declares only orgReqObj. An errInfo sent at tag 1 is not exposed here and lands in the
  /// extension object instead.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpGrowFundRewardProtoBufResponse")]
  public class ActivityPickUpGrowFundRewardProtoBufResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
  
		private ActivityPickUpGrowFundRewardProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ActivityPickUpGrowFundRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    /// <summary>
    /// The one member, pickUpTpye, sits at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpMonthCardInfoRewardProtoBufRequest")]
    public class ActivityPickUpMonthCardInfoRewardProtoBufRequest : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
  
		private int _pickUpTpye;
    /// <summary>
    /// The property and the Name both read pickUpTpye; renaming the C# property does not change the
    /// bytes, but changing the number 2 does.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"pickUpTpye", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
		public int pickUpTpye {
			get { return _pickUpTpye; }
			set { _pickUpTpye = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
    /// <summary>
    /// Like the grow fund response, it declares only the echoed request at tag 199 and no error
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpMonthCardInfoRewardProtoBufResponse")]
    public class ActivityPickUpMonthCardInfoRewardProtoBufResponse : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
		
		ActivityPickUpMonthCardInfoRewardProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public ActivityPickUpMonthCardInfoRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shaped like the other errInfo-only requests: tag 1, which is not written while null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpTestRewardProtoBufRequest")]
    public class ActivityPickUpTestRewardProtoBufRequest : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;

		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    /// <summary>
    /// errInfo at tag 1 and the echoed test request at tag 199.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPickUpTestRewardProtoBufResponse")]
    public class ActivityPickUpTestRewardProtoBufResponse : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
	
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		
		/// <summary>
		/// Null unless the reply carries field 199; when present, it is decoded with the request
		/// class's own field numbers.
		/// </summary>
		ActivityPickUpTestRewardProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ActivityPickUpTestRewardProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

    /// <summary>
    /// This GetExtensionObject works the same way in every class here: it creates the extension on
    /// demand and returns null when asked not to create one and none exists.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
