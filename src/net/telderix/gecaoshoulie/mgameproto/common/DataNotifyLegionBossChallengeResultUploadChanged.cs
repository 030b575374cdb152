/*
 * Reports the result of a legion boss challenge upload: the points gained, mecha ids with matching
 * damage lists, and a refresh gap. protobuf-net reads these by tag and keeps any unknown fields in
 * the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.player;
using net.telderix.gecaoshoulie.mgameproto.group;
using net.telderix.gecaoshoulie.mgameproto.monster;
using net.telderix.gecaoshoulie.mgameproto.game;
using net.telderix.gecaoshoulie.mgameproto.constant;
using net.telderix.gecaoshoulie.mgameproto.building;
using net.telderix.gecaoshoulie.mgameproto.skill;
namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyLegionBossChallengeResultUploadChanged")]
	public class DataNotifyLegionBossChallengeResultUploadChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyLegionBossChallengeResultUploadChanged() {}
		
		/// <summary>
		/// Zero points are neither written nor distinguishable from a missing field.
		/// </summary>
		private int _pointsGained = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pointsGained", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pointsGained
		{
			get { return _pointsGained; }
			set { _pointsGained = value; }
		}
	    /// <summary>
	    /// mechaId (tag 2) and damage (tag 3) are independent never-null lists. Their lengths are
	    /// not checked against each other here.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<int> _mechaId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mechaId
		{
			get { return _mechaId; }
		}
		
	    private readonly global::System.Collections.Generic.List<long> _damage = new global::System.Collections.Generic.List<long>();
		[global::ProtoBuf.ProtoMember(3, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> damage
		{
			get { return _damage; }
		}
		
		/// <summary>
		/// This is typed int with a default of 5000, while the same-named field in
		/// DataNotifyChallengeLegionBossChanged is a long under tag 5. A missing tag 4 leaves the
		/// value at 5000, and 5000 itself is never serialized.
		/// </summary>
		private int _refreshGap = 5000;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshGap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(5000)]
		public int refreshGap
		{
			get { return _refreshGap; }
			set { _refreshGap = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
