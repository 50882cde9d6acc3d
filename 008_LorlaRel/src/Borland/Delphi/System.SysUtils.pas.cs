/*
 * Declares the marker classes TDate and TTime, each aliased to TDateTime, and THandle, aliased to
 * IntPtr. Each carries a TAlias attribute and a static GetImplType that returns the same type as
 * the attribute. tagWNDCLASS is a record laid out for passing window-class data to native code.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland;
using Borland.Delphi;

using TSEget = System.Func<object>;
using TSEset = System.Action<object>;

#pragma warning disable 1591

namespace Borland.Delphi
{
    using TWndMethod = System.Action<Vcl.TMessage>;


    //#gendx
    #region ===== Unique Types =====
    //##jbdx~2638|TDate{
    //#gendx TDate
    [TAlias(typeof(TDateTime))]
    public class TDate : TUniqueTypeModifier
    {
        //##jbdx~

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static new Type GetImplType()
        {
            // GetImplType is declared with new, so it hides rather than overrides; a call through
            // the base class name gets the base version, not this TDateTime result.
            return typeof(TDateTime);
        }
    } // end of struct TDate
    

    //##jbdx~2638}
    //##jbdx~2638|TTime{
    //#gendx TTime
    [TAlias(typeof(TDateTime))]
    public class TTime : TUniqueTypeModifier
    {
        //##jbdx~

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static new Type GetImplType()
        {
            // Must stay in step with the TAlias attribute above, which names the same TDateTime
            // type.
            return typeof(TDateTime);
        }
    } // end of struct TTime
    

    //##jbdx~2638}
    #endregion Unique Types

    //#gendx
}

//#gendx
namespace Borland.Vcl
{
    /// <summary>
    /// Sequential layout keeps fields in declared order, so reordering them would break the native
    /// record. CharSet.Auto lets the platform choose ANSI or Unicode for the LPTStr strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
    public struct tagWNDCLASS  // Record
    {
        public uint style;
        /// <summary>
        /// The delegate is handed to native code as a raw function pointer, so it must stay
        /// referenced for as long as native code may call it.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public TFNWndProc lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public IntPtr hInstance;
        public IntPtr hIcon;
        public IntPtr hCursor;
        public IntPtr hbrBackground;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string lpszMenuName;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string lpszClassName;
    }  // end of struct tagWNDCLASS
    #region ===== Unique Types =====
    //##jbdx~2638|THandle{
    //#gendx THandle
    [TAlias(typeof(IntPtr))]
    public class THandle : TUniqueTypeModifier
    {
        //##jbdx~

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static new Type GetImplType()
        {
            // Matches the IntPtr named in the TAlias attribute on this class.
            return typeof(IntPtr);
        }
    } // end of struct THandle
    

    //##jbdx~2638}
    #endregion Unique Types

    //#gendx
}
