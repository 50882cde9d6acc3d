/*
 * Declares two dual COM interfaces for imported objects: one for a property that exposes a variant
 * value, a name, a type code and attributes, and one for a procedure whose command can be read or
 * assigned, with a name and creation and modification dates.
 */
namespace LorlaRel.Sys.Adox
{
    using Borland.Vcl;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid ties the interface to the COM interface of that identifier, so the
    /// Guid must stay unchanged.
    /// </summary>
    [ComImport]
    [Guid("00000503-0000-0010-8000-00AA006D2EA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Property_
    {
        [Browsable(false)]
        [OleVariant]
        object Value { [return: OleVariant] get; [param: OleVariant] set; }
        [Browsable(false)]
        string Name { get; }
        [Browsable(false)]
        [TOleEnum]
        uint type_ { [return: TOleEnum] get; }
        [Browsable(false)]
        int Attributes { get; set; }
    }
    [ComImport]
    [Guid("00000625-0000-0010-8000-00AA006D2EA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Procedure_
    {
        [return: OleVariant]
        object get_Command();
        void set_Command([OleVariant] object pVar);
        /// <summary>
        /// Assigns the command as an IDispatch reference, while set_Command passes it as a variant.
        /// </summary>
        void _Set_Command([In] IDispatch pVar);
        [Browsable(false)]
        string Name { get; }
        [Browsable(false)]
        [OleVariant]
        object DateCreated { [return: OleVariant] get; }
        [OleVariant]
        [Browsable(false)]
        object DateModified { [return: OleVariant] get; }
    }
}
