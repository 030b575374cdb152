/*
 * Holds one player's profile as shown to clients: id, icon, corps, nickname, level, rank, model,
 * VIP level, legion name and role, title, zone and a list of mechas. It is the element type of
 * every fellow, nearby-player and bot list in these messages and of TeamInfo.teamInfo4Client.
 * Numbers start at 0, and values equal to their defaults are not written.
 */
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamInfo4ClientV2")]
	public class TeamInfo4ClientV2 : IExtensible
	{
		private int _fellowId;
		/// <summary>
		/// Initializing the strings to empty keeps the getters from returning null on a fresh
		/// object, which matches the empty-string DefaultValue.
		/// </summary>
		private string _fellowIcon = string.Empty;
		private string _fellowCorps = string.Empty;
		private string _fellowNickName = string.Empty;
		private int _fellowLevel;
		private int _fellowPlayRank;
		private int _fellowModelId;
		private int _fellowVipLevel;
		private string _legionName = string.Empty;
		private int _legionRole;
		private int _title;
		private int _zoneId;
		/// <summary>
		/// Declared last but tagged 12; protobuf-net writes fields in ascending tag order, so
		/// mechas go out between fellowLevel (5) and fellowPlayRank (13).
		/// </summary>
		private readonly List<MechaInfo> _mechas = new List<MechaInfo>();
		private IExtension extensionObject;
		/// <summary>
		/// Tags 6 to 11 are unused, so data arriving under them is kept in the extension object
		/// rather than dropped.
		/// </summary>
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="fellowId", DataFormat=DataFormat.TwosComplement)]
		public int fellowId
		{
			get
			{
				return this._fellowId;
			}
			set
			{
				this._fellowId = value;
			}
		}
		[DefaultValue(""), ProtoMember(2, IsRequired=false, Name="fellowIcon", DataFormat=DataFormat.Default)]
		public string fellowIcon
		{
			get
			{
				return this._fellowIcon;
			}
			set
			{
				this._fellowIcon = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="fellowCorps", DataFormat=DataFormat.Default), DefaultValue("")]
		public string fellowCorps
		{
			get
			{
				return this._fellowCorps;
			}
			set
			{
				this._fellowCorps = value;
			}
		}
		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="fellowNickName", DataFormat=DataFormat.Default)]
		public string fellowNickName
		{
			get
			{
				return this._fellowNickName;
			}
			set
			{
				this._fellowNickName = value;
			}
		}
		[ProtoMember(5, IsRequired=false, Name="fellowLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int fellowLevel
		{
			get
			{
				return this._fellowLevel;
			}
			set
			{
				this._fellowLevel = value;
			}
		}
		/// <summary>
		/// Rank, model, legion and title use tags 13 to 18, and a receiver maps fields by these
		/// numbers. Renaming a property therefore leaves the wire format unchanged, while changing
		/// a tag breaks agreement with peers that use the old number.
		/// </summary>
		[DefaultValue(0), ProtoMember(13, IsRequired=false, Name="fellowPlayRank", DataFormat=DataFormat.TwosComplement)]
		public int fellowPlayRank
		{
			get
			{
				return this._fellowPlayRank;
			}
			set
			{
				this._fellowPlayRank = value;
			}
		}
		[ProtoMember(14, IsRequired=false, Name="fellowModelId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int fellowModelId
		{
			get
			{
				return this._fellowModelId;
			}
			set
			{
				this._fellowModelId = value;
			}
		}
		[DefaultValue(0)]
		[ProtoMember(19, IsRequired=false, Name="fellowVipLevel", DataFormat=DataFormat.TwosComplement)]
		public int fellowVipLevel
		{
			get
			{
				return this._fellowVipLevel;
			}
			set
			{
				this._fellowVipLevel = value;
			}
		}
		[DefaultValue(""), ProtoMember(15, IsRequired=false, Name="legionName", DataFormat=DataFormat.Default)]
		public string legionName
		{
			get
			{
				return this._legionName;
			}
			set
			{
				this._legionName = value;
			}
		}
		[ProtoMember(16, IsRequired=false, Name="legionRole", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int legionRole
		{
			get
			{
				return this._legionRole;
			}
			set
			{
				this._legionRole = value;
			}
		}
		[ProtoMember(17, IsRequired=false, Name="title", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}
		[DefaultValue(0), ProtoMember(18, IsRequired=false, Name="zoneId", DataFormat=DataFormat.TwosComplement)]
		public int zoneId
		{
			get
			{
				return this._zoneId;
			}
			set
			{
				this._zoneId = value;
			}
		}
		/// <summary>
		/// The list is read-only and never null. Each MechaInfo is written as a nested
		/// length-delimited message, and an empty list writes no bytes.
		/// </summary>
		[ProtoMember(12, Name="mechas", DataFormat=DataFormat.Default)]
		public List<MechaInfo> mechas
		{
			get
			{
				return this._mechas;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
