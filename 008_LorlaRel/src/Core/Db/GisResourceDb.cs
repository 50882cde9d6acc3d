// Message names of the database units (missing from the present resource files); like the other
// messages, their text comes from the string tables that are not in the repository.
namespace LorlaRel.NDK.Units
{
    public sealed partial class GisResource
    {
        public static string GIS_RS_ERR_CONNECT = "GIS_RS_ERR_CONNECT";
        public static string GIS_RS_ERRSQL_DISCONNECT = "GIS_RS_ERRSQL_DISCONNECT";
        public static string GIS_RS_ERRSQL_QUERYOPEN = "GIS_RS_ERRSQL_QUERYOPEN";
        public static string GIS_RS_ERRSQL_TABLECREATE = "GIS_RS_ERRSQL_TABLECREATE";
        public static string GIS_RS_ERRSQL_EXEC = "GIS_RS_ERRSQL_EXEC";
        public static string GIS_RS_ERRSQL_QUERYMOVE = "GIS_RS_ERRSQL_QUERYMOVE";
    }
}
