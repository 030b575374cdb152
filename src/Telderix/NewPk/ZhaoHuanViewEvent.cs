namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件: summoning (召唤). PKViewEventManager keeps its pooled instance; the event
    /// carries no data.
    /// </summary>
    public class ZhaoHuanViewEvent : ViewEvent
    {
    }
}
