/*
 * Holds one level definition as a protobuf-net message: an integer id, a name, flat float lists of
 * coordinates and integer lists of indices split across three stages, followed by two time values
 * and a deletion marker. protobuf-net reads and writes it purely from the member attributes, so
 * the numbers in them, not the property names, decide where each value goes on the wire. Every
 * list is created with the instance and exposed without a setter, so callers fill it with Add or
 * Clear and never see null. Any field received under a number not declared here is kept in the
 * extension store so it can be written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Each ProtoMember number below is the identity of that value in stored or transmitted data,
    /// so renumbering a member makes existing data land in a different field or in the extension
    /// store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TresLevelinfo4Proto")]
    public class TresLevelinfo4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Holds fields read from input whose numbers match no member here, so they survive a read
        /// followed by a write; stays null until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts as the empty string, matching the DefaultValue below, so a fresh instance returns
        /// "" and leaves the name out of its output.
        /// </summary>
        private string _levelName = string.Empty;
        /// <summary>
        /// The readonly lists are created once per instance and never replaced; protobuf-net adds
        /// items it reads into them, so reading into an instance that already holds data appends to
        /// these lists rather than replacing their contents.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _allPoints = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<int> _allAreas = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _stage01ToStage02Gate = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _stage02ToStage03Gate = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _stage01Split = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _stage02Split = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _stage03Split = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<float> _stage01Edges = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<float> _stage01Island = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<float> _stage01ToStage02 = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<float> _stage02Edges = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<float> _stage02Island = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<float> _stage02ToStage03 = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<float> _stage03Edges = new global::System.Collections.Generic.List<float>();
        private readonly global::System.Collections.Generic.List<float> _stage03Island = new global::System.Collections.Generic.List<float>();
		
		public TresLevelinfo4Proto() {
		}

		/// <summary>
		/// Explicit interface member used by protobuf-net; Extensible.GetExtensionObject creates
		/// the store in extensionObject only when createIfMissing is true and otherwise returns
		/// whatever is there, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// IsRequired makes protobuf-net write the id even when it is 0, unlike the optional
		/// markers at the end, which are left out at their default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Optional with a default of "", so an empty name is never written and a reader gets ""
		/// from the field initialiser instead.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"levelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string levelName
        {
            get { return _levelName; }
            set { _levelName = value; }
        }
		/// <summary>
		/// FixedSize packed floats take four bytes each inside one length-prefixed block, for
		/// example six values give one tag, a length of 24 and 24 data bytes; no setter, so content
		/// changes only through the list itself.
		/// </summary>
		[global::ProtoBuf.ProtoMember(31, Name = @"allPoints", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> allPoints {
            get { return _allPoints; }
        }
		
		/// <summary>
		/// Packed TwosComplement integers are varints: values 0 to 127 take one byte and negatives
		/// take ten, so [3, 200, -1] packs into 1 + 2 + 10 = 13 data bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(32, Name = @"allAreas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> allAreas
        {
            get { return _allAreas; }
        }

        /// <summary>
        /// Uses the same packed varint encoding as allAreas; nothing in the class checks the
        /// contents of these integer lists against the float lists, so keeping them consistent is
        /// left to whoever fills them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, Name = @"stage01ToStage02Gate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> stage01ToStage02Gate
        {
            get { return _stage01ToStage02Gate; }
        }
		
		[global::ProtoBuf.ProtoMember(34, Name = @"stage02ToStage03Gate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> stage02ToStage03Gate
        {
            get { return _stage02ToStage03Gate; }
        }
		
		[global::ProtoBuf.ProtoMember(36, Name = @"stage01Split", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> stage01Split
        {
            get { return _stage01Split; }
        }
		
		[global::ProtoBuf.ProtoMember(37, Name = @"stage02Split", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> stage02Split
        {
            get { return _stage02Split; }
        }
		
		[global::ProtoBuf.ProtoMember(38, Name = @"stage03Split", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> stage03Split
        {
            get { return _stage03Split; }
        }
		
		/// <summary>
		/// Same four-bytes-per-value packed layout as allPoints; an empty list writes nothing at
		/// all, so a reader cannot tell an empty list from an absent one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(39, Name = @"stage01Edges", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage01Edges
        {
            get { return _stage01Edges; }
        }
		
		[global::ProtoBuf.ProtoMember(40, Name = @"stage01Island", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage01Island
        {
            get { return _stage01Island; }
        }
		
		[global::ProtoBuf.ProtoMember(41, Name = @"stage01ToStage02", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage01ToStage02
        {
            get { return _stage01ToStage02; }
        }
		
		[global::ProtoBuf.ProtoMember(42, Name = @"stage02Edges", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage02Edges
        {
            get { return _stage02Edges; }
        }
		
		[global::ProtoBuf.ProtoMember(43, Name = @"stage02Island", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage02Island
        {
            get { return _stage02Island; }
        }
		
		[global::ProtoBuf.ProtoMember(44, Name = @"stage02ToStage03", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage02ToStage03
        {
            get { return _stage02ToStage03; }
        }
		
		[global::ProtoBuf.ProtoMember(45, Name = @"stage03Edges", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage03Edges
        {
            get { return _stage03Edges; }
        }
		
		[global::ProtoBuf.ProtoMember(46, Name = @"stage03Island", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<float> stage03Island
        {
            get { return _stage03Island; }
        }
		
		/// <summary>
		/// Fields 189 to 191 use the same numbers and encoding as the markers in
		/// TresLevelmap4Proto; each is optional with a default of 0, so a zero value is left out
		/// and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// Stored as an int rather than a bool; at its default of 0 it is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
			get { return _del_flag; }
			set { _del_flag = value; }
		}
	}
}
