/*
 * Marks TFileName as an alias of System.String; GetImplType returns that same string type.
 */
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TAlias(typeof(System.String))]
    public partial class TFileName : TUniqueTypeModifier
    {
        static public System.Type GetImplType()
        {
            return typeof(System.String);
        }
    }
}
