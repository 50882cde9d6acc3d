// Obfuscated holder types that Support/ObjectPairs/CODETYPE9D.cs names as field types only (their
// users are not in the sources): declared so the holder file builds.
namespace bn
{
    internal class RecordSource
    {
    }
}

namespace al
{
    internal class SourceDescriptor
    {
    }
}
