#pragma warning disable 1591

namespace stdole
{
}
#pragma warning restore 1591
