namespace Telderix.UI
{
    /// <summary>
    /// What the task cell shows of a hub task: its id, title, description and whether it is done.
    /// </summary>
    public struct BaseTaskInfo
    {
        public int id;
        public string title;
        public string desc;
        public bool completed;
    }
}
