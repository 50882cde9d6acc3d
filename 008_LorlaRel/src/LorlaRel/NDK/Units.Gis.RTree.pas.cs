/*
 * Defines an R-tree item that pairs a rectangular extent with an integer id and converts it to and
 * from a fixed 36-byte record. StructureToBytes and BytesToStructure share one layout, so a buffer
 * written by one can be read back by the other. That layout holds XMin, YMin, XMax and YMax as
 * 8-byte doubles at offsets 0, 8, 16 and 24, then the id as 4 bytes at offset 32. SizeOf gives the
 * record length for callers sizing buffers.
 */
namespace LorlaRel.NDK
{
    /// <summary>
    ///   <para>
    ///     Node of R-Tree.
    ///   </para>
    /// </summary>
    /// <remarks>
    ///   <para>
    ///     Node is a rectangle which is a parent for its children nodes.
    ///   </para>
    /// </remarks>
    public struct TGIS_RTreeItem
    {
        /// <summary>
        ///   Item extent.
        /// </summary>
        public LorlaRel.NDK.TGIS_Extent Extent ;

        /// <summary>
        ///   Item UID.
        /// </summary>
        public int Uid ;

        /// <summary>
        ///   Helper function to get size of serialized record.
        /// </summary>
        /// <returns>
        ///   Record size.
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public static int SizeOf(
        )
        {
            // Four doubles plus one int gives 4 * 8 + 4 = 36 bytes, matching the offsets used by
            // both conversion methods.
            int result = 4 * (
                            System.Runtime.InteropServices.Marshal.SizeOf( typeof( double ) )
                          ) + System.Runtime.InteropServices.Marshal.SizeOf( typeof( int ) );

            return result;
        }

        /// <summary>
        ///   Deserialize record from a given array of bytes.
        /// </summary>
        /// <param name="_bytes">
        ///   array of bytes
        /// </param>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public void BytesToStructure(
           byte[] _bytes
        )
        {
            int  i ;
            byte[] bts ;

            i = 0 ;
            // One 8-byte scratch buffer is reused for every field. _bytes must hold at least 36
            // bytes from index 0, otherwise BlockCopy throws partway and fields read before it
            // stay overwritten.
            bts = new byte[ 8 ];

            System.Buffer.BlockCopy( _bytes, i, bts, 0, 8 );
            // Doubles are decoded in the machine's byte order, as BitConverter produces them.
            this.Extent.XMin = System.BitConverter.ToDouble( bts, 0 );

            i = 8 ;

            System.Buffer.BlockCopy( _bytes, i, bts, 0, 8 );
            this.Extent.YMin = System.BitConverter.ToDouble( bts, 0 );

            i = i + 8 ;

            System.Buffer.BlockCopy( _bytes, i, bts, 0, 8 );
            this.Extent.XMax = System.BitConverter.ToDouble( bts, 0 );

            i = i + 8 ;

            System.Buffer.BlockCopy( _bytes, i, bts, 0, 8 );
            this.Extent.YMax = System.BitConverter.ToDouble( bts, 0 );

            i = i + 8 ;

            // Only the first four scratch bytes are refreshed here; the rest still hold YMax bytes
            // but are not read.
            System.Buffer.BlockCopy( _bytes, i, bts, 0, 4 );
            // The id is assembled little-endian on every platform, so bytes 02 01 00 00 give 258
            // and FF FF FF FF give -1.
            this.Uid         = ( ( ( bts[ 0 ] & 0xFF ) <<  0 )  |
                      ( ( bts[ 1 ] & 0xFF ) <<  8 )  |
                      ( ( bts[ 2 ] & 0xFF ) << 16 )  |
                      ( ( bts[ 3 ] & 0xFF ) << 24 )        ) ;
        }

        /// <summary>
        ///   Serialize record into an array of bytes.
        /// </summary>
        /// <returns>
        ///   Array of bytes
        ///   </returns>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public byte[] StructureToBytes(
        )
        {
            int i ;
            
            byte[] result = null ;
            byte[] v = new byte[8];
            // Resizing the null reference allocates a fresh zero-filled 36-byte array.
            System.Array.Resize<System.Byte>( ref result, TGIS_RTreeItem.SizeOf() );

            byte[] arr = System.BitConverter.GetBytes( this.Extent.XMin );
            // Each double goes through the scratch buffer v to its offset in BitConverter's
            // machine byte order.
            System.Array.Copy( arr, v, System.Math.Min(8, arr.Length));

            i = 0;
            System.Buffer.BlockCopy( v, 0, result, i, 8 );
            i = 8;

            arr = System.BitConverter.GetBytes( this.Extent.YMin );
            System.Array.Copy( arr, v, System.Math.Min(8, arr.Length));

            System.Buffer.BlockCopy( v, 0, result, i, 8 );
            i = i + 8 ;

            arr = System.BitConverter.GetBytes( this.Extent.XMax );
            System.Array.Copy( arr, v, System.Math.Min(8, arr.Length));

            System.Buffer.BlockCopy( v, 0, result, i, 8 );
            i = i + 8 ;

            arr = System.BitConverter.GetBytes( this.Extent.YMax );
            System.Array.Copy( arr, v, System.Math.Min(8, arr.Length));

            System.Buffer.BlockCopy( v, 0, result, i, 8 );
            i = i + 8 ;

            // The id is written low byte first at offsets 32 to 35, mirroring BytesToStructure, so
            // 258 becomes 02 01 00 00.
            result[ ( i + 0 ) ] = ( System.Byte )( ( int )( this.Uid ) & 0xFF );
            result[ ( i + 1 ) ] = ( System.Byte )( ( ( int )( this.Uid ) >> 8 ) & 0xFF );
            result[ ( i + 2 ) ] = ( System.Byte )( ( ( int )( this.Uid ) >> 16 ) & 0xFF );
            result[ ( i + 3 ) ] = ( System.Byte )( ( ( int )( this.Uid ) >> 24 ) & 0xFF );

            return result;
        }
    }
}
