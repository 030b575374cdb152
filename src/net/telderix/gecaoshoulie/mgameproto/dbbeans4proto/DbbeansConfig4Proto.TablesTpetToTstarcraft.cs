/*
 * Holds a set of configuration tables on the protobuf-net contract DbbeansConfig4Proto, one
 * optional embedded-message property per table, each tied to an explicit field number. Every
 * property passes straight through to its underscore-prefixed field, with no checks and no other
 * shared state. protobuf-net reads the ProtoMember attributes. A non-null value is written as a
 * length-prefixed submessage under its tag, and a null one is skipped. Source order never affects
 * the bytes; only the tag numbers link stored data to these properties, so they must stay unique
 * across the whole partial class.
 */
using UnityEngine;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public partial class DbbeansConfig4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 470 is the only thing on the wire that identifies this member. Its key is (470
		/// &lt;&lt; 3) | 2 = 3762 for a length-delimited submessage, varint-encoded as the two
		/// bytes 0xB2 0x1D. IsRequired = false means a null value is left out instead of failing
		/// serialization.
		/// </summary>
		[global::ProtoBuf.ProtoMember(470, IsRequired = false, Name=@"tpetPetproinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpetPetproinfo4ProtoArray tpetPetproinfoArray
		{
			get { return _tpetPetproinfoArray; }
			// The value is stored exactly as given, with no validation. Assigning null removes
			// this table from the next serialized output.
			set { _tpetPetproinfoArray = value; }
		}

		/// <summary>
		/// This member is declared after tag 470 but carries 423, so protobuf-net writes it
		/// earlier. protobuf-net orders members by field number when writing, so reordering
		/// declarations never changes the byte layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(423, IsRequired = false, Name=@"tpopularpromotionItemoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpopularpromotionItemodds4ProtoArray tpopularpromotionItemoddsArray
		{
			get { return _tpopularpromotionItemoddsArray; }
			set { _tpopularpromotionItemoddsArray = value; }
		}

		/// <summary>
		/// Tags 423 and 424 are adjacent, but that is only a convention. protobuf accepts any
		/// unique positive field number below 2^29 outside the reserved 19000 to 19999 range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(424, IsRequired = false, Name=@"tpopularpromotionShopslotArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpopularpromotionShopslot4ProtoArray tpopularpromotionShopslotArray
		{
			get { return _tpopularpromotionShopslotArray; }
			set { _tpopularpromotionShopslotArray = value; }
		}

		/// <summary>
		/// Tag 52 is the lowest number among these members, so this table comes first in the
		/// output. Its key is (52 &lt;&lt; 3) | 2 = 418, encoded as 0xA2 0x03. Every tag here lies
		/// between 16 and 2047, so each key takes exactly two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"tpveChapterlevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpveChapterlevel4ProtoArray tpveChapterlevelArray
		{
			// The getter never creates a table. Code that reads this after deserializing input
			// without tag 52 must expect whatever the field held before, which is null on a fresh
			// instance.
			get { return _tpveChapterlevelArray; }
			set { _tpveChapterlevelArray = value; }
		}

		/// <summary>
		/// The wire carries no property names. Changing 53, or giving 53 to another member, would
		/// make existing payloads decode this table into the wrong property or drop it as unknown.
		/// </summary>
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"tpveGatelevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpveGatelevel4ProtoArray tpveGatelevelArray
		{
			get { return _tpveGatelevelArray; }
			set { _tpveGatelevelArray = value; }
		}

		/// <summary>
		/// The Name value is used for schema export and name-based lookups, not for the binary
		/// encoding. Renaming the C# property alone leaves existing payloads readable.
		/// </summary>
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"tpveMaplevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpveMaplevel4ProtoArray tpveMaplevelArray
		{
			get { return _tpveMaplevelArray; }
			set { _tpveMaplevelArray = value; }
		}

		/// <summary>
		/// The Name string goes verbatim into any schema generated from this contract, so tools
		/// reading that schema see exactly the spelling tpveStarrequstArray.
		/// </summary>
		[global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"tpveStarrequstArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpveStarrequst4ProtoArray tpveStarrequstArray
		{
			get { return _tpveStarrequstArray; }
			set { _tpveStarrequstArray = value; }
		}

		/// <summary>
		/// DefaultValue(null) makes null the value protobuf-net treats as the default. A member
		/// equal to its default is not written, so only a non-null table produces bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"tpveStationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpveStation4ProtoArray tpveStationArray
		{
			get { return _tpveStationArray; }
			set { _tpveStationArray = value; }
		}

		/// <summary>
		/// An empty but non-null table is still written. For tag 242 that is the key 0x92 0x0F plus
		/// a zero length byte, three bytes in all, and a reader then gets an empty object rather
		/// than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(242, IsRequired = false, Name=@"tpveStationbackgroundArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpveStationbackground4ProtoArray tpveStationbackgroundArray
		{
			get { return _tpveStationbackgroundArray; }
			set { _tpveStationbackgroundArray = value; }
		}

		/// <summary>
		/// DataFormat.Default on a submessage member selects length-prefixed encoding, wire type 2.
		/// DataFormat.Group would use start and end group markers instead, and the two cannot read
		/// each other's stored data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"trankRankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankRank4ProtoArray trankRankArray
		{
			get { return _trankRankArray; }
			set { _trankRankArray = value; }
		}

		/// <summary>
		/// The ranked-game tables use tags 396 to 409 and 422, arranged in source by name rather
		/// than by number. Before adding a member, make sure its number is free across the whole
		/// partial class: protobuf-net rejects duplicate field numbers when it builds the type
		/// model.
		/// </summary>
		[global::ProtoBuf.ProtoMember(408, IsRequired = false, Name=@"trankedgameBuffconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameBuffconfig4ProtoArray trankedgameBuffconfigArray
		{
			get { return _trankedgameBuffconfigArray; }
			set { _trankedgameBuffconfigArray = value; }
		}

		[global::ProtoBuf.ProtoMember(409, IsRequired = false, Name=@"trankedgameEnergypackageArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameEnergypackage4ProtoArray trankedgameEnergypackageArray
		{
			get { return _trankedgameEnergypackageArray; }
			set { _trankedgameEnergypackageArray = value; }
		}

		/// <summary>
		/// If the input holds tag 396 twice, protobuf merge rules combine the second submessage
		/// into the first instead of replacing it. Repeated fields inside the table therefore
		/// accumulate entries from both occurrences.
		/// </summary>
		[global::ProtoBuf.ProtoMember(396, IsRequired = false, Name=@"trankedgameRankedlevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameRankedlevel4ProtoArray trankedgameRankedlevelArray
		{
			get { return _trankedgameRankedlevelArray; }
			set { _trankedgameRankedlevelArray = value; }
		}

		[global::ProtoBuf.ProtoMember(422, IsRequired = false, Name=@"trankedgameTransportunitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4ProtoArray trankedgameTransportunitArray
		{
			get { return _trankedgameTransportunitArray; }
			set { _trankedgameTransportunitArray = value; }
		}

		/// <summary>
		/// When deserializing into an existing instance, a missing tag 397 leaves this field at its
		/// earlier value. Absent members are not reset to null, so reusing an instance can carry
		/// old tables forward.
		/// </summary>
		[global::ProtoBuf.ProtoMember(397, IsRequired = false, Name=@"trankedgameTrapbulletArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbullet4ProtoArray trankedgameTrapbulletArray
		{
			get { return _trankedgameTrapbulletArray; }
			set { _trankedgameTrapbulletArray = value; }
		}

		[global::ProtoBuf.ProtoMember(402, IsRequired = false, Name=@"trankedgameTrapbulletgroupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbulletgroup4ProtoArray trankedgameTrapbulletgroupArray
		{
			get { return _trankedgameTrapbulletgroupArray; }
			set { _trankedgameTrapbulletgroupArray = value; }
		}

		[global::ProtoBuf.ProtoMember(398, IsRequired = false, Name=@"trankedgameTrapconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapconfig4ProtoArray trankedgameTrapconfigArray
		{
			get { return _trankedgameTrapconfigArray; }
			set { _trankedgameTrapconfigArray = value; }
		}

		[global::ProtoBuf.ProtoMember(399, IsRequired = false, Name=@"trankedgameTrapgroupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapgroup4ProtoArray trankedgameTrapgroupArray
		{
			get { return _trankedgameTrapgroupArray; }
			set { _trankedgameTrapgroupArray = value; }
		}

		/// <summary>
		/// Tags 129 and 130 give the ranklist pair the keys (129 &lt;&lt; 3) | 2 = 1034 and 1042,
		/// encoded as 0x8A 0x08 and 0x92 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"tranklistRanklistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TranklistRanklist4ProtoArray tranklistRanklistArray
		{
			get { return _tranklistRanklistArray; }
			// The setter does not notify anything. Other code that already read the previous table
			// keeps its own reference, and swapping in a new one here does not update it.
			set { _tranklistRanklistArray = value; }
		}

		[global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"tranklistWorshiprewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TranklistWorshipreward4ProtoArray tranklistWorshiprewardArray
		{
			get { return _tranklistWorshiprewardArray; }
			set { _tranklistWorshiprewardArray = value; }
		}

		/// <summary>
		/// A long property or Name string costs nothing on the wire. Payload size depends only on
		/// the two-byte key, the length varint and the submessage body.
		/// </summary>
		[global::ProtoBuf.ProtoMember(447, IsRequired = false, Name=@"trecommendcombinationRecommendcombinationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrecommendcombinationRecommendcombination4ProtoArray trecommendcombinationRecommendcombinationArray
		{
			get { return _trecommendcombinationRecommendcombinationArray; }
			set { _trecommendcombinationRecommendcombinationArray = value; }
		}

		/// <summary>
		/// Tag 55 follows the run 52 to 54 used by the pve tables. Nothing requires contiguous
		/// numbers, only that each stays unique and unchanged once data has been stored.
		/// </summary>
		[global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"treqsEffectreqinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TreqsEffectreqinfo4ProtoArray treqsEffectreqinfoArray
		{
			get { return _treqsEffectreqinfoArray; }
			set { _treqsEffectreqinfoArray = value; }
		}

		[global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"tresBattlegoodsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TresBattlegoods4ProtoArray tresBattlegoodsArray
		{
			get { return _tresBattlegoodsArray; }
			set { _tresBattlegoodsArray = value; }
		}

		/// <summary>
		/// Tag 103 is written ahead of every reward and robot table here, because write order
		/// follows ascending field numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"tresGoblinmapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TresGoblinmap4ProtoArray tresGoblinmapArray
		{
			get { return _tresGoblinmapArray; }
			set { _tresGoblinmapArray = value; }
		}

		[global::ProtoBuf.ProtoMember(325, IsRequired = false, Name=@"tresLevelinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TresLevelinfo4ProtoArray tresLevelinfoArray
		{
			get { return _tresLevelinfoArray; }
			set { _tresLevelinfoArray = value; }
		}

		/// <summary>
		/// Tag 466 is one above troleadvancedForgeArray's 465, even though the two are far apart in
		/// source. Numbers are assigned independently of alphabetical placement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(466, IsRequired = false, Name=@"tresScenegroundboxArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TresScenegroundbox4ProtoArray tresScenegroundboxArray
		{
			get { return _tresScenegroundboxArray; }
			set { _tresScenegroundboxArray = value; }
		}

		/// <summary>
		/// The rewardback tables take tags 178 to 187, with several numbers between them unused
		/// among these members. Any new table must still avoid every number used anywhere in the
		/// partial class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"trewardbackArenaArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackArena4ProtoArray trewardbackArenaArray
		{
			get { return _trewardbackArenaArray; }
			set { _trewardbackArenaArray = value; }
		}

		[global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"trewardbackArmynucleiArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackArmynuclei4ProtoArray trewardbackArmynucleiArray
		{
			get { return _trewardbackArmynucleiArray; }
			set { _trewardbackArmynucleiArray = value; }
		}

		[global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"trewardbackColosseumArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackColosseum4ProtoArray trewardbackColosseumArray
		{
			get { return _trewardbackColosseumArray; }
			set { _trewardbackColosseumArray = value; }
		}

		[global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"trewardbackEnergyguardianArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackEnergyguardian4ProtoArray trewardbackEnergyguardianArray
		{
			get { return _trewardbackEnergyguardianArray; }
			set { _trewardbackEnergyguardianArray = value; }
		}

		[global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"trewardbackHostagerescueArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackHostagerescue4ProtoArray trewardbackHostagerescueArray
		{
			get { return _trewardbackHostagerescueArray; }
			set { _trewardbackHostagerescueArray = value; }
		}

		[global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"trewardbackIntrusioncarrierArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackIntrusioncarrier4ProtoArray trewardbackIntrusioncarrierArray
		{
			get { return _trewardbackIntrusioncarrierArray; }
			set { _trewardbackIntrusioncarrierArray = value; }
		}

		[global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"trewardbackRewardtypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackRewardtype4ProtoArray trewardbackRewardtypeArray
		{
			get { return _trewardbackRewardtypeArray; }
			set { _trewardbackRewardtypeArray = value; }
		}

		/// <summary>
		/// A lower tag gives no smaller key here. Anything from 16 to 2047 takes two bytes, so tag
		/// 127 costs the same as tag 237.
		/// </summary>
		[global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"trewardsystemEnergydiamondsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemEnergydiamonds4ProtoArray trewardsystemEnergydiamondsArray
		{
			get { return _trewardsystemEnergydiamondsArray; }
			set { _trewardsystemEnergydiamondsArray = value; }
		}

		[global::ProtoBuf.ProtoMember(237, IsRequired = false, Name=@"trewardsystemFightvaluerewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemFightvaluereward4ProtoArray trewardsystemFightvaluerewardArray
		{
			get { return _trewardsystemFightvaluerewardArray; }
			set { _trewardsystemFightvaluerewardArray = value; }
		}

		[global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"trewardsystemLevelrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemLevelreward4ProtoArray trewardsystemLevelrewardArray
		{
			get { return _trewardsystemLevelrewardArray; }
			set { _trewardsystemLevelrewardArray = value; }
		}

		[global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"trewardsystemOnlinerewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemOnlinereward4ProtoArray trewardsystemOnlinerewardArray
		{
			get { return _trewardsystemOnlinerewardArray; }
			set { _trewardsystemOnlinerewardArray = value; }
		}

		[global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"trewardsystemPhysicalpowerrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemPhysicalpowerreward4ProtoArray trewardsystemPhysicalpowerrewardArray
		{
			get { return _trewardsystemPhysicalpowerrewardArray; }
			set { _trewardsystemPhysicalpowerrewardArray = value; }
		}

		/// <summary>
		/// Setting a property before serializing is the only way to include its table. Nothing
		/// among these accessors builds or fills a table lazily, so an unset property stays null
		/// and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"trewardsystemSigninArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemSignin4ProtoArray trewardsystemSigninArray
		{
			get { return _trewardsystemSigninArray; }
			set { _trewardsystemSigninArray = value; }
		}

		[global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"trewardsystemSignindayrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemSignindayreward4ProtoArray trewardsystemSignindayrewardArray
		{
			get { return _trewardsystemSignindayrewardArray; }
			set { _trewardsystemSignindayrewardArray = value; }
		}

		/// <summary>
		/// Tag 488 is the highest among these members, so this table is written last. Its key (488
		/// &lt;&lt; 3) | 2 = 3906 encodes as 0xC2 0x1E.
		/// </summary>
		[global::ProtoBuf.ProtoMember(488, IsRequired = false, Name=@"trobotAirobotArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotAirobot4ProtoArray trobotAirobotArray
		{
			get { return _trobotAirobotArray; }
			set { _trobotAirobotArray = value; }
		}

		[global::ProtoBuf.ProtoMember(481, IsRequired = false, Name=@"trobotBattlecontrolArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotBattlecontrol4ProtoArray trobotBattlecontrolArray
		{
			get { return _trobotBattlecontrolArray; }
			set { _trobotBattlecontrolArray = value; }
		}

		/// <summary>
		/// The robot tables take tags 474 to 482 plus 488. Source order here is alphabetical, so
		/// the first robot table written is trobotHoleArray, with tag 474.
		/// </summary>
		[global::ProtoBuf.ProtoMember(474, IsRequired = false, Name=@"trobotHoleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotHole4ProtoArray trobotHoleArray
		{
			get { return _trobotHoleArray; }
			set { _trobotHoleArray = value; }
		}

		[global::ProtoBuf.ProtoMember(475, IsRequired = false, Name=@"trobotLevelupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotLevelup4ProtoArray trobotLevelupArray
		{
			get { return _trobotLevelupArray; }
			set { _trobotLevelupArray = value; }
		}

		/// <summary>
		/// The property and its Name string share the spelling trobotPartequpimetArray. If either
		/// changes, schema consumers see only the Name, while C# callers see only the property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(476, IsRequired = false, Name=@"trobotPartequpimetArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotPartequpimet4ProtoArray trobotPartequpimetArray
		{
			get { return _trobotPartequpimetArray; }
			set { _trobotPartequpimetArray = value; }
		}

		[global::ProtoBuf.ProtoMember(477, IsRequired = false, Name=@"trobotRecommendArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotRecommend4ProtoArray trobotRecommendArray
		{
			get { return _trobotRecommendArray; }
			set { _trobotRecommendArray = value; }
		}

		[global::ProtoBuf.ProtoMember(482, IsRequired = false, Name=@"trobotRobotnameArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotRobotname4ProtoArray trobotRobotnameArray
		{
			get { return _trobotRobotnameArray; }
			set { _trobotRobotnameArray = value; }
		}

		[global::ProtoBuf.ProtoMember(478, IsRequired = false, Name=@"trobotRobotnumberArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotRobotnumber4ProtoArray trobotRobotnumberArray
		{
			get { return _trobotRobotnumberArray; }
			set { _trobotRobotnumberArray = value; }
		}

		[global::ProtoBuf.ProtoMember(479, IsRequired = false, Name=@"trobotSkillArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotSkill4ProtoArray trobotSkillArray
		{
			get { return _trobotSkillArray; }
			set { _trobotSkillArray = value; }
		}

		[global::ProtoBuf.ProtoMember(480, IsRequired = false, Name=@"trobotStarupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotStarup4ProtoArray trobotStarupArray
		{
			get { return _trobotStarupArray; }
			set { _trobotStarupArray = value; }
		}

		/// <summary>
		/// The robot-ranking tables take the consecutive tags 483 to 487 and are written between
		/// trobotRobotnameArray (482) and trobotAirobotArray (488).
		/// </summary>
		[global::ProtoBuf.ProtoMember(483, IsRequired = false, Name=@"trobotrankingCompetitionrankingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingCompetitionranking4ProtoArray trobotrankingCompetitionrankingArray
		{
			get { return _trobotrankingCompetitionrankingArray; }
			set { _trobotrankingCompetitionrankingArray = value; }
		}

		[global::ProtoBuf.ProtoMember(484, IsRequired = false, Name=@"trobotrankingMatchArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingMatch4ProtoArray trobotrankingMatchArray
		{
			get { return _trobotrankingMatchArray; }
			set { _trobotrankingMatchArray = value; }
		}

		[global::ProtoBuf.ProtoMember(485, IsRequired = false, Name=@"trobotrankingPreselectionrankingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingPreselectionranking4ProtoArray trobotrankingPreselectionrankingArray
		{
			get { return _trobotrankingPreselectionrankingArray; }
			set { _trobotrankingPreselectionrankingArray = value; }
		}

		[global::ProtoBuf.ProtoMember(486, IsRequired = false, Name=@"trobotrankingRobotrankingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingRobotranking4ProtoArray trobotrankingRobotrankingArray
		{
			get { return _trobotrankingRobotrankingArray; }
			set { _trobotrankingRobotrankingArray = value; }
		}

		[global::ProtoBuf.ProtoMember(487, IsRequired = false, Name=@"trobotrankingStakeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingStake4ProtoArray trobotrankingStakeArray
		{
			get { return _trobotrankingStakeArray; }
			set { _trobotrankingStakeArray = value; }
		}

		/// <summary>
		/// The role-advanced tables use 450 to 454 for five members and 465 for
		/// troleadvancedForgeArray. During serialization, tag 466 falls between that table and the
		/// robot tables.
		/// </summary>
		[global::ProtoBuf.ProtoMember(450, IsRequired = false, Name=@"troleadvancedAdvancedeffectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedAdvancedeffect4ProtoArray troleadvancedAdvancedeffectArray
		{
			get { return _troleadvancedAdvancedeffectArray; }
			set { _troleadvancedAdvancedeffectArray = value; }
		}

		[global::ProtoBuf.ProtoMember(451, IsRequired = false, Name=@"troleadvancedExploreArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedExplore4ProtoArray troleadvancedExploreArray
		{
			get { return _troleadvancedExploreArray; }
			set { _troleadvancedExploreArray = value; }
		}

		[global::ProtoBuf.ProtoMember(465, IsRequired = false, Name=@"troleadvancedForgeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedForge4ProtoArray troleadvancedForgeArray
		{
			get { return _troleadvancedForgeArray; }
			set { _troleadvancedForgeArray = value; }
		}

		[global::ProtoBuf.ProtoMember(452, IsRequired = false, Name=@"troleadvancedMorionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedMorion4ProtoArray troleadvancedMorionArray
		{
			get { return _troleadvancedMorionArray; }
			set { _troleadvancedMorionArray = value; }
		}

		[global::ProtoBuf.ProtoMember(453, IsRequired = false, Name=@"troleadvancedReformadvancedArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedReformadvanced4ProtoArray troleadvancedReformadvancedArray
		{
			get { return _troleadvancedReformadvancedArray; }
			set { _troleadvancedReformadvancedArray = value; }
		}

		[global::ProtoBuf.ProtoMember(454, IsRequired = false, Name=@"troleadvancedRolepassiveArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TroleadvancedRolepassive4ProtoArray troleadvancedRolepassiveArray
		{
			get { return _troleadvancedRolepassiveArray; }
			set { _troleadvancedRolepassiveArray = value; }
		}

		/// <summary>
		/// tsetNameArray and tsetSetArray use tags 140 and 141. They are written just before
		/// trankRankArray's 142, wherever they appear in source.
		/// </summary>
		[global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"tsetNameArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsetName4ProtoArray tsetNameArray
		{
			get { return _tsetNameArray; }
			set { _tsetNameArray = value; }
		}

		[global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"tsetSetArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsetSet4ProtoArray tsetSetArray
		{
			get { return _tsetSetArray; }
			set { _tsetSetArray = value; }
		}

		/// <summary>
		/// The shop tables use tags 105, 106 and 298. A reader handling the stream in order meets
		/// tshopVipstoreArray long after the first two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"tshopItemboxArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopItembox4ProtoArray tshopItemboxArray
		{
			get { return _tshopItemboxArray; }
			set { _tshopItemboxArray = value; }
		}

		[global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"tshopShopArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopShop4ProtoArray tshopShopArray
		{
			get { return _tshopShopArray; }
			set { _tshopShopArray = value; }
		}

		[global::ProtoBuf.ProtoMember(298, IsRequired = false, Name=@"tshopVipstoreArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopVipstore4ProtoArray tshopVipstoreArray
		{
			get { return _tshopVipstoreArray; }
			set { _tshopVipstoreArray = value; }
		}

		/// <summary>
		/// The social mail tables take tags 110 to 112. Each is a separate optional submessage, so
		/// any one can be null while the others are present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"tsocialMailArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMail4ProtoArray tsocialMailArray
		{
			get { return _tsocialMailArray; }
			set { _tsocialMailArray = value; }
		}

		[global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"tsocialMailattachmentArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailattachment4ProtoArray tsocialMailattachmentArray
		{
			get { return _tsocialMailattachmentArray; }
			set { _tsocialMailattachmentArray = value; }
		}

		[global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"tsocialMailtemplateArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailtemplate4ProtoArray tsocialMailtemplateArray
		{
			get { return _tsocialMailtemplateArray; }
			set { _tsocialMailtemplateArray = value; }
		}

		/// <summary>
		/// Tag 171 puts this last-declared table between tpveStationArray (170) and
		/// trewardbackArenaArray (178) in the serialized output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"tstarcraftBasetableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftBasetable4ProtoArray tstarcraftBasetableArray
		{
			get { return _tstarcraftBasetableArray; }
			// Like the other setters, this stores the value unchecked, so a null here simply
			// removes tag 171 from the next serialized output.
			set { _tstarcraftBasetableArray = value; }
		}

	}

}
