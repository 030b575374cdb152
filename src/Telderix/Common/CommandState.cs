/*
 * Two-valued command status: Running is 0, so default(CommandState) reads as Running.
 */
namespace Telderix.Common {
	public enum CommandState
	{
		Running = 0,
		Finished = 1,
	}
}
