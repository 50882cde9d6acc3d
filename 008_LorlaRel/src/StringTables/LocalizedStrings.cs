/*
 * Builds two read-only string arrays, captions and messages, once when the type is first used,
 * fetching each entry from a shared string table by numeric key.
 */
namespace StringTables
{
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Web;

    [StructLayout(LayoutKind.Sequential, Pack=1, Size=1)]
    internal struct LocalizedStrings
    {
        internal static readonly string[] CaptionTexts;
        internal static readonly string[] MessageTexts;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static LocalizedStrings()
        {
            // Startup setup and the XmlSchema static constructor are forced to run before any
            // lookup happens.
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(XmlSchema).TypeHandle);
            // Slot zero is an empty string, so the looked-up captions sit at indexes one to four.
            CaptionTexts = new string[] { "", StringTable.StringLookup.GetString(574550), StringTable.StringLookup.GetString(574582), StringTable.StringLookup.GetString(574614), 
                StringTable.StringLookup.GetString(574644) };
            // Messages follow the same layout as the captions.
            MessageTexts = new string[] { "", StringTable.StringLookup.GetString(574674), StringTable.StringLookup.GetString(574696), StringTable.StringLookup.GetString(574722), 
                StringTable.StringLookup.GetString(574744) };
        }
    }
}
