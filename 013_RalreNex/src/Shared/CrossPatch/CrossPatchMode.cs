/*
 * Byte-sized enum of the mapping directions a cross-patch can use.
 */
namespace RalreNex.Shared.CrossPatch
{
    public enum CrossPatchMode : byte
    {
        ManyToMany,
        OneToMany,
        ManyToOne
    }
}
