// Event arguments and the frame class that the delegates in LorlaRel/NDK/LorlaRel.NDK.cs name
// (missing from the present files).
namespace LorlaRel.NDK
{
    using System;

    /// <summary>
    ///   Progress of a long operation: position, end position and whether to abort.
    /// </summary>
    public class TGIS_BusyEventArgs : EventArgs
    {
        public TGIS_BusyEventArgs(long _pos, long _endPos, bool _abort)
        {
            Pos = _pos;
            EndPos = _endPos;
            Abort = _abort;
        }

        public long Pos { get; private set; }

        public long EndPos { get; private set; }

        public bool Abort { get; set; }
    }

    public class TGIS_ControlScaleEventArgs : EventArgs
    {
    }

    public class TGIS_FileCADRG_SimpleFrame
    {
    }
}
