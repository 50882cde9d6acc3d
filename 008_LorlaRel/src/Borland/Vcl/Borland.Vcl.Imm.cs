/*
 * Declares a marker type that stands in for String through its TAlias attribute, and a struct that
 * groups a style flag word with a current position point and an area rectangle.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Reflection.Emit;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime;


#region TImeName

namespace Borland.Vcl
{
    [Borland.Delphi.TAlias(typeof(String))]
    public class TImeName : Borland.Delphi.TUniqueTypeModifier
    {
        public TImeName()
        {
        }

        /// <summary>
        /// Returns String as the underlying implementation type, which matches the type given in
        /// the class's TAlias attribute.
        /// </summary>
        public static Type GetImplType()
        {
            return typeof(String);
        }
    }
}

#endregion TImeName

#region tagCOMPOSITIONFORM

namespace Borland.Vcl
{
    public struct tagCOMPOSITIONFORM
    {
        public uint dwStyle;
        public TPoint ptCurrentPos;
        public TRect rcArea;
    }
} //*--------------------------------- Borland.Vcl namespace

#endregion tagCOMPOSITIONFORM
