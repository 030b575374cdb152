/*
 * Describes one map or level record as a protobuf-net contract: a required id on field 100,
 * several strings and ints on fields 2 to 11, an int list on field 8, and shared bookkeeping
 * fields on 189 to 191. Strings and ints are omitted from the output while empty or zero and fall
 * back to their initializers on read, so a default record writes very little. Nothing here parses
 * or checks the string contents; they travel as opaque UTF-8 text.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable(), ProtoContract(Name = @"TresGoblinmap4Proto")]
    public class TresGoblinmap4Proto : IExtensible {

        /// <summary>
        /// The tag for field 100 is 800, which takes two varint bytes, while fields 1 to 15 fit
        /// their tag in a single byte. Because the field is required, an id of 0 is still written.
        /// </summary>
        private int _mapId;
        [ProtoMember(100, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId {
            get { return _mapId; }
            set { _mapId = value; }
        }

        private string _mapName = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"mapName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mapName {
            get { return _mapName; }
            set { _mapName = value; }
        }

        private string _assetName = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"assetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string assetName {
            get { return _assetName; }
            set { _assetName = value; }
        }

        /// <summary>
        /// Held as one raw string with no JSON parsing in this type, so malformed text is stored
        /// and sent unchanged.
        /// </summary>
        private string _goblinJsonData = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"goblinJsonData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goblinJsonData {
            get { return _goblinJsonData; }
            set { _goblinJsonData = value; }
        }

        /// <summary>
        /// Zero is both the initializer and the DefaultValue, so a record that never sets this
        /// writes no bytes for it and reads back as 0.
        /// </summary>
        private int _isquickthrough = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"isquickthrough", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isquickthrough {
            get { return _isquickthrough; }
            set { _isquickthrough = value; }
        }

        private int _firstLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"firstLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int firstLevel {
            get { return _firstLevel; }
            set { _firstLevel = value; }
        }

        private int _levelOrder = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"levelOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelOrder {
            get { return _levelOrder; }
            set { _levelOrder = value; }
        }

        /// <summary>
        /// Without IsPacked, each element goes out as its own field-8 entry. For the list 3, -1,
        /// the value 3 costs the tag plus one byte, but -1 costs the tag plus ten bytes, since
        /// TwosComplement sign-extends negatives to 64 bits. Reading appends to the existing list.
        /// </summary>
        private readonly List<int> _warnRemind = new List<int>();
        [ProtoMember(8, Name = @"warnRemind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> warnRemind {
            get { return _warnRemind; }
        }

        private string _npcIdMap = string.Empty;
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"npcIdMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string npcIdMap {
            get { return _npcIdMap; }
            set { _npcIdMap = value; }
        }

        /// <summary>
        /// These two strings and npcIdMap are stored as given, with empty as the default. Renaming
        /// them is harmless on the wire, but changing their field numbers breaks reading of data
        /// already written.
        /// </summary>
        private string _gongfangchushengdian = string.Empty;
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"gongfangchushengdian", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gongfangchushengdian {
            get { return _gongfangchushengdian; }
            set { _gongfangchushengdian = value; }
        }

        private string _shoufangchushengdian = string.Empty;
        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = @"shoufangchushengdian", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shoufangchushengdian {
            get { return _shoufangchushengdian; }
            set { _shoufangchushengdian = value; }
        }

        private long _added_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// Fields 189 to 191 appear in the sound record with the same numbers and formats.
        /// </summary>
        private int _del_flag = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
