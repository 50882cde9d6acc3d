namespace AxPrideRa
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the print preview control. Its events interface has no member in the
    /// files (the multicaster implements none), so the wrapper raises no event; its CLSID and
    /// default interface are not in the files either (see the README).
    /// </summary>
    [DesignTimeVisible(true)]
    public class AxXGIS_ControlPrintPreview : AxHost
    {
        private AxXGIS_ControlPrintPreviewEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxXGIS_ControlPrintPreview() : base("00000000-0000-0000-0000-000000000000")
        {
        }

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxXGIS_ControlPrintPreviewEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(PrideRa.IXGIS_ControlPrintPreviewEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
    }
}
