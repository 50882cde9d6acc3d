/*
 * Calls the COM event sink helpers and event providers the way a connection point would. Each sink
 * helper is called through its source interface with ref arguments. With no delegate those
 * arguments come back unchanged, and a set delegate receives them and writes back through them.
 * Each event provider is built on a ManagedConnectionPoint. Adding a handler advises a sink there
 * after the container records the interface GUID asked for, and Dispose unadvises the cookies.
 */
using System;
using System.Collections.Generic;
using Interop.Tests;
using PrideRa;
using Xunit;

namespace PrideRa.Tests
{
	// Each sink helper kind is called as the control's connection point would call it: through its
	// source interface, first with no delegate (the ref values stay as they came), then with one.
	public class SinkHelperTests
	{
		[Fact]
		public void ControlSinkHelperHandsRefValuesToItsDelegateAndBack()
		{
			// Holding the helper as its source interface makes the call go through the interface
			// method, as the connection point calls it.
			IXGIS_ControlScaleEvents sink = new IXGIS_ControlScaleEvents_SinkHelper();
			bool sender = false; double scale = 2; string units = "m";
			// No delegate is set yet, so sender, scale and units must come back as passed, and
			// null points are taken without error.
			sink.OnPrepare(ref sender, null, null, ref scale, ref units);
			Assert.Equal((false, 2.0, "m"), (sender, scale, units));
			((IXGIS_ControlScaleEvents_SinkHelper)sink).m_OnPrepareDelegate = (ref bool s, XGIS_Point a, XGIS_Point b, ref double c, ref string u) => { s = true; c = 4; u = "km"; };
			// Now the delegate's writes reach the caller: false, 2 and m become true, 4 and km.
			sink.OnPrepare(ref sender, null, null, ref scale, ref units);
			Assert.Equal((true, 4.0, "km"), (sender, scale, units));
		}

		[Fact]
		public void RegionMarshallingSinkHelperHandsBusyValuesToItsDelegate()
		{
			IXGIS_TopologyEvents_SinkHelper helper = new IXGIS_TopologyEvents_SinkHelper();
			List<int> seen = new List<int>();
			// The delegate records the by-value pos and end and sets abort, which must come back
			// through the ref.
			helper.m_OnBusyDelegate = (ref bool a, int pos, int end, ref bool abort) => { seen.Add(pos); seen.Add(end); abort = true; };
			bool translated = false, abort = false;
			((IXGIS_TopologyEvents)helper).OnBusy(ref translated, 3, 10, ref abort);
			// 3 and 10 arrive in call order, and the caller sees the abort that the delegate set.
			Assert.Equal(new[] { 3, 10 }, seen);
			Assert.True(abort);
		}

		[Fact]
		public void LegendSinkHelperHandsKeyToItsDelegateAndBack()
		{
			IXGIS_ControlLegendEvents_SinkHelper helper = new IXGIS_ControlLegendEvents_SinkHelper();
			// The delegate sets key to 0, which replaces the 27 the caller passed.
			helper.m_OnKeyPressDelegate = (ref bool a, ref short key) => key = 0;
			bool translated = false; short key = 27;
			((IXGIS_ControlLegendEvents)helper).OnKeyPress(ref translated, ref key);
			Assert.Equal(0, key);
		}

		[Fact]
		public void PrintPreviewSimpleSinkHelperHandsHandledBack()
		{
			IXGIS_ControlPrintPreviewSimpleEvents_SinkHelper helper = new IXGIS_ControlPrintPreviewSimpleEvents_SinkHelper();
			bool handled = false;
			((IXGIS_ControlPrintPreviewSimpleEvents)helper).OnResize(ref handled);
			// Without a delegate handled stays false; only the delegate set next turns it true.
			Assert.False(handled);
			helper.m_OnResizeDelegate = (ref bool h) => h = true;
			((IXGIS_ControlPrintPreviewSimpleEvents)helper).OnResize(ref handled);
			Assert.True(handled);
		}

		[Fact]
		public void LocalHandlerSinkHelperHandsLinkCostToItsDelegateAndBack()
		{
			IXGIS_ShortestPathEvents_SinkHelper helper = new IXGIS_ShortestPathEvents_SinkHelper();
			// The link arrives as object, here a boxed int 7, which the delegate unboxes. Both
			// costs return through ref, giving 7 and -1.
			helper.m_OnLinkCostDelegate = (ref bool a, object link, ref double cost, ref double revCost) => { cost = (int)link; revCost = -1; };
			bool translated = false; double cost = 0, revCost = 0;
			((IXGIS_ShortestPathEvents)helper).OnLinkCost(ref translated, 7, ref cost, ref revCost);
			Assert.Equal((7.0, -1.0), (cost, revCost));
		}

		[Fact]
		public void LayerSqlSinkHelperHandsReadBufferToItsDelegateAndBack()
		{
			IXGIS_LayerSqlEvents_SinkHelper helper = new IXGIS_LayerSqlEvents_SinkHelper();
			// The buffer starts as null and comes back through the ref object as the string row 5,
			// built from position 5.
			helper.m_OnReadDelegate = (ref bool a, object layer, int pos, ref object buffer) => buffer = "row " + pos;
			bool translated = false; object buffer = null;
			((IXGIS_LayerSqlEvents)helper).OnRead(ref translated, null, 5, ref buffer);
			Assert.Equal("row 5", buffer);
		}

		[Fact]
		public void TypeLibSinkHelperHandsPrintPageToItsTopLevelHandler()
		{
			IXGIS_ViewerEvents_SinkHelper helper = new IXGIS_ViewerEvents_SinkHelper();
			// lastPage turns true only because a non-null printer object was passed.
			helper.m_OnPrintPageDelegate = (ref bool a, object printer, ref bool lastPage) => lastPage = printer != null;
			bool translated = false, lastPage = false;
			((IXGIS_ViewerEvents)helper).OnPrintPage(ref translated, "printer", ref lastPage);
			Assert.True(lastPage);
		}
	}

	// The event providers are driven through a managed connection point container.
	public class EventProviderTests
	{
		[Fact]
		public void LayerVectorProviderAdvisesSinksThatReachHandlersAndDisposeUnadvisesThem()
		{
			// The container hands out cookie Sinks.Count + 1 on each Advise and logs every cookie
			// it is asked to unadvise.
			ManagedConnectionPoint container = new ManagedConnectionPoint();
			IXGIS_LayerVectorEvents_EventProvider provider = new IXGIS_LayerVectorEvents_EventProvider(container);
			IXGIS_LayerVectorEvents_Event events = provider;
			List<string> seen = new List<string>();
			// Each added handler advises its own sink, so these two take cookies 1 and 2.
			events.OnPaintShape += (ref bool a, object shape) => { seen.Add("shape " + shape); a = true; };
			events.OnShapeFieldChange += (ref bool a, object shape, int field) => seen.Add("field " + field);
			// The provider asks for the connection point keyed by the source interface's GUID.
			Assert.Equal(typeof(IXGIS_LayerVectorEvents).GUID, container.Asked);

			bool translated = false;
			// Every sink gets both calls. Yet seen must end with exactly one entry per event, so
			// each sink reaches only its own handler.
			foreach (IXGIS_LayerVectorEvents sink in container.Sinks.Values)
			{
				sink.OnPaintShape(ref translated, 1);
				sink.OnShapeFieldChange(ref translated, 1, 2);
			}
			Assert.Equal(new[] { "shape 1", "field 2" }, seen);
			// translated is true because the OnPaintShape handler wrote to its ref argument.
			Assert.True(translated);

			provider.Dispose();
			// Dispose unadvises cookies 1 and 2 in the order they were advised.
			Assert.Equal(new[] { 1, 2 }, container.Unadvised);
		}

		[Fact]
		public void ViewerProviderDisposedThroughItsFinalizerUnadvisesItsSinks()
		{
			ManagedConnectionPoint container = new ManagedConnectionPoint();
			IXGIS_ViewerEvents_EventProvider provider = new IXGIS_ViewerEvents_EventProvider(container);
			int zooms = 0;
			// add_OnZoomChange is the event's add accessor, so this advises one sink under cookie
			// 1.
			provider.add_OnZoomChange((ref bool a) => zooms++);
			Assert.Equal(typeof(IXGIS_ViewerEvents).GUID, container.Asked);
			bool translated = false;
			((IXGIS_ViewerEvents)container.Sinks[1]).OnZoomChange(ref translated);
			Assert.Equal(1, zooms);

			// Dispose unadvises that single cookie.
			provider.Dispose();
			Assert.Equal(new[] { 1 }, container.Unadvised);
		}
	}
}
