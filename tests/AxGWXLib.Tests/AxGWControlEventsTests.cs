/*
 * Checks that the AxGWControl event multicaster, called through the COM source interface as a
 * connection point would call it, raises the matching .NET event on the wrapper in call order,
 * with the inputs in the event arguments. Each handler logs what it received to one list and
 * writes some fields back. The ref and out locals then show that those writes reach the caller.
 */
using System;
using System.Collections.Generic;
using AxGWXLib;
using GWXLib;
using Xunit;

namespace AxGWXLib.Tests
{
	public class AxGWControlEventsTests
	{
		// The wrapper is only constructed: no handle is created, so AxHost never activates the COM class.
		[Fact]
		public void MulticasterRaisesEachEventOnTheWrapperAndReturnsHandlerResults()
		{
			using (AxGWControl ax = new AxGWControl())
			{
				List<string> seen = new List<string>();
				// This handler changes only deltaLat and zOrder, so afterwards deltaLat and zOrder
				// read 30 and 2, while deltaLon and lineColor keep 20 and 255.
				ax.DrawCoordGrid += (s, e) => { seen.Add($"grid {e.deltaLat} {e.deltaLon} {e.lineColor} {e.zOrder}"); e.deltaLat = 30; e.zOrder = 2; };
				ax.KeyboardAction += (s, e) => { seen.Add($"key {e.action} {e.uMsg} {e.keyCode}"); e.bHandled = 1; };
				ax.MouseAction += (s, e) => { seen.Add($"mouse {e.action} {e.uMsg} {e.x} {e.y}"); e.bHandled = 1; };
				ax.RouteProgress += (s, e) => { seen.Add($"route {e.percentDone}"); e.canContinue = 1; };
				// Invariant formatting keeps the dot in 55.5 under any current culture; s == ax
				// checks that the sender is the wrapper, not the multicaster.
				ax.SelectEvent += (s, e) => seen.Add(FormattableString.Invariant($"select {e.south} {e.west} {e.north} {e.east} {s == ax}"));
				ax.SelfDraw += (s, e) => seen.Add($"draw {e.hDC} {e.left} {e.top} {e.right} {e.bottom}");
				_IGWControlEvents sink = new AxGWControlEventMulticaster(ax);

				int deltaLat = 10, deltaLon = 20, lineColor = 0xFF, zOrder = 1;
				sink.DrawCoordGrid(ref deltaLat, ref deltaLon, ref lineColor, ref zOrder);
				sink.KeyboardAction(GWX_KeyboardAction.GWX_KeyDown, 0x100, 13, out int keyHandled);
				sink.MouseAction(tagGWX_MouseAction.GWX_LButtonDown, 0x201, 5, 7, out int mouseHandled);
				sink.RouteProgress(40, out int canContinue);
				sink.Select(55.5, 37.25, 56.5, 38.75);
				sink.SelfDraw(99, 1, 2, 3, 4);

				Assert.Equal(new[] {
					"grid 10 20 255 1",
					"key GWX_KeyDown 256 13",
					"mouse GWX_LButtonDown 513 5 7",
					"route 40",
					"select 55.5 37.25 56.5 38.75 True",
					"draw 99 1 2 3 4" }, seen);
				// 0xFF is the 255 logged above; the other two values are the handler's writes
				// coming back by ref.
				Assert.Equal(new[] { 30, 20, 0xFF, 2 }, new[] { deltaLat, deltaLon, lineColor, zOrder });
				// Each out value is 1 only because the matching handler set it.
				Assert.Equal(new[] { 1, 1, 1 }, new[] { keyHandled, mouseHandled, canContinue });
			}
		}
	}
}
