// The viewer the layers, shapes and renderers draw through (missing from the present files):
// what a layer reads from it while it is loaded and drawn.
namespace LorlaRel.NDK
{
    using System.Drawing;

    public partial class TGIS_Viewer : TGIS_BaseObjectDisposable
    {
        /// <summary>
        ///   Colour of the map background.
        /// </summary>
        public Color BackColor { get; set; } = Color.White;

        /// <summary>
        ///   Raised by BusyShake while a long task runs; a handler may set abort.
        /// </summary>
        public event BusyShakeEvent OnBusy;

        public delegate void BusyShakeEvent(object _sender, int _pos, int _end, ref bool _abort);

        /// <summary>
        ///   Reports the progress of a long task (_pos of _end); _abort comes back set when a
        ///   handler asked to stop it.
        /// </summary>
        public void BusyShake(object _sender, int _pos, int _end, ref bool _abort)
        {
            if (OnBusy != null)
                OnBusy(_sender, _pos, _end, ref _abort);
        }
    }

    public abstract partial class TGIS_LayerAbstract
    {
        /// <summary>
        ///   Viewer the layer is attached to, or null.
        /// </summary>
        public TGIS_Viewer Viewer { get; set; }
    }

    public abstract partial class TGIS_Shape
    {
        /// <summary>
        ///   Viewer of the shape's layer, or null.
        /// </summary>
        public TGIS_Viewer Viewer
        {
            get { return Layer != null ? Layer.Viewer : null; }
        }
    }
}
