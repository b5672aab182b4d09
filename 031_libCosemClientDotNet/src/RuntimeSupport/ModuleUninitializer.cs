/*
 * Keeps one process-wide stack of event handlers and runs them when the current AppDomain unloads
 * or the process exits. The static constructor creates the lock and then the single instance,
 * whose constructor subscribes SingletonDomainUnload to both events. AddHandler pushes handlers
 * under the lock. At unload they run newest first, because a Stack enumerates from its top.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace RuntimeSupport
{
    internal class ModuleUninitializer : Stack
    {
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time so it can be invoked inside the constrained
                // region at unload.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance, so it exists before any AddHandler call can
            // use it.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [PrePrepareMethod, SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                IEnumerator enumerator = this.GetEnumerator();
                // If the Stack enumerator is not IDisposable, the cast gives null and the using
                // block skips disposal.
                using (enumerator as IDisposable)
                {
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler) enumerator.Current).Invoke(source, arguments);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        /// <summary>
        /// Guards both Push and the unload enumeration, because adding to a Stack while it is being
        /// enumerated makes the enumerator throw InvalidOperationException.
        /// </summary>
        private static object @lock;

        internal static ModuleUninitializer _ModuleUninitializer;
    }
}
