namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Pay result reported to the server with an order (payStatus): IAP_REPORTORDER_SUCCESS,
	/// IAP_REPORTORDER_FAILED, IAP_REPORTORDER_CANCEL; 1 is success and 2 failure, as the
	/// QuaveLor kit reports them.
	/// </summary>
	public enum NotificationPayType
	{
		Succeed = 1,
		Failed = 2,
		Cancel = 3,
	}
}
