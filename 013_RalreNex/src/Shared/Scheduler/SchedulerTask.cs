/*
 * Runs a delegate at a due time equal to the current time plus a fixed duration. Reset pushes the
 * due time one duration ahead, and the Now overloads pull it in. Nothing in the class compares
 * ExecuteTime with the clock or reads Enabled, Repeatable or InProgress before running; those
 * flags are left to the caller.
 */
using System;
using System.Threading;

namespace RalreNex.Shared.Scheduler
{
    public class SchedulerTask
    {
        #region fields

        DateTime m_executeTime;
        TimeSpan m_duration;

        bool m_repeatable;
        bool m_enabled = true;
        ThreadStart m_taskMethod;

        bool m_inProgress;
        
        #endregion fields

        public SchedulerTask(TimeSpan duration, bool repeatable, ThreadStart taskMethod)
        {
            // The first run falls due one duration after construction.
            m_executeTime = DateTime.Now + duration;
            m_duration = duration;
            m_repeatable = repeatable;
            m_taskMethod = taskMethod;
        }

        #region properties

        public DateTime ExecuteTime
        {
            get { return m_executeTime; }
        }

        public TimeSpan Duration
        {
            get { return m_duration; }
        }

        public bool Repeatable
        {
            get { return m_repeatable; }
            protected set { m_repeatable = value; }
        }

        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                // Only a real change takes effect. Re-enabling restarts the countdown from now
                // instead of leaving an overdue time.
                if (m_enabled != value)
                {
                    m_enabled = value;
                    if (m_enabled) Reset();
                }
            }
        }

        public bool InProgress
        {
            get { return m_inProgress; }
            set { m_inProgress = value; }
        }
        
        #endregion properties

        public void Reset()
        {
            m_executeTime = DateTime.Now + m_duration;
        }

        public void Now()
        {
            m_executeTime = DateTime.Now;
        }

        public void Now(TimeSpan duration)
        {
            m_executeTime = DateTime.Now.Add(duration);
        }

        public virtual void Execute()
        {
            // A null delegate makes this a no-op; subclasses can override it to run other work.
            if (m_taskMethod != null) m_taskMethod();
        }
    }
}
