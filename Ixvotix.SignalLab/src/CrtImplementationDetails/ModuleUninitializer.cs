/*
 * Gathers cleanup callbacks into one shared stack and runs them when the application domain
 * unloads or the process exits. The static constructor creates the lock before the single
 * instance, whose private constructor hooks SingletonDomainUnload to both events. AddHandler
 * pushes callbacks under that lock. The unload handler takes the same lock and enumerates the
 * stack from its top, so callbacks run newest first, each receiving the event's source and
 * arguments.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;

namespace CrtImplementationDetails
{
	internal class ModuleUninitializer : Stack
	{
		[System.Security.SecuritySafeCritical]
		internal void AddHandler(System.EventHandler handler)
		{
			bool lockTaken = false;
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);

				// Prepares the delegate in advance so it can later run inside the constrained
				// region of the unload handler.
				RuntimeHelpers.PrepareDelegate(handler);

				Push(handler);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(@lock);
			}
		}

		private static readonly object @lock;
		internal static ModuleUninitializer _ModuleUninitializer;

		[System.Security.SecurityCritical]
		static ModuleUninitializer()
		{
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer()
		{
			System.EventHandler handler = new System.EventHandler(SingletonDomainUnload);
			System.AppDomain.CurrentDomain.DomainUnload += handler;
			System.AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[System.Runtime.ConstrainedExecution.PrePrepareMethod]
		[System.Security.SecurityCritical]
		private void SingletonDomainUnload(object source, System.EventArgs arguments)
		{
			bool lockTaken = false;
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);

				IEnumerator enumerator = GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						object handler = enumerator.Current;
						((System.EventHandler)handler).Invoke(source, arguments);
					}
				}
				finally
				{
					System.IDisposable disposable = enumerator as System.IDisposable;
					if (disposable != null)
						disposable.Dispose();
				}
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(@lock);
			}
		}
	}
}
