/*
 * Wraps the whole effect requirement table for protobuf serialization. An id, a tag, an update
 * time and an error list sit beside the row list. shallowCopyFrom lets a held instance take on
 * another instance's contents without the caller swapping references.
 */
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.common.entity;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract]
    public class TmodelEffectreqinfo4ProtoArray : IBeanProtoArray<TmodelEffectreqinfo4ProtoArray> //proto数组对象
    {
        [ProtoMember(1)]
        public System.Int32 id { get; set; }

		[ProtoMember(2)]
        public System.Int32 tag { get; set; }

		[ProtoMember(3)]
        public long lastUpdateTime { get; set; }

		[ProtoMember(4)]
        public List<cmd_api.ErrorMsg> errorList { get; set; }

        /// <summary>
        /// The row list uses field number 11, so the gap after 4 leaves header numbers free without
        /// changing how rows are encoded.
        /// </summary>
        [ProtoMember(11)]
        public List<TmodelEffectreqinfo4Proto> tmodelEffectreqinfoItems{ get; set; } //动作对应特效需求信息表

        /// <summary>
        /// Copies the header fields by value. It refills this instance's existing lists in place
        /// rather than replacing them, so references other code holds to those lists stay valid.
        /// </summary>
        public void shallowCopyFrom(TmodelEffectreqinfo4ProtoArray src)
        {
            this.id = src.id;
            this.tag = src.tag;
            this.lastUpdateTime = src.lastUpdateTime;

            // An empty source error list sets this list to null rather than to an empty list, so
            // readers see no errors either way.
            if (src.errorList != null && src.errorList.Count > 0)
            {
                if (this.errorList == null)
                {
                    this.errorList = new List<cmd_api.ErrorMsg>();
                }
                else
                {
                    this.errorList.Clear();
                }
                foreach (cmd_api.ErrorMsg em in src.errorList)
                {
                    this.errorList.Add(em);
                }
            }
            else
            {
                this.errorList = null;
            }

            
            // A null source row list leaves this row list unchanged. It is not cleared.
            if (src.tmodelEffectreqinfoItems != null)
            {
                if (this.tmodelEffectreqinfoItems == null)
                {
                    this.tmodelEffectreqinfoItems = new List<TmodelEffectreqinfo4Proto>();
                }
                else
                {
                    this.tmodelEffectreqinfoItems.Clear();
                }
                foreach (TmodelEffectreqinfo4Proto tm in src.tmodelEffectreqinfoItems)
                {
                    this.tmodelEffectreqinfoItems.Add(tm.shallowCopy());
                }
            }
        }
    }
}
