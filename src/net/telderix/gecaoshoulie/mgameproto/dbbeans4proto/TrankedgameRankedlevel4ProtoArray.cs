/*
 * Wraps a list of ranked-level records together with two timestamp fields, lastUpdateTime on tag 1
 * and lastUpdatedTime on tag 8. The items list, on tag 2, is exposed through a getter-only
 * property over a readonly list.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TrankedgameRankedlevel4ProtoArray")]
    public class TrankedgameRankedlevel4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;

        /// <summary>
        /// Created with the object, so trankedgameRankedlevelItems is never null; an empty wrapper
        /// has a count of zero, not a null list.
        /// </summary>
        private readonly List<TrankedgameRankedlevel4Proto> _trankedgameRankedlevelItems = new List<TrankedgameRankedlevel4Proto>();

        private long _lastUpdatedTime;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0L)]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get
            {
                return this._lastUpdateTime;
            }
            set
            {
                this._lastUpdateTime = value;
            }
        }

        [ProtoMember(2, Name = @"trankedgameRankedlevelItems", DataFormat = DataFormat.Default)]
        public List<TrankedgameRankedlevel4Proto> trankedgameRankedlevelItems
        {
            get
            {
                return this._trankedgameRankedlevelItems;
            }
        }

        /// <summary>
        /// Tag 8 is separate from tag 1, so the two timestamps travel independently; either one is
        /// omitted on write when its value is 0.
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get
            {
                return this._lastUpdatedTime;
            }
            set
            {
                this._lastUpdatedTime = value;
            }
        }
    }
}
