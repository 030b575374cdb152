/*
 * Declares two task event-name constants; OnTaskUpdate holds "OnMainTaskUpdate", not its own name.
 */
namespace Telderix.Net
{
	public class TaskEvents 
	{
		public const string OnTaskUpdate = "OnMainTaskUpdate";
        public const string OnBaseTaskUpdate = "OnBaseTaskUpdate";
	}
}
