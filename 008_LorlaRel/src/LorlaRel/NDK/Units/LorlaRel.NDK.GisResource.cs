using System.IO.Compression;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Runtime.ConstrainedExecution;
using System.Xml.Serialization;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi;
using LorlaRel.NDK;
namespace LorlaRel.NDK.Units {
   /// <summary>
   /// Localization resources.
   /// </summary>  
   public sealed partial class GisResource {
      /// <summary>
      ///  Initialization of the static objects.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      static GisResource(){
         Initialize() ;
      }
     /// <summary>
      /// Translate on fly if TGIS_LocalizedNotification exists.
      /// </summary>
      ///<param name="_r">
      ///  string to be translated
      ///</param>
      ///<returns>
      ///  translated string
      ///</returns>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public static string GetLocalizedString(
          ref string _r
          ) {
         // The string table loads only while the notifier is null, so normally once, and again
         // only if the notifier is reset to null.
         if( LocalizedNotification is null ){
            LocalizedNotification = new TGIS_LocalizedNotification() ;
            // The notifier is assigned first, so a nested call during loading finds it set and
            // does not load again.
            GisLocalizedStrings( null ) ;
         }
         return _r ;
      }
   }
}
