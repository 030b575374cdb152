using System.Collections.Generic;

namespace Telderix.SceneSync
{
    /// <summary>
    /// A two-sided queue handing items from I/O threads to the game loop: Push (any thread) adds
    /// to the producing side under a lock; the consumer calls Switch to take everything pushed so
    /// far, then drains it with Empty/Pop without locking. Items come out in push order.
    /// </summary>
    public class SwitchQueue<T>
    {
        private readonly object lockObj = new object();
        private Queue<T> produceQueue = new Queue<T>();
        private Queue<T> consumeQueue = new Queue<T>();

        public void Push(T item)
        {
            lock (lockObj)
            {
                produceQueue.Enqueue(item);
            }
        }

        /// <summary>
        /// Makes the items pushed so far available to Pop. While items taken by an earlier Switch
        /// are still undrained, nothing is swapped, so order is kept.
        /// </summary>
        public void Switch()
        {
            lock (lockObj)
            {
                if (consumeQueue.Count == 0)
                {
                    Queue<T> tmp = consumeQueue;
                    consumeQueue = produceQueue;
                    produceQueue = tmp;
                }
            }
        }

        /// <summary>
        /// True when the consuming side has nothing left to Pop.
        /// </summary>
        public bool Empty()
        {
            return consumeQueue.Count == 0;
        }

        /// <summary>
        /// Takes the oldest switched-in item; call only while Empty() is false.
        /// </summary>
        public T Pop()
        {
            return consumeQueue.Dequeue();
        }

        /// <summary>
        /// Drops every item on both sides.
        /// </summary>
        public void Clear()
        {
            lock (lockObj)
            {
                produceQueue.Clear();
                consumeQueue.Clear();
            }
        }
    }
}
