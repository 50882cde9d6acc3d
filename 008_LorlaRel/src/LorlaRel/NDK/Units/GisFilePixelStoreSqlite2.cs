/*
 * Ties SQLite pixel store registration to type initialization: the static constructor runs
 * RegisterSqlite2PixelStore once, before the class is first used.
 */
namespace LorlaRel.NDK.Units
{
  using System.Windows.Forms;
  using System.Runtime.Remoting;
  using System.Xml.Serialization;

  using LorlaRel.NDK;

  using Borland.Delphi;
  using Borland.Vcl;

  using LorlaRel.NDK;
    #region TGIS_FilePixelStoreSqlite2

    /// <summary>
    ///   Unit of the SQLite format class for raster pixel store file.
    /// </summary>
    public sealed class GisFilePixelStoreSqlite2
    {
        #region Static

        /// <summary>
        /// The runtime runs this at most once, on first use of the class, so an explicit first call
        /// to the register method runs its body twice.
        /// </summary>
        static GisFilePixelStoreSqlite2()
        {
          RegisterSqlite2PixelStore();
        }

        #region public static methods

        /// <summary>
        /// Its body is empty, so calling it only triggers the static constructor.
        /// </summary>
        public static void RegisterSqlite2PixelStore()
        {
        }

        #endregion public static methods
        #endregion Static
    }
    #endregion TGIS_FilePixelStoreSqlite2
}
