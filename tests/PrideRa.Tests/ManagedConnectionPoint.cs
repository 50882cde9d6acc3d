using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Tests
{
	// Stands in for a COM object's connection point container: it keeps the interface id an event
	// provider asks for and the sinks it advises, so tests can fire events at them.
	sealed class ManagedConnectionPoint : IConnectionPointContainer, IConnectionPoint
	{
		public Guid Asked;
		public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
		public readonly List<int> Unadvised = new List<int>();
		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
		public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = Sinks.Count + 1; Sinks[pdwCookie] = pUnkSink; }
		public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); Sinks.Remove(dwCookie); }
		public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }
		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
	}
}
