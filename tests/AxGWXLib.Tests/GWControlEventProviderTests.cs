/*
 * Builds the event provider of _IGWControlEvents_Event the way the runtime does and checks its
 * sink handling. Each handler added advises one sink on the container, and the sink forwards its
 * call to the handler and returns the handler's out value. Removing a handler, or disposing the
 * provider, unadvises the matching sinks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using GWXLib;
using Interop.Tests;
using Xunit;

namespace AxGWXLib.Tests
{
	// The provider is made as the runtime makes it for a COM object's events, from the
	// ComEventInterface on the event interface, over a managed connection point container.
	public class GWControlEventProviderTests
	{
		[Fact]
		public void ProviderAdvisesASinkPerHandlerAndRemoveAndDisposeUnadviseThem()
		{
			// The attribute names both the source interface and the provider type used below.
			ComEventInterfaceAttribute attribute = typeof(_IGWControlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
			Assert.Equal(typeof(_IGWControlEvents), attribute.SourceInterface);
			ManagedConnectionPoint container = new ManagedConnectionPoint();
			// The provider is created by reflection with the container as its only constructor
			// argument.
			_IGWControlEvents_Event events = (_IGWControlEvents_Event)Activator.CreateInstance(attribute.EventProvider, container);
			List<string> seen = new List<string>();
			GWXLib._IGWControlEvents_MouseActionEventHandler mouse = (tagGWX_MouseAction a, int msg, int x, int y, out int handled) => { seen.Add($"mouse {a} {x} {y}"); handled = 1; };
			events.MouseAction += mouse;
			events.RouteProgress += (int percent, out int canContinue) => { seen.Add($"route {percent}"); canContinue = 1; };
			// The provider must ask the container for the source interface's GUID, not the event
			// interface's.
			Assert.Equal(typeof(_IGWControlEvents).GUID, container.Asked);

			((_IGWControlEvents)container.Sinks[1]).MouseAction(tagGWX_MouseAction.GWX_LButtonDown, 0x201, 5, 7, out int handled);
			((_IGWControlEvents)container.Sinks[2]).RouteProgress(40, out int go);
			// The test takes the sink at 1 as the mouse handler's and the sink at 2 as the route
			// handler's, in the order they were added.
			Assert.Equal(new[] { "mouse GWX_LButtonDown 5 7", "route 40" }, seen);
			Assert.Equal((1, 1), (handled, go));

			events.MouseAction -= mouse;
			// Removing the mouse handler unadvises only its sink, 1; disposing then unadvises the
			// remaining sink, 2.
			Assert.Equal(new[] { 1 }, container.Unadvised);
			((IDisposable)events).Dispose();
			Assert.Equal(new[] { 1, 2 }, container.Unadvised);
		}
	}
}
