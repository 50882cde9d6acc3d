#pragma warning disable 1591

namespace ADODB {
}
#pragma warning restore 1591
