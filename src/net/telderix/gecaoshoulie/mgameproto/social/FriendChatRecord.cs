/*
 * Holds one chat message between two players: integer speaker and receiver ids, text, and optional
 * voice data as inline bytes or a URL string with a length. It also carries a title id and a
 * 64-bit timestamp. Every field is optional; zeros, empty strings and a null byte array are
 * omitted on write and come back as those same defaults. Nothing requires text or voice to be
 * present, so a record left at its defaults serializes to zero bytes apart from any extension
 * data.
 */
using System;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  /// <summary>
  /// 好友聊天数据
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"FriendChatRecord")]
  public class FriendChatRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Text and URL start as "", so readers never see null for them when the fields are absent.
    /// </summary>
    private string _content = string.Empty;
    private string _voiceMsgUrl = string.Empty;

    public FriendChatRecord()
    {
    }
    private int _speaker;
    private int _receiver;
    /// <summary>
    /// Null by default and never initialised, so code reading voiceContent must handle null when
    /// field 5 was absent.
    /// </summary>
    private byte[] _voiceContent;
    /// <summary>
    /// Stored separately from the bytes. Nothing here derives it from voiceContent or checks that
    /// the two agree.
    /// </summary>
    private int _voiceMsgLength;
    private int _titleId;
    private long _timeStampLong;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"speaker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int speaker
    {
      get
      {
        return _speaker;
      }
      set
      {
        _speaker = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"receiver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int receiver
    {
      get
      {
        return _receiver;
      }
      set
      {
        _receiver = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get
      {
        return _content;
      }
      set
      {
        _content = value;
      }
    }

    /// <summary>
    /// Written as length-prefixed bytes. A null array is skipped, matching the null DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"voiceContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(byte[]))]
    public byte[] voiceContent
    {
      get
      {
        return _voiceContent;
      }
      set
      {
        _voiceContent = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"voiceMsgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string voiceMsgUrl
    {
      get
      {
        return _voiceMsgUrl;
      }
      set
      {
        _voiceMsgUrl = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"voiceMsgLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int voiceMsgLength
    {
      get
      {
        return _voiceMsgLength;
      }
      set
      {
        _voiceMsgLength = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int titleId
    {
      get
      {
        return _titleId;
      }
      set
      {
        _titleId = value;
      }
    }

    /// <summary>
    /// Field 4 is unused in this message. The timestamp is a 64-bit varint, so a negative value
    /// costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"timeStampLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long timeStampLong
    {
      get
      {
        return _timeStampLong;
      }
      set
      {
        _timeStampLong = value;
      }
    }

  }

  #endregion
}
