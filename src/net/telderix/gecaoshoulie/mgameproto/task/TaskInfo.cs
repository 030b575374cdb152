/*
 * Declares the request and response messages for three task calls, plus the progress records that
 * one of those calls returns. Each call is a pair, and every response has an orgReqObj of its own
 * request type under tag 199, so a request message can travel nested inside its reply.
 * TaskGetTaskInProgressProtoBufResponse leads to the data: a PlayerTaskProgress and a
 * PlayerDailyTaskProgress, each holding Task entries, TaskProgressDetail entries and lists of task
 * ids. CommErrorInfo and CommErrorCode come from common namespaces and are only referenced here.
 * Every type is a passive protobuf-net contract whose only member beyond its properties is the
 * extension hook.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.task
{
    /// <summary>
    /// The request's only field is an optional CommErrorInfo. When errInfo is left null, the
    /// message serializes to zero bytes, so an empty payload is a valid instance of this request.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"TaskFetchAllCareerRewardProtoBufRequest")]
    public class TaskFetchAllCareerRewardProtoBufRequest : ProtoBuf.IExtensible
    {
        public TaskFetchAllCareerRewardProtoBufRequest() {}
        
        /// <summary>
        /// A reference field that is null by default. A null value is skipped on write, so a reader
        /// sees null unless tag 1 was present, and callers have to test it before dereferencing.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// Unknown tags read into this message are stored here and written back out on the next
        /// serialization, so fields not declared in this contract survive a read followed by a
        /// write. Every class below uses the same pattern.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [Serializable, ProtoBuf.ProtoContract(Name=@"TaskFetchAllCareerRewardProtoBufResponse")]
    public class TaskFetchAllCareerRewardProtoBufResponse : ProtoBuf.IExtensible
    {
        public TaskFetchAllCareerRewardProtoBufResponse() {}
        
        /// <summary>
        /// Uses the same tag 1 and type as errInfo in the request. Because of this, the request's
        /// errInfo bytes and the response's errInfo bytes have an identical layout.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private TaskFetchAllCareerRewardProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Tag 199 sits far from the low tags. Its key is (199 &lt;&lt; 3) | 2 = 1594, which takes
        /// two varint bytes, 0xBA 0x0C, followed by the length of the nested request. When the
        /// field is null it costs nothing on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(TaskFetchAllCareerRewardProtoBufRequest))]
        public TaskFetchAllCareerRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Names one task by id and by type, both plain varint ints.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"TaskFinishedTaskProtoBufRequest")]
    public class TaskFinishedTaskProtoBufRequest : ProtoBuf.IExtensible
    {
        public TaskFinishedTaskProtoBufRequest() {}
        
        private int _targetTaskId = default(int);
        /// <summary>
        /// Both fields default to 0, and a 0 value is not written, so a receiver cannot tell a task
        /// id of 0 from an omitted one. The same holds for targetTaskType.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetTaskId
        {
            get { return _targetTaskId; }
            set { _targetTaskId = value; }
        }
        private int _targetTaskType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetTaskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetTaskType
        {
            get { return _targetTaskType; }
            set { _targetTaskType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Has no status field of its own. When orgReqObj is null, the whole message is zero bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"TaskFinishedTaskProtoBufResponse")]
    public class TaskFinishedTaskProtoBufResponse : ProtoBuf.IExtensible
    {
        public TaskFinishedTaskProtoBufResponse() {}
        
        private TaskFinishedTaskProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(TaskFinishedTaskProtoBufRequest))]
        public TaskFinishedTaskProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Declares no fields. It always serializes to zero bytes, unless unknown fields were read into
    /// its extension object, in which case those fields are written back out.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"TaskGetTaskInProgressProtoBufRequest")]
    public class TaskGetTaskInProgressProtoBufRequest : ProtoBuf.IExtensible
    {
        public TaskGetTaskInProgressProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [Serializable, ProtoBuf.ProtoContract(Name=@"TaskGetTaskInProgressProtoBufResponse")]
    public class TaskGetTaskInProgressProtoBufResponse : ProtoBuf.IExtensible
    {
        public TaskGetTaskInProgressProtoBufResponse() {}
        
        private PlayerTaskProgress _playerTaskProgress = null;
        /// <summary>
        /// The two progress blocks are independent nested messages at tags 1 and 2. Either one is
        /// null after reading if the sender left it out, so each must be tested before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerTaskProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(PlayerTaskProgress))]
        public PlayerTaskProgress playerTaskProgress
        {
            get { return _playerTaskProgress; }
            set { _playerTaskProgress = value; }
        }
        private PlayerDailyTaskProgress _playerDailyTaskProgress = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerDailyTaskProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(PlayerDailyTaskProgress))]
        public PlayerDailyTaskProgress playerDailyTaskProgress
        {
            get { return _playerDailyTaskProgress; }
            set { _playerDailyTaskProgress = value; }
        }
        private TaskGetTaskInProgressProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The nested request is itself empty. When this field is set, it writes only the two-byte
        /// key 0xBA 0x0C and a zero length byte 0x00, three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(TaskGetTaskInProgressProtoBufRequest))]
        public TaskGetTaskInProgressProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// One task entry, as listed in the taskInProgress lists of both progress messages.
    /// TaskProgressDetail holds taskType and its requirement fields as single ints. Task holds them
    /// as repeated ints at different tags, so copying between the two types needs
    /// element-by-element handling.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Task")]
    public class Task : ProtoBuf.IExtensible
    {
        public Task() {}
        
        private int _taskMainType = default(int);
        /// <summary>
        /// taskMainType and taskId are varint ints at tags 1 and 2. TaskProgressDetail carries
        /// taskMainType under the same tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskMainType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskMainType
        {
            get { return _taskMainType; }
            set { _taskMainType = value; }
        }
        private int _taskId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        private readonly List<int> _taskType = new List<int>();
        /// <summary>
        /// Repeated ints under tag 3, one key byte 0x18 per element. Order is kept as written and
        /// duplicates are not removed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> taskType
        {
            get { return _taskType; }
        }

        private readonly List<int> _taskRequirementDetail = new List<int>();
        /// <summary>
        /// taskRequirementDetail at tag 4 and taskRequirementDetail1 at tag 6 are separate repeated
        /// fields. Nothing here links element i of one list to element i of the other, or requires
        /// the two lists to have equal lengths.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"taskRequirementDetail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> taskRequirementDetail
        {
            get { return _taskRequirementDetail; }
        }

        private readonly List<int> _taskRequirementDetail1 = new List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"taskRequirementDetail1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> taskRequirementDetail1
        {
            get { return _taskRequirementDetail1; }
        }

        private string _taskCompleteCondition = "";
        /// <summary>
        /// The text has no meaning to this contract. An empty value is not written, and a reader
        /// gets "" rather than null when tag 7 is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"taskCompleteCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string taskCompleteCondition
        {
            get { return _taskCompleteCondition; }
            set { _taskCompleteCondition = value; }
        }
        private int _isStuck = default(int);
        /// <summary>
        /// Kept as an int, not a bool. Any value is accepted, and only 0 is left out on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isStuck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isStuck
        {
            get { return _isStuck; }
            set { _isStuck = value; }
        }
        private string _tips = "";
        /// <summary>
        /// Free text alongside tipsCode. The two fields are set independently, and nothing here
        /// keeps them consistent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private net.telderix.gecaoshoulie.mgameprotorpc.common.CommErrorCode _tipsCode = net.telderix.gecaoshoulie.mgameprotorpc.common.CommErrorCode.ERR_SUCCESS;
        /// <summary>
        /// The enum is written as its underlying integer in varint form. ERR_SUCCESS is the
        /// declared default, so a task whose code is ERR_SUCCESS carries no tag 10, and a reader
        /// restores ERR_SUCCESS from the field initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tipsCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(net.telderix.gecaoshoulie.mgameprotorpc.common.CommErrorCode.ERR_SUCCESS)]
        public net.telderix.gecaoshoulie.mgameprotorpc.common.CommErrorCode tipsCode
        {
            get { return _tipsCode; }
            set { _tipsCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Main task state: the tasks in progress, the progress details for each task type, and the ids
    /// of finished tasks. All three are repeated fields that start empty.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PlayerTaskProgress")]
    public class PlayerTaskProgress : ProtoBuf.IExtensible
    {
        public PlayerTaskProgress() {}
        
        private readonly List<Task> _taskInProgress = new List<Task>();
        /// <summary>
        /// Each Task read from the bytes becomes a new instance appended to this list.
        /// Deserializing into an existing PlayerTaskProgress adds to the current entries instead of
        /// clearing them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"taskInProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Task> taskInProgress
        {
            get { return _taskInProgress; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private readonly List<TaskProgressDetail> _taskProgressDetail = new List<TaskProgressDetail>();
        /// <summary>
        /// Nested details under tag 6, with key byte (6 &lt;&lt; 3) | 2 = 0x32, each followed by
        /// its length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"taskProgressDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TaskProgressDetail> taskProgressDetail
        {
            get { return _taskProgressDetail; }
        }

        private readonly List<int> _finishedTask = new List<int>();
        /// <summary>
        /// Finished task ids as repeated ints under tag 7. Duplicates are kept, and nothing here
        /// cross-checks these ids against taskInProgress.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"finishedTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> finishedTask
        {
            get { return _finishedTask; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Progress for one task type. taskMainType and taskType identify it, and the two requirement
    /// ints and the condition text go with it, all as single scalar fields.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"TaskProgressDetail")]
    public class TaskProgressDetail : ProtoBuf.IExtensible
    {
        public TaskProgressDetail() {}
        
        private int _taskMainType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskMainType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskMainType
        {
            get { return _taskMainType; }
            set { _taskMainType = value; }
        }
        private int _taskType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskType
        {
            get { return _taskType; }
            set { _taskType = value; }
        }
        private int _taskRequirementDetail1 = default(int);
        /// <summary>
        /// taskRequirementDetail1 and taskRequirementDetail2 are single ints at tags 3 and 4. Each
        /// one is omitted when it is 0, so a detail with both at 0 writes only its identifying
        /// fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskRequirementDetail1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskRequirementDetail1
        {
            get { return _taskRequirementDetail1; }
            set { _taskRequirementDetail1 = value; }
        }
        private int _taskRequirementDetail2 = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"taskRequirementDetail2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskRequirementDetail2
        {
            get { return _taskRequirementDetail2; }
            set { _taskRequirementDetail2 = value; }
        }
        private string _taskCompleteCondition = "";
        /// <summary>
        /// Its name matches Task.taskCompleteCondition, but the tag differs: 5 here and 7 in Task.
        /// Bytes from one type therefore do not fill this field in the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"taskCompleteCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string taskCompleteCondition
        {
            get { return _taskCompleteCondition; }
            set { _taskCompleteCondition = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// The daily counterpart of PlayerTaskProgress. It puts taskProgressDetail at the same tag 6
    /// and keeps its finished ids at tag 7, and it adds a dayStamp, a list of available ids and a
    /// list of strings.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PlayerDailyTaskProgress")]
    public class PlayerDailyTaskProgress : ProtoBuf.IExtensible
    {
        public PlayerDailyTaskProgress() {}
        
        private readonly List<Task> _taskInProgress = new List<Task>();
        [global::ProtoBuf.ProtoMember(1, Name=@"taskInProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Task> taskInProgress
        {
            get { return _taskInProgress; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private readonly List<TaskProgressDetail> _taskProgressDetail = new List<TaskProgressDetail>();
        /// <summary>
        /// Uses the same nested TaskProgressDetail encoding as PlayerTaskProgress, and entries
        /// likewise accumulate when reading into an existing instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"taskProgressDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TaskProgressDetail> taskProgressDetail
        {
            get { return _taskProgressDetail; }
        }

        private readonly List<int> _finishedBaseTask = new List<int>();
        /// <summary>
        /// Finished ids under tag 7, the same tag that PlayerTaskProgress uses for finishedTask, so
        /// the repeated ints at tag 7 have the same layout in both messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"finishedBaseTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> finishedBaseTask
        {
            get { return _finishedBaseTask; }
        }

        private long _dayStamp = default(long);
        /// <summary>
        /// A long at tag 3. Zero is the unwritten default, so a daily block that was never stamped
        /// carries no tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }
        private readonly List<int> _taskAvailable = new List<int>();
        /// <summary>
        /// Ids under tag 8, kept separately from finishedBaseTask. An id may appear in both lists,
        /// because nothing here compares them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"taskAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> taskAvailable
        {
            get { return _taskAvailable; }
        }
  
        private readonly List<string> _randomPointRecord = new List<string>();
        [global::ProtoBuf.ProtoMember(9, Name=@"randomPointRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<string> randomPointRecord
        {
            get { return _randomPointRecord; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
