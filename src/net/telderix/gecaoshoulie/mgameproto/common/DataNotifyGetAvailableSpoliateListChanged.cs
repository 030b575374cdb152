/*
 * Carries the list of players that are available for spoliating as ArmyBossRankRecord entries
 * under tag 1. The class declares nothing else, so any extra server fields end up in the extension
 * object.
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
namespace net.telderix.gecaoshoulie.mgameproto.common{
     [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyGetAvailableSpoliateListChanged")]
     public class DataNotifyGetAvailableSpoliateListChanged : global::ProtoBuf.IExtensible
     {
         public DataNotifyGetAvailableSpoliateListChanged() {}
         /// <summary>
         /// The list is created with the object and filled through the getter during
         /// deserialization. An empty list means the message carried no candidates.
         /// </summary>
         private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> _availablePlayer = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord>();
         [global::ProtoBuf.ProtoMember(1, Name=@"availablePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> availablePlayer
         {
             get { return _availablePlayer; }
         }
         
         private global::ProtoBuf.IExtension extensionObject;
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }

}
