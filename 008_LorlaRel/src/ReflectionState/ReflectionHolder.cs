/*
 * Keeps a MemberInfo, a target Type, a MarshalByRefObject instance and an IsResolved flag; nothing
 * here sets IsResolved from the other fields.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ReflectionState {
  [StructLayout(LayoutKind.Auto)]
  internal struct ReflectionHolder {
    public System.Reflection.MemberInfo Member;

    public System.Type TargetType;

    public System.MarshalByRefObject Instance;

    public bool IsResolved;
  }
}
