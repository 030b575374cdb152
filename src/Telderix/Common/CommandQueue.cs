/*
 * Runs commands one at a time in first-in, first-out order, driven by repeated DoUpdate calls. The
 * active command is held outside the queue until it finishes.
 */
using System.Collections.Generic;

namespace Telderix.Common
{
    public class CommandQueue
    {
        private readonly Queue<Command> commandQueue = new Queue<Command>();
        private readonly int commandQueueCapacity;
        private Command currentCommand;

        public CommandQueue()
        {
            commandQueueCapacity = 0;
        }

        public CommandQueue(int commandQueueCapacity)
        {
            this.commandQueueCapacity = commandQueueCapacity;
        }

        public void PushCommand(Command command)
        {
            // With a positive capacity, the oldest waiting command is dropped to make room:
            // capacity 2 with A and B queued, then C pushed, leaves B and C. The running command
            // is not counted, and zero or less means no limit.
            if (commandQueueCapacity > 0 && commandQueue.Count >= commandQueueCapacity)
            {
                commandQueue.Dequeue();
            }
            commandQueue.Enqueue(command);
        }

        public void DoUpdate()
        {
            // A newly dequeued command is started and run in the same update, so one that finishes
            // at once needs only one DoUpdate call.
            if (currentCommand == null && commandQueue.Count > 0)
            {
                currentCommand = commandQueue.Dequeue();
                currentCommand.Start();
            }
            if (currentCommand != null)
            {
                var state = currentCommand.Run();
                if (state == CommandState.Finished)
                {
                    currentCommand.End();
                    currentCommand = null;
                }
            }
        }
    }
}
