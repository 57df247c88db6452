/*
 * Keeps one stack of cleanup handlers per application domain and runs them when the domain unloads
 * or the process exits. The static constructor creates the lock before the single instance, and
 * that instance's constructor subscribes to both events.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace ManagedWrappers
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
                // The lockTaken flag tells the finally block whether Monitor.Enter really took the
                // lock, so Exit runs only when it did.
                Monitor.Enter(@lock, ref lockTaken);
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(@lock);
            }
        }
        [SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }
        static private object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
        [SecurityCritical, PrePrepareMethod]
        void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            lock (@lock)
            {
                // The same lock as AddHandler is held here, and the Stack enumerates from its top,
                // so handlers run in reverse order of registration.
                foreach (EventHandler handler in this)
                    handler(source, arguments);
            }
        }
    }
}
