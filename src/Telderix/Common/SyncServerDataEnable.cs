namespace Telderix.Common
{
    public abstract partial class SyncServerDataEnable
    {
    }
}
