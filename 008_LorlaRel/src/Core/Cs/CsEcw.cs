// The ECW layer unit's coordinate system part: the unit itself (TGIS_LayerECW) is not in the
// sources, only its datum table (Units/TGIS_LayerECW.pas.PopulateEllipsoids.cs) and its list of
// projections (EcwLayers/LorlaRel.NDK.GisCSProvider.cs).
namespace LorlaRel.NDK.Units
{
    public sealed partial class GisLayerECW
    {
        /// <summary>
        ///   Fills the list of the ECW projections (their table is not in the sources).
        /// </summary>
        internal static void InitProjectedList(EcwLayers.StatusCode _list)
        {
        }
    }
}
