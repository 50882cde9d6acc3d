/*
 * Per-item callback contract for AQueue: an Enqueue hook and a Process handler.
 */
using System.Diagnostics;

namespace RalreNex.Shared.AsyncQueue
{
    public delegate void QueueItemDelegate<T>(T item);
    public interface IAQueueItemProcessor<T>
    {
        void Enqueue(T item);
        void Process(T item);
    }
}
