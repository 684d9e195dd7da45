/*
 * Keeps a single process-wide stack of handlers, created by the static constructor, which
 * subscribes to both DomainUnload and ProcessExit. AddHandler pushes handlers and
 * SingletonDomainUnload runs them, both under the same lock, so registration cannot interleave
 * with a run.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace b;

internal class ModuleUninitializer : Stack
{
	private static object @lock = new object();

	internal static ModuleUninitializer _ModuleUninitializer;

	[SecurityCritical]
	static ModuleUninitializer()
	{
		_ModuleUninitializer = new ModuleUninitializer();
	}

	[SecuritySafeCritical]
	internal void AddHandler(EventHandler handler)
	{
		bool lockTaken = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			Monitor.Enter(@lock, ref lockTaken);
			// Prepares the handler in advance so that it can be called from the constrained region
			// at unload.
			RuntimeHelpers.PrepareDelegate(handler);
			Push(handler);
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(@lock);
			}
		}
	}

	[SecuritySafeCritical]
	private ModuleUninitializer()
	{
		EventHandler eventHandler = SingletonDomainUnload;
		AppDomain.CurrentDomain.DomainUnload += eventHandler;
		AppDomain.CurrentDomain.ProcessExit += eventHandler;
	}

	[PrePrepareMethod]
	[SecurityCritical]
	private void SingletonDomainUnload(object source, EventArgs arguments)
	{
		bool lockTaken = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			Monitor.Enter(@lock, ref lockTaken);
			// Stack enumeration goes from newest to oldest, so handlers run in reverse order of
			// registration; none of them is popped.
			foreach (EventHandler item in this)
			{
				item(source, arguments);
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
}
