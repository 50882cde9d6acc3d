/*
 * Value types that pair an item object with a data object, and hold such pairs in an array
 * alongside a count.
 */
using System;

namespace Borland.Vcl
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct TBucketItem
    {
        public Object Item;
        public Object Data;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct TBucket
    {
        /// <summary>
        /// Stored apart from Items.Length; nothing in these structs keeps the two equal.
        /// </summary>
        public int Count;
        public TBucketItem[] Items;
    }
}
