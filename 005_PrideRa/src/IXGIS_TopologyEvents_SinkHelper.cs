/*
 * Receives a busy notification from COM and forwards its four arguments, two of them by reference,
 * to an optional delegate stored in a field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace PrideRa {
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class IXGIS_TopologyEvents_SinkHelper {

public void OnBusy(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for System.Int32
    int b,
#endregion
#region Marshalling for System.Int32
    int c,
#endregion
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool d
#endregion
) {
   // With no delegate set, the call does nothing and both ref flags go back unchanged.
   if (m_OnBusyDelegate != null)
      m_OnBusyDelegate(ref a, b, c, ref d);
}

internal IXGIS_TopologyEvents_SinkHelper() {
    m_dwCookie = 0;
#region Resetting delegates
    m_OnBusyDelegate = null;
#endregion
}
}
}
