namespace net.telderix.common.util
{
	/// <summary>Server error codes the client acts on.</summary>
	public class ErrorCodeConstants
	{
		/// <summary>Entering a zone where the account has no role yet: the role must be created first.</summary>
		public const int ZO_400000_NOT_DONE_ROLE_CREATING = 400000;
	}
}
