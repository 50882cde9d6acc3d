/*
 * Holds the query state of one ADO.NET cursor: an in-use flag, the command and its data reader, a
 * schema table, an end-of-data flag and a geometry field id.
 */
using System.Data;
using System.Data.Common;

using Microsoft.Win32;

namespace LorlaRel.NDK
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct T_CursorDbAdoNet
    {
        public bool FCurInUse;
        public DbCommand FSqlCommand;
        public DbDataReader FSqlDataReader;
        public System.Data.DataTable FSqlSchemaTable;
        public bool FSqlDataReaderEof;
        public int FSqlGeometryFieldId;
    }
}
