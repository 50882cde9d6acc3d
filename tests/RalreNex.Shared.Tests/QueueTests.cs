/*
 * Checks the queue and lock helpers: AQueue, AQueue2 and WQueue feeding a processor on a worker
 * thread, SyncStack ordering, and LockManager timeouts. Collector records items on the worker
 * thread and throws on "bad", which shows that one failing item does not stop the queue. Its Gate
 * can hold the worker inside Process, so a test can line up items behind a busy worker. Two tests
 * lower process-wide timeouts in Constants and restore them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalreNex.Shared.AsyncQueue;
using RalreNex.Shared.Common;
using Xunit;

namespace RalreNex.Shared.Tests
{
    public class QueueTests
    {
        class Collector : IAQueueItemProcessor<string>
        {
            public List<string> Items = new List<string>();
            /// <summary>
            /// The gate starts open, so Process runs straight through until a test resets it.
            /// </summary>
            public ManualResetEventSlim Gate = new ManualResetEventSlim(true);
            public Thread Worker;
            public void Enqueue(string item) { }
            public void Process(string item)
            {
                // Worker records the thread that ran Process, so a test can wait for that thread
                // to exit.
                Worker = Thread.CurrentThread;
                Gate.Wait();
                // Items is locked on add because Process runs on the worker thread while the test
                // thread reads the list.
                lock (Items) Items.Add(item);
                // The item is recorded before the throw, so "bad" appears in Items even though its
                // processing fails.
                if (item == "bad") throw new InvalidOperationException();
            }
        }

        [Fact]
        public void AQueueProcessesInOrderAndStops()
        {
            var collector = new Collector();
            var queue = new AQueue<string>("test", collector);
            queue.StartQueue();
            foreach (string item in new[] { "a", "bad", "b", "c" }) queue.EnqueueItem(item);

            // StopQueue is expected to let the queued items finish first; "late", added after
            // stopping, must never be processed, and the 50 ms sleep gives a worker time to show
            // it if one ran.
            queue.StopQueue();
            queue.EnqueueItem("late");
            Thread.Sleep(50);

            Assert.Equal(new[] { "a", "bad", "b", "c" }, collector.Items);
        }

        [Fact]
        public void AQueueWorkerLeftByTimedOutStopEndsAndQueueRestarts()
        {
            var collector = new Collector();
            var queue = new AQueue<string>("test", collector);
            queue.StartQueue();
            collector.Gate.Reset();
            queue.EnqueueItem("a");
            while (collector.Worker == null) Thread.Sleep(2);
            TimeSpan saved = Constants.C_WAIT_STOP_QUEUE;
            // With the stop timeout cut to 50 ms, StopQueue gives up while the worker is still
            // blocked; the setting is restored at once so nothing else sees the short value.
            Constants.C_WAIT_STOP_QUEUE = TimeSpan.FromMilliseconds(50);
            queue.StopQueue();
            Constants.C_WAIT_STOP_QUEUE = saved;
            collector.Gate.Set();
            // Once released, the abandoned worker must finish "a" and exit within a second.
            Assert.True(collector.Worker.Join(1000));

            // The queue must start again after the timed-out stop and process new items; "a" still
            // counts because its worker completed it.
            queue.StartQueue();
            queue.EnqueueItem("b");
            queue.StopQueue();
            Assert.Equal(new[] { "a", "b" }, collector.Items);
        }

        [Fact]
        public void AQueue2PutsForcedItemAheadOfPendingOnes()
        {
            var collector = new Collector();
            var queue = new AQueue2<string>("test", collector);
            queue.StartQueue();
            collector.Gate.Reset();
            queue.EnqueueItem("a");
            while (queue.Contains("a")) Thread.Sleep(2);
            queue.EnqueueItem("b");
            queue.EnqueueItem("c");
            // EnqueueItemForce puts "x" ahead of the waiting "b" and "c", which gives the order a,
            // x, b, c once the gate opens.
            queue.EnqueueItemForce("x");
            collector.Gate.Set();

            queue.StopQueue();

            Assert.Equal(new[] { "a", "x", "b", "c" }, collector.Items);
        }

        [Fact]
        public void WQueueProcessesInOrderAndStopForceDropsPending()
        {
            var collector = new Collector();
            var queue = new WQueue<string>(collector);
            // An item added before StartQueue is expected never to be processed, as the expected
            // lists show.
            queue.EnqueueItem("before start");
            queue.StartQueue();
            collector.Gate.Reset();
            queue.EnqueueItem("a");
            while (queue.Contains("a")) Thread.Sleep(2);
            // A null item follows "b"; neither it nor "y" after it reaches Process, so the queue
            // is expected to take no items after the null.
            foreach (string item in new[] { "bad", "b", null, "y" }) queue.EnqueueItem(item);
            // The gate opens from another thread after 100 ms, so StopQueue is called while the
            // worker is still blocked; the 5 s limit on the Task turns a hang into a failure.
            new Thread(() => { Thread.Sleep(100); collector.Gate.Set(); }).Start();
            Assert.True(Task.Run(() => queue.StopQueue()).Wait(5000));
            Assert.Equal(new[] { "a", "bad", "b" }, collector.Items);

            collector.Items.Clear();
            queue.StartQueue();
            collector.Gate.Reset();
            queue.EnqueueItem("running");
            queue.EnqueueItem("pending");
            while (!collector.Gate.IsSet && queue.Contains("running")) Thread.Sleep(2);
            new Thread(() => { Thread.Sleep(100); collector.Gate.Set(); }).Start();
            // StopForce is expected to let the running item finish and drop "pending".
            queue.StopForce();
            Assert.Equal(new[] { "running" }, collector.Items);
        }

        [Fact]
        public void SyncStackPopsLastPushedFirst()
        {
            var stack = new SyncStack<int>();
            stack.Push(1);
            stack.Push(2);
            stack.Push(3);
            // MoveTop(1) lifts the value 1 from the bottom to the top, so from the top the stack
            // reads 1, 3, 2; removing 2 leaves 1 and then 3 to pop.
            stack.MoveTop(1);
            Assert.True(stack.Remove(2));

            Assert.Equal(1, stack.Pop());
            Assert.Equal(3, stack.Pop());
            // Popping an empty stack throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => stack.Pop());
        }

        [Fact]
        public void LockManagerReleasesLocksAndReportsOnesHeldPastTimeout()
        {
            TimeSpan saved = Constants.C_LOCK_WAIT_TIMEOUT;
            // C_LOCK_WAIT_TIMEOUT is lowered to 200 ms so a blocked lock attempt fails quickly;
            // finally restores it even if an assertion fails.
            Constants.C_LOCK_WAIT_TIMEOUT = TimeSpan.FromMilliseconds(200);
            try
            {
                object target = new object();
                Exception fromOther = null;
                Action onOtherThread = null;
                // Exceptions on the other thread are caught and stored, because an exception
                // escaping a thread would end the test process instead of failing this test.
                var other = new Thread(() => { try { onOtherThread(); } catch (Exception ex) { fromOther = ex; } });

                using (LockManager.Lock(target))
                {
                    // The main thread still holds target, so the other thread's Lock waits past
                    // the timeout and is expected to throw with a message naming the object's
                    // type.
                    onOtherThread = () => LockManager.Lock(target).Dispose();
                    other.Start();
                    other.Join();
                }
                Assert.Contains("Deadlock detected on object System.Object", fromOther.Message);

                fromOther = null;
                // A Thread cannot be started twice, so a new one repeats the same Lock after the
                // main lock is released, and this time it must succeed.
                other = new Thread(() => { try { onOtherThread(); } catch (Exception ex) { fromOther = ex; } });
                other.Start();
                other.Join();
                Assert.Null(fromOther);

                LockManager.BeginRead(target);
                LockManager.BeginRead(target);
                // Two read locks are held, so a write lock from another thread is expected to fail
                // after the timeout.
                onOtherThread = () => LockManager.BeginWrite(target);
                other = new Thread(() => { try { onOtherThread(); } catch (Exception ex) { fromOther = ex; } });
                other.Start();
                other.Join();
                Assert.NotNull(fromOther);

                // Both reads must end before this thread can take and release the write lock.
                LockManager.EndRead(target);
                LockManager.EndRead(target);
                LockManager.BeginWrite(target);
                LockManager.EndWrite(target);
            }
            finally
            {
                Constants.C_LOCK_WAIT_TIMEOUT = saved;
            }
        }
    }
}
