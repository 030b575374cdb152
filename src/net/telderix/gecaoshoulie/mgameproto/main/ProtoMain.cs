/*
 * Contracts for entering the game world, serialized with protobuf-net. The client sends
 * MainEnterZoneServerProtoBufRequest with zone, role, version list and device and build strings,
 * and reads MainEnterZoneServerProtoBufResponse for an error code, player data, collections and a
 * set of int switches. The main-city report request carries only an error block, and the
 * task-count request carries nothing. Each response can hold its request under tag 199, so a
 * handler can read the parameters that produced it. Every type keeps unknown fields in its own
 * extension object, so data from a newer peer survives a read and re-write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.main {
    /// <summary>
    /// Report sent on entering the main city. Its only member is an optional error block, so an
    /// instance whose errInfo is null serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MainEnterMainCityReportProtoBufRequest")]
    [global::System.Serializable]
    public class MainEnterMainCityReportProtoBufRequest : global::ProtoBuf.IExtensible {public MainEnterMainCityReportProtoBufRequest() {}
        /// <summary>
        /// Reference members default to null. protobuf-net writes nothing for null, and a message
        /// without tag 1 leaves this null after reading, so readers check it before use.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
          get { return _errInfo; }
          set { _errInfo = value; }
        }
    /// <summary>
    /// Holds fields whose tags this type doesn't declare. GetExtensionObject creates the store only
    /// when createIfMissing is true; otherwise it can return null while no unknown field has been
    /// seen.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to the main-city report, holding its own error block plus the echoed request.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MainEnterMainCityReportProtoBufResponse")]
  [global::System.Serializable]
  public class MainEnterMainCityReportProtoBufResponse : global::ProtoBuf.IExtensible {public MainEnterMainCityReportProtoBufResponse() {}
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
          get { return _errInfo; }
          set { _errInfo = value; }
        }
  
        /// <summary>
        /// Every response in this namespace uses tag 199 for its echoed request; the key (199
        /// &lt;&lt; 3) | 2 = 1594 takes two varint bytes.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.main.MainEnterMainCityReportProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.main.MainEnterMainCityReportProtoBufRequest orgReqObj {
          get { return _orgReqObj; }
          set { _orgReqObj = value; }
        }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request to join a zone server. Apart from zone_id and role_id, its members are descriptive
  /// strings, screen sizes and a version list; the matching reply type,
  /// MainEnterZoneServerProtoBufResponse, has an orgReqObj of this type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MainEnterZoneServerProtoBufRequest")]
  [global::System.Serializable]
  public class MainEnterZoneServerProtoBufRequest : global::ProtoBuf.IExtensible {public MainEnterZoneServerProtoBufRequest() {}
        private string _nick_name = string.Empty;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. 0 is skipped as the default, 5 costs
        /// one byte after the key 8, and any negative value costs ten bytes because it is
        /// sign-extended to 64 bits.
        /// </summary>
        private int _zone_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"zone_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int zone_id
        {
          get { return _zone_id; }
          set { _zone_id = value; }
        }


        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string nick_name
        {
          get { return _nick_name; }
          set { _nick_name = value; }
        }
        /// <summary>
        /// role_id sits on tag 3. Its field-initialized 0 equals the declared default, so an unset
        /// role is never written and reads back as 0.
        /// </summary>
        private int _role_id;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int role_id
        {
          get { return _role_id; }
          set { _role_id = value; }
        }
        /// <summary>
        /// Read-only list that is never null, so callers fill it with Add rather than assigning.
        /// Each entry is written as its own tag-4 submessage and reading appends, so an empty list
        /// sends nothing and a reused instance accumulates entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntStringMapEntry> _dbVerList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntStringMapEntry>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"dbVerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntStringMapEntry> dbVerList
        {
          get { return _dbVerList; }
        }

    /// <summary>
    /// The build and device descriptors on tags 5 to 8 and 10 to 19 follow one pattern: each string
    /// starts equal to its declared default, so fields left unset are omitted from the wire.
    /// </summary>
    private string _app_bundle_id = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"app_bundle_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_bundle_id
    {
      get { return _app_bundle_id; }
      set { _app_bundle_id = value; }
    }

    private string _app_bundle_version = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"app_bundle_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_bundle_version
    {
      get { return _app_bundle_version; }
      set { _app_bundle_version = value; }
    }

    private string _app_build_date = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"app_build_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_build_date
    {
      get { return _app_build_date; }
      set { _app_build_date = value; }
    }

    private string _app_build_platform = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"app_build_platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_build_platform
    {
      get { return _app_build_platform; }
      set { _app_build_platform = value; }
    }

    /// <summary>
    /// Tag 9 is not declared on this request, so a tag-9 field from the peer is not lost but stored
    /// in the extension object.
    /// </summary>
    private string _app_u3d_duid = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"app_u3d_duid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_u3d_duid
    {
      get { return _app_u3d_duid; }
      set { _app_u3d_duid = value; }
    }

    private string _app_local_uuid = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"app_local_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_local_uuid
    {
      get { return _app_local_uuid; }
      set { _app_local_uuid = value; }
    }

    private string _usdk_userid = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"usdk_userid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string usdk_userid
    {
      get { return _usdk_userid; }
      set { _usdk_userid = value; }
    }

    private string _usdk_channel = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"usdk_channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string usdk_channel
    {
      get { return _usdk_channel; }
      set { _usdk_channel = value; }
    }

    private string _cpu_name = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"cpu_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string cpu_name
    {
      get { return _cpu_name; }
      set { _cpu_name = value; }
    }

    private string _gpu_name = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"gpu_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string gpu_name
    {
      get { return _gpu_name; }
      set { _gpu_name = value; }
    }
    /// <summary>
    /// Screen sizes are plain ints with default 0. A width of 1080 encodes as key bytes 128, 1 (tag
    /// 16 needs a two-byte key) followed by the two-byte varint 184, 8.
    /// </summary>
    private int _screen_width;
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"screen_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int screen_width
    {
      get { return _screen_width; }
      set { _screen_width = value; }
    }
    private int _screen_height;
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"screen_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int screen_height
    {
      get { return _screen_height; }
      set { _screen_height = value; }
    }

    private string _app_device_model = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"app_device_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_device_model
    {
      get { return _app_device_model; }
      set { _app_device_model = value; }
    }

    private string _app_sign_info = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"app_sign_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_sign_info
    {
      get { return _app_sign_info; }
      set { _app_sign_info = value; }
    }
    
      /// <summary>
      /// Tag 20 is the highest declared on this request. Every tag from 16 up needs a two-byte key,
      /// since 16 &lt;&lt; 3 already exceeds 127.
      /// </summary>
      private string _selectedLang = "";
      [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"selectedLang", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string selectedLang {
          get { return _selectedLang; }
          set { _selectedLang = value; }
      }
    
    /// <summary>
    /// Each class has its own extension store, so unknown fields read into one instance aren't
    /// shared with another, including the request echoed inside a response.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to joining a zone server. errcode is carried as a plain int beside the payload, so a
  /// reader can see a non-zero code while player_info and the other members are either set or left
  /// at their defaults.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MainEnterZoneServerProtoBufResponse")]
  [global::System.Serializable]
  public class MainEnterZoneServerProtoBufResponse : global::ProtoBuf.IExtensible {public MainEnterZoneServerProtoBufResponse() {}
        
        /// <summary>
        /// Absent on the wire whenever it is 0, because 0 is the declared default, so a reader
        /// can't tell an explicit 0 from one that was never set.
        /// </summary>
        private int _errcode = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int errcode
        {
          get { return _errcode; }
          set { _errcode = value; }
        }
        /// <summary>
        /// Player data block on tag 2. It is null both when unset and when the message lacks tag 2,
        /// so check for null before dereferencing.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4Proto _player_info = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"player_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4ZoneserverGameplayer4Proto player_info {
          get { return _player_info; }
          set { _player_info = value; }
        }
        /// <summary>
        /// zone_id appears on both request and response under different tags, 1 and 3. They are
        /// separate fields, and nothing here keeps them equal.
        /// </summary>
        private int _zone_id = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"zone_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int zone_id
        {
          get { return _zone_id; }
          set { _zone_id = value; }
        }


        /// <summary>
        /// arenaUserInfo, consumptionGoodsInfo, equipmentArray and clientVersionUpdateConfig are
        /// optional submessages read the same way: each stays null unless its tag arrives.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo _arenaUserInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"arenaUserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo arenaUserInfo {
          get { return _arenaUserInfo; }
          set { _arenaUserInfo = value; }
        }
        private net.telderix.gecaoshoulie.mgameproto.herogrow.ConsumptionGoodsInfo _consumptionGoodsInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"consumptionGoodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.herogrow.ConsumptionGoodsInfo consumptionGoodsInfo {
          get { return _consumptionGoodsInfo; }
          set { _consumptionGoodsInfo = value; }
        }
        /// <summary>
        /// Never null, and filled by appending one MechaInfo per tag-6 occurrence. The property has
        /// no setter, so deserializing into an instance that already holds mechas adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas
        {
          get { return _mechas; }
        }

        /// <summary>
        /// Written unpacked, with one key per element: the list 3, 5 becomes bytes 56, 3, 56, 5,
        /// where 56 is (7 &lt;&lt; 3) | 0. Order is kept and duplicates are allowed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _availableActivities = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"availableActivities", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> availableActivities
        {
          get { return _availableActivities; }
        }
        
        /// <summary>
        /// The switches on tags 8, 9, 13, 15 and 16 are ints, not bools. Absence and 0 read the
        /// same, and any non-zero value arrives unchanged.
        /// </summary>
        private int _isFirstChargeRewardAvailable = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"isFirstChargeRewardAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isFirstChargeRewardAvailable
        {
          get { return _isFirstChargeRewardAvailable; }
          set { _isFirstChargeRewardAvailable = value; }
        }
        private int _isStartUpActivityAvailable = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"isStartUpActivityAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isStartUpActivityAvailable
        {
          get { return _isStartUpActivityAvailable; }
          set { _isStartUpActivityAvailable = value; }
        }

        /// <summary>
        /// Tag 10 is not declared on this response, so a tag-10 field goes to the extension object;
        /// sid itself resumes on tag 11.
        /// </summary>
        private string _sid = string.Empty;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string sid
        {
          get { return _sid; }
          set { _sid = value; }
        }
        /// <summary>
        /// newPlayerFlag is a plain int read as sent; unset and 0 look the same on the wire.
        /// </summary>
        private int _newPlayerFlag = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"newPlayerFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int newPlayerFlag
        {
          get { return _newPlayerFlag; }
          set { _newPlayerFlag = value; }
        }
        private int _isSevenDayLoginOpened = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"isSevenDayLoginOpened", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isSevenDayLoginOpened
        {
          get { return _isSevenDayLoginOpened; }
          set { _isSevenDayLoginOpened = value; }
        }
          private net.telderix.gecaoshoulie.mgameproto.equip.EquipmentArray _equipmentArray = null;
          [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"equipmentArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public net.telderix.gecaoshoulie.mgameproto.equip.EquipmentArray equipmentArray {
              get { return _equipmentArray; }
              set { _equipmentArray = value; }
          }
        private int _isBeginnerUpActivityAvailable = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"isBeginnerUpActivityAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isBeginnerUpActivityAvailable
        {
          get { return _isBeginnerUpActivityAvailable; }
          set { _isBeginnerUpActivityAvailable = value; }
        }
        private int _isBeginnerSevenDayLoginOpenedActivityAvailable = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"isBeginnerSevenDayLoginOpenedActivityAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isBeginnerSevenDayLoginOpenedActivityAvailable
        {
          get { return _isBeginnerSevenDayLoginOpenedActivityAvailable; }
          set { _isBeginnerSevenDayLoginOpenedActivityAvailable = value; }
        }
          private net.telderix.gecaoshoulie.mgameproto.login.ClientVersionUpdateConfig _clientVersionUpdateConfig = null;
          [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"clientVersionUpdateConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public net.telderix.gecaoshoulie.mgameproto.login.ClientVersionUpdateConfig clientVersionUpdateConfig {
              get { return _clientVersionUpdateConfig; }
              set { _clientVersionUpdateConfig = value; }
          }
          /// <summary>
          /// use_animator and use_simple_effect on tags 18 and 19 are ints with default 0, carried
          /// like the switches above.
          /// </summary>
          private int _use_animator = default(int);
          [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"use_animator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValueAttribute(default(int))]
          public int use_animator
          {
            get { return _use_animator; }
            set { _use_animator = value; }
          }
          private int _use_simple_effect = default(int);
          [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"use_simple_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValueAttribute(default(int))]
          public int use_simple_effect
          {
            get { return _use_simple_effect; }
            set { _use_simple_effect = value; }
          }
  
        /// <summary>
        /// Typed as the zone-join request, so a handler can read zone_id or role_id from here when
        /// the reply arrives. It stays null if the sender didn't include it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.main.MainEnterZoneServerProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.main.MainEnterZoneServerProtoBufRequest orgReqObj {
          get { return _orgReqObj; }
          set { _orgReqObj = value; }
        }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Request for task counts with no declared members. It serializes to an empty body, and anything
  /// received for it goes to the extension object.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MainGetTaskCountListProtoBufRequest")]
  [global::System.Serializable]
  public class MainGetTaskCountListProtoBufRequest : global::ProtoBuf.IExtensible {public MainGetTaskCountListProtoBufRequest() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Its only declared member is the echoed request, so any other data the sender includes lands in
  /// the extension object.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MainGetTaskCountListProtoBufResponse")]
  [global::System.Serializable]
  public class MainGetTaskCountListProtoBufResponse : global::ProtoBuf.IExtensible {public MainGetTaskCountListProtoBufResponse() {}
        /// <summary>
        /// The echoed request has no members, so a non-null orgReqObj serializes as key bytes 186,
        /// 12 followed by a zero length byte, three bytes in all.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.main.MainGetTaskCountListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.main.MainGetTaskCountListProtoBufRequest orgReqObj {
          get { return _orgReqObj; }
          set { _orgReqObj = value; }
        }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
