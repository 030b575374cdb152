/*
 * Describes one mail: a required integer id and title, sender and body strings. It has integer
 * state fields such as read status, deadline and a delete flag, and four repeated lists for item
 * attachments and currency. Fields 189 to 191 hold two 64-bit times and a second delete flag. Only
 * emailId is required; every other field is skipped on write at its zero or empty default. The
 * lists are readonly and filled in place. The class does not tie them together, so any index
 * pairing of contents with counts, or currencies with amounts, rests on the code that fills them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JetBrains.Annotations;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
  #region Messages

  /// <summary>
  /// 邮件
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"TsocialMail4ProtoV2")]
  public class TsocialMail4ProtoV2 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The three strings start empty, so a mail without a title, sender or text reads back with ""
    /// instead of null.
    /// </summary>
    private string _emailTitle = string.Empty;
    private string _addresser = string.Empty;
    private string _emailText = string.Empty;
    /// <summary>
    /// Two int lists (fields 15 and 16), then an int list and a long list (fields 17 and 18). Their
    /// lengths are never checked against each other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _emailAttachmentContent = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _emailAttachmentCounts = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _emailCurrencyContents = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<long> _emailCurrencyAmounts = new global::System.Collections.Generic.List<long>();

    public TsocialMail4ProtoV2()
    {
    }
    /// <summary>
    /// Zero by default like the other scalars, but field 1 is required, so even 0 is written.
    /// </summary>
    private int _emailId;

    private int _attachmentSource;

    private int _emailReceiverId;

    private int _emailReceiverZone;

    private int _emailReadStatus;

    /// <summary>
    /// A 32-bit int, unlike the long fields at 189 and 190, so it cannot hold values beyond int
    /// range.
    /// </summary>
    private int _emailDeadline;

    /// <summary>
    /// emailDelFlag (field 12) and del_flag (field 191) are distinct fields; setting one leaves the
    /// other untouched.
    /// </summary>
    private int _emailDelFlag;

    private long _added_time_long;

    private long _lastupdated_time_long;

    private int _del_flag;

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// IsRequired forces the id onto the wire even at 0, as a one-byte tag plus its varint. A mail
    /// therefore always encodes to at least two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int emailId
    {
      get
      {
        return _emailId;
      }
      set
      {
        _emailId = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"emailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string emailTitle
    {
      get
      {
        return _emailTitle;
      }
      set
      {
        _emailTitle = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"addresser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string addresser
    {
      get
      {
        return _addresser;
      }
      set
      {
        _addresser = value;
      }
    }

    /// <summary>
    /// Fields 4 and 5 are unused; the body sits at field 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"emailText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string emailText
    {
      get
      {
        return _emailText;
      }
      set
      {
        _emailText = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"attachmentSource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attachmentSource
    {
      get
      {
        return _attachmentSource;
      }
      set
      {
        _attachmentSource = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"emailReceiverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int emailReceiverId
    {
      get
      {
        return _emailReceiverId;
      }
      set
      {
        _emailReceiverId = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"emailReceiverZone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int emailReceiverZone
    {
      get
      {
        return _emailReceiverZone;
      }
      set
      {
        _emailReceiverZone = value;
      }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"emailReadStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int emailReadStatus
    {
      get
      {
        return _emailReadStatus;
      }
      set
      {
        _emailReadStatus = value;
      }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"emailDeadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int emailDeadline
    {
      get
      {
        return _emailDeadline;
      }
      set
      {
        _emailDeadline = value;
      }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"emailDelFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int emailDelFlag
    {
      get
      {
        return _emailDelFlag;
      }
      set
      {
        _emailDelFlag = value;
      }
    }

    /// <summary>
    /// Field 15 is the last number with a one-byte tag. Each element repeats that tag, since the
    /// list is not packed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name = @"emailAttachmentContent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> emailAttachmentContent
    {
      get
      {
        return _emailAttachmentContent;
      }
    }

    /// <summary>
    /// From field 16 on, every element pays a two-byte tag. Three counts below 128 cost 3 × 3 = 9
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name = @"emailAttachmentCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> emailAttachmentCounts
    {
      get
      {
        return _emailAttachmentCounts;
      }
    }

    [global::ProtoBuf.ProtoMember(17, Name = @"emailCurrencyContents", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> emailCurrencyContents
    {
      get
      {
        return _emailCurrencyContents;
      }
    }

    /// <summary>
    /// Long entries: an amount of 1,000,000 is a three-byte varint plus the two-byte tag, five
    /// bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name = @"emailCurrencyAmounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> emailCurrencyAmounts
    {
      get
      {
        return _emailCurrencyAmounts;
      }
    }

    /// <summary>
    /// Fields 189 to 191 need two-byte tags, because 189 shifted left by 3 gives 1512, above the
    /// one-byte limit of 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get
      {
        return _added_time_long;
      }
      set
      {
        _added_time_long = value;
      }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get
      {
        return _lastupdated_time_long;
      }
      set
      {
        _lastupdated_time_long = value;
      }
    }

    /// <summary>
    /// Separate from emailDelFlag in field 12. A zero value is skipped on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get
      {
        return _del_flag;
      }
      set
      {
        _del_flag = value;
      }
    }

  }

  #endregion
}
