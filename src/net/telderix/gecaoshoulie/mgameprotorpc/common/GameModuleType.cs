/*
 * Gives each game module a fixed integer and marks the enum for protobuf-net, so a message can
 * carry a module as a plain number that both ends map back to the same member. Only the number
 * travels on the wire, not the member name, so numbers must stay stable while names can change.
 * Values run from 1 to 47, and no member has the value 5.
 */
namespace net.telderix.gecaoshoulie.mgameprotorpc.common {
    using ProtoBuf;
    
    
    /// <summary>
    /// Every member has an explicit value in both the C# declaration and its attribute, so
    /// reordering lines changes nothing; only editing a number changes what is sent and how it is
    /// read back.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="GameModuleType")]
    public enum GameModuleType {
        
        /// <summary>
        /// Numbering starts at 1, so the C# default of a GameModuleType field, 0, names no member.
        /// An unset or zeroed value stays 0 and matches neither GM_Common nor any other case in a
        /// switch over this enum.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Common", Value=1)]
        GM_Common = 1,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Login", Value=2)]
        GM_Login = 2,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_MainScene", Value=3)]
        GM_MainScene = 3,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Misc", Value=4)]
        GM_Misc = 4,
        
        /// <summary>
        /// Numbering jumps from 4 to 6, so no member has the value 5. An incoming 5 casts to a
        /// GameModuleType that equals no named member, and Enum.IsDefined returns false for it.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Shop", Value=6)]
        GM_Shop = 6,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_EditorTool", Value=7)]
        GM_EditorTool = 7,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_PK", Value=8)]
        GM_PK = 8,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_StarCraft", Value=9)]
        GM_StarCraft = 9,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_PVE", Value=10)]
        GM_PVE = 10,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_HeroGrow", Value=11)]
        GM_HeroGrow = 11,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Arena", Value=12)]
        GM_Arena = 12,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_BackPack", Value=13)]
        GM_BackPack = 13,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_ImBigBoss", Value=14)]
        GM_ImBigBoss = 14,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Equip", Value=15)]
        GM_Equip = 15,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Chat", Value=16)]
        GM_Chat = 16,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Mail", Value=17)]
        GM_Mail = 17,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Constellation", Value=18)]
        GM_Constellation = 18,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Expedition", Value=19)]
        GM_Expedition = 19,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Ranking", Value=20)]
        GM_Ranking = 20,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_RewardSystem", Value=21)]
        GM_RewardSystem = 21,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Trial", Value=22)]
        GM_Trial = 22,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_GuardBase", Value=23)]
        GM_GuardBase = 23,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_ArmyGroup", Value=24)]
        GM_ArmyGroup = 24,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Vip", Value=25)]
        GM_Vip = 25,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_ArmyRoast", Value=26)]
        GM_ArmyRoast = 26,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Social", Value=27)]
        GM_Social = 27,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Team", Value=28)]
        GM_Team = 28,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Raid", Value=29)]
        GM_Raid = 29,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_ArmyBoss", Value=30)]
        GM_ArmyBoss = 30,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_DestroyRebel", Value=31)]
        GM_DestroyRebel = 31,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Lottery", Value=32)]
        GM_Lottery = 32,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Title", Value=33)]
        GM_Title = 33,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_SevenDayLogin", Value=34)]
        GM_SevenDayLogin = 34,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_GmAdmin", Value=35)]
        GM_GmAdmin = 35,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Task", Value=36)]
        GM_Task = 36,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_IAP", Value=37)]
        GM_IAP = 37,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Activities", Value=38)]
        GM_Activities = 38,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_UserInfo", Value=39)]
        GM_UserInfo = 39,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_StartUp", Value=40)]
        GM_StartUp = 40,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Baptization", Value=41)]
        GM_Baptization = 41,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_RankingSeason", Value=42)]
        GM_RankingSeason = 42,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Mine", Value=43)]
        GM_Mine = 43,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_PopularPromotion", Value=44)]
        GM_PopularPromotion = 44,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Assistant", Value=45)]
        GM_Assistant = 45,
        
        [ProtoBuf.ProtoEnumAttribute(Name="GM_CrossServerWar", Value=46)]
        GM_CrossServerWar = 46,
        
        /// <summary>
        /// GM_Robot has the highest value, 47. A module added after it needs a number not used
        /// here, because two members that share a number cannot be told apart once serialized.
        /// </summary>
        [ProtoBuf.ProtoEnumAttribute(Name="GM_Robot", Value=47)]
        GM_Robot = 47,
    }
}
