/*
 * Checks four PrideRa ActiveX wrappers. A call made on the multicaster through the control's
 * events interface must reach the wrapper's .NET event with the wrapper as sender. Whatever the
 * handler writes to the argument fields must come back through the ref parameters. Each test
 * checks both what the handler saw and the ref values after the call.
 */
using System.Collections.Generic;
using AxPrideRa;
using PrideRa;
using Xunit;

namespace AxPrideRa.Tests
{
	// Each wrapper is only constructed: no handle or control is created, so AxHost never activates
	// the COM class. The control's calls are played by calling the multicaster through the source
	// interface, as the connection point would.
	public class AxWrapperEventTests
	{
		[Fact]
		public void ScaleBarPrepareReachesHandlerAndReturnsDistanceAndUnits()
		{
			using (AxXGIS_ControlScale ax = new AxXGIS_ControlScale())
			{
				object sender = null;
				// Doubling and appending turn the 1.5 and "m" passed below into 3.0 and "m/km".
				ax.OnPrepare += (s, e) => { sender = s; e._distance = e._distance * 2; e._units = e._units + "/km"; e.translated = true; };
				IXGIS_ControlScaleEvents sink = new AxXGIS_ControlScaleEventMulticaster(ax);
				bool translated = false; double distance = 1.5; string units = "m";
				// The two null arguments are not read by the handler; only the three ref values
				// are checked.
				sink.OnPrepare(ref translated, null, null, ref distance, ref units);
				Assert.Same(ax, sender);
				Assert.Equal((true, 3.0, "m/km"), (translated, distance, units));
			}
		}

		[Fact]
		public void GpsNmeaSentenceReachesHandlerAndReturnsRenamedSentence()
		{
			using (AxXGIS_GpsNmea ax = new AxXGIS_GpsNmea())
			{
				List<string> seen = new List<string>();
				// items and parsed are passed by value, so setting parsed to false cannot reach
				// the caller; only the new name comes back.
				ax.OnNmea += (s, e) => { seen.Add(e.name + " " + e.items + " " + e.parsed); e.name = "GPGGA"; e.parsed = false; };
				ax.OnNmeaMessage += (s, e) => { seen.Add(e.message); e.message = ""; e.translated = true; };
				IXGIS_GpsNmeaEvents sink = new AxXGIS_GpsNmeaEventMulticaster(ax);
				bool translated = false; string name = "GPRMC"; string message = "$GPRMC,1";
				// translated is one local shared by both calls; the second handler sets it to
				// true.
				sink.OnNmea(ref translated, ref name, "items", true);
				sink.OnNmeaMessage(ref translated, ref message);
				Assert.Equal(new[] { "GPRMC items True", "$GPRMC,1" }, seen);
				Assert.Equal((true, "GPGGA", ""), (translated, name, message));
			}
		}

		[Fact]
		public void LegendMouseEventsReachHandlersAndReturnHandled()
		{
			using (AxXGIS_ControlLegend ax = new AxXGIS_ControlLegend())
			{
				List<string> seen = new List<string>();
				ax.OnMouseMove += (s, e) => seen.Add($"move {(int)e.shift} {e.x} {e.y}");
				ax.OnMouseWheel += (s, e) => { seen.Add($"wheel {e.wheelDelta}"); e.handled = true; };
				// upHandled starts true and must come back false, so a false written by the
				// handler is returned too, not only a true.
				ax.OnMouseWheelUp += (s, e) => { seen.Add("up"); e.handled = false; e.translated = true; };
				IXGIS_ControlLegendEvents sink = new AxXGIS_ControlLegendEventMulticaster(ax);
				bool translated = false, wheelHandled = false, upHandled = true;
				// The handler logs the shift state as an int, so (XShiftState)1 shows as 1.
				sink.OnMouseMove(ref translated, (XShiftState)1, 4, 5);
				sink.OnMouseWheel(ref translated, (XShiftState)0, 120, null, ref wheelHandled);
				sink.OnMouseWheelUp(ref translated, (XShiftState)0, null, ref upHandled);
				Assert.Equal(new[] { "move 1 4 5", "wheel 120", "up" }, seen);
				// translated is true only through the wheel-up handler; no other handler here sets
				// it.
				Assert.Equal((true, true, false), (translated, wheelHandled, upHandled));
			}
		}

		[Fact]
		public void AttributesKeyDownReachesHandlerAndReturnsKey()
		{
			using (AxXGIS_ControlAttributes ax = new AxXGIS_ControlAttributes())
			{
				object sender = null;
				// translated is set by a comparison, true here because shift 2 is passed below.
				ax.OnKeyDown += (s, e) => { sender = s; e.key = 0; e.translated = e.shift == (XShiftState)2; };
				IXGIS_ControlAttributesEvents sink = new AxXGIS_ControlAttributesEventMulticaster(ax);
				bool translated = false; short key = 13;
				sink.OnKeyDown(ref translated, ref key, (XShiftState)2);
				Assert.Same(ax, sender);
				// The key 13 passed in comes back as the 0 the handler wrote.
				Assert.Equal((true, (short)0), (translated, key));
			}
		}
	}
}
