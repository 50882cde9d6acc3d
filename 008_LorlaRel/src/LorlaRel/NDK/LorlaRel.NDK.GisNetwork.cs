/*
 * Stores a network's nodes and links on disk and reads them back by numeric id. TGIS_NetworkFile
 * keeps four header-prefixed streams and an R-tree of node positions. Two data streams hold the
 * records, and two index streams hold one 32-bit record offset per id, starting at byte 256. A
 * writer constructs it with _write true, saves nodes and links in id order, then calls Commit to
 * stamp the signature that a later read-mode constructor requires. FindNode searches the R-tree
 * around a point and then loads each candidate through ReadNode. TGIS_NetworkNode carries a node's
 * link id list and per-node cursor, cost and candidate values, and the nested factories build
 * instances from a type handle.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Vcl.Units;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK {

    /// <summary>
    /// File-backed network storage; all readers seek by id through the index streams, so the
    /// id-to-offset layout written by the Save methods is what the Read methods depend on.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisNetwork")]
    public class TGIS_NetworkFile : TGIS_NetworkStorageAbstract {
        /// <summary>
        /// Path prefix that each file name is appended to, both when opening and in Delete.
        /// </summary>
        internal string BasePath;
        /// <summary>
        /// Holds one 4-byte offset into NodeDataStream per node, at 256 + 4 × ObjectId.
        /// </summary>
        internal TGIS_BufferedStream NodeIndexStream;
        internal TGIS_BufferedStream NodeDataStream;
        /// <summary>
        /// Holds one 4-byte offset into LinkDataStream per link, laid out like the node index.
        /// </summary>
        internal TGIS_BufferedStream LinkIndexStream;
        internal TGIS_BufferedStream LinkDataStream;
        /// <summary>
        /// R-tree of node points keyed by node ObjectId; FindNode queries it and SaveNode fills it.
        /// </summary>
        internal TGIS_RTree SpatialIndex;

        /// <summary>
        /// Forces the GisNetwork unit's class constructor to run before this class is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_NetworkFile() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisNetwork).TypeHandle);
        }

        /// <summary>
        /// Goes through an object-typed local because a ref argument must match the parameter type
        /// exactly, then stores back whatever FreeObject leaves, cast to T.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ReleaseObject<T>(ref T _obj) where T : class {
            object obj = _obj;
            GisDefs.FreeObject(ref obj);
            _obj = obj as T;
        }

        /// <summary>
        /// Frees the four streams and then the spatial index, committing the R-tree first; Commit
        /// does not touch the R-tree, so this is where its contents are committed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void doDestroy() {
            ReleaseObject(ref NodeIndexStream);
            ReleaseObject(ref NodeDataStream);
            ReleaseObject(ref LinkIndexStream);
            ReleaseObject(ref LinkDataStream);
            // The null check covers a constructor that failed and already released the index.
            if (SpatialIndex!=null) SpatialIndex.Commit(true);
            ReleaseObject(ref SpatialIndex);
            base.doDestroy();
        }

        /// <summary>
        /// Builds a 256-byte header: bytes 0–3 signature, 4 version, 5 reserved, zeros to 32, a
        /// fixed text at 32, the given name at 96, then zeros up to 256 where records begin.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WriteHeader([In] TGIS_BufferedStream _stream, [In] string _name) {
            uint signature;
            byte version;
            byte reserved;
            signature = 0U;
            version = 1;
            reserved = 0;
            // The signature stays zero until MarkCommitted overwrites it, so CheckHeader rejects a
            // file that was written but never committed.
            _stream.Write(signature,4);
            _stream.Write(version,1);
            _stream.Write(reserved,1);
            // Stream is at 6 here, so 26 zero bytes are written to reach offset 32.
            PadTo(_stream,32);
            WriteAnsiString(_stream,Resources2.Messages.GetString(585410));
            PadTo(_stream,96);
            // Name text starts at 96; its slot runs to 160 before padding continues.
            WriteAnsiString(_stream,_name);
            PadTo(_stream,160);
            // Leaves the stream at 256, which is the first record offset that SaveNode and
            // SaveLink record.
            PadTo(_stream,256);
        }

        /// <summary>
        /// Writes the text as ASCII bytes with no length prefix or terminator; the zero padding
        /// that follows is what ends it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WriteAnsiString([In] TGIS_BufferedStream _stream, [In] string _text) {
            byte[] bytes;
            // ASCII encoding gives one byte per character, and characters outside ASCII are
            // replaced by '?'.
            bytes = Encoding.ASCII.GetBytes(_text);
            _stream.Write(bytes,bytes != null ? bytes.Length : 0);
        }

        /// <summary>
        /// Writes zero bytes until the stream reaches _position; if the stream is already at or
        /// past it, nothing is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PadTo([In] TGIS_BufferedStream _stream, [In] int _position) {
            byte zero;
            int current;
            int last;
            zero = 0;
            current = (int)(_stream.Position);
            last = _position-1;
            // Example: current 96, _position 160 gives last 159, and the loop runs for current
            // 96..159, which writes 64 bytes.
            if (last >= current) { do {
                _stream.Write(zero,1);
            } while (current++ != last); }
        }

        /// <summary>
        /// Accepts a stream only if it is at least 256 bytes long and carries the committed
        /// signature and version 1; otherwise Abort raises an exception, which the constructor
        /// catches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckHeader([In] TGIS_BufferedStream _stream) {
            uint signature = 0U;
            byte version = 0;
            // A stream shorter than a full header cannot have valid records, so the size is
            // checked before any read.
            if (_stream.Size<256L) SysUtils.Abort();
            _stream.Position = 0L;
            _stream.Read(ref signature,4);
            // Compares against the same constant that MarkCommitted writes.
            if (signature != 75399463U) SysUtils.Abort();
            _stream.Read(ref version,1);
            if (version != 1) SysUtils.Abort();
        }

        /// <summary>
        /// Overwrites only the first four bytes of the header and leaves the stream positioned at
        /// 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MarkCommitted([In] TGIS_BufferedStream _stream) {
            uint signature;
            _stream.Position = 0L;
            signature = 75399463U;
            _stream.Write(signature,4);
        }

        /// <summary>
        /// Stamps the committed signature on the four streams so that a later read-mode open passes
        /// CheckHeader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Commit() {
            MarkCommitted(NodeIndexStream);
            MarkCommitted(NodeIndexStream);
            MarkCommitted(NodeDataStream);
            MarkCommitted(LinkIndexStream);
            MarkCommitted(LinkDataStream);
        }

        /// <summary>
        /// Clears FReady and releases the streams and the R-tree before deleting, so no file is
        /// still held open; the R-tree is not committed on this path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Delete() {
            FReady = false;
            ReleaseObject(ref NodeIndexStream);
            ReleaseObject(ref NodeDataStream);
            ReleaseObject(ref LinkIndexStream);
            ReleaseObject(ref LinkDataStream);
            ReleaseObject(ref SpatialIndex);
            // Each file name is appended to BasePath, the same prefix the constructor used.
            SysUtils.DeleteFile(BasePath+Resources2.Messages.GetString(585144));
            SysUtils.DeleteFile(BasePath+Resources2.Messages.GetString(585158));
            SysUtils.DeleteFile(BasePath+Resources2.Messages.GetString(585172));
            SysUtils.DeleteFile(BasePath+Resources2.Messages.GetString(585186));
            SysUtils.DeleteFile(BasePath+Resources2.Messages.GetString(585200));
        }

        /// <summary>
        /// Looks up the node's offset in the index and then reads its record, X (8), Y (8), link
        /// count (2) and count × 4-byte link ids, into _node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ReadNode([In] TGIS_NetworkNode _node) {
            int last;
            int i;
            uint offset = 0U;
            ushort count = 0;
            // Example: ObjectId 5 reads the offset stored at 256 + 20 = 276.
            NodeIndexStream.Position = (long)(256U+4U*_node.ObjectId);
            NodeIndexStream.Read(ref offset,4);
            NodeDataStream.Position = offset;
            NodeDataStream.Read(ref _node.Coordinates.X,8);
            NodeDataStream.Read(ref _node.Coordinates.Y,8);
            // The count is 16-bit, so one node can list at most 65535 links.
            NodeDataStream.Read(ref count,2);
            // Replaces LinkIds with an array of exactly count entries; with count 0 it is empty
            // and the loop below is skipped.
            Array.Resize(ref _node.LinkIds,count);
            last = count-1;
            i = 0;
            if (last >= i) { do {
                NodeDataStream.Read(ref _node.LinkIds[i],4);
            } while (i++ != last); }
        }

        /// <summary>
        /// Appends the node's record to NodeDataStream and its offset to NodeIndexStream, then adds
        /// the node point to the R-tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SaveNode([In] TGIS_NetworkNode _node) {
            int last;
            int i;
            uint offset;
            ushort count;
            // The offset entry goes wherever NodeIndexStream currently stands, so ReadNode finds
            // it at 256 + 4 × ObjectId only if nodes are saved in ObjectId order starting from 0.
            offset = (uint)(NodeDataStream.Position);
            NodeIndexStream.Write(offset,4);
            NodeDataStream.Write(_node.Coordinates.X,8);
            NodeDataStream.Write(_node.Coordinates.Y,8);
            // The count is cast to 16 bits, and the loop below still writes every link id.
            // Example: 3 links make an 18 + 12 = 30-byte record.
            count = (ushort)(_node.LinkCount);
            NodeDataStream.Write(count,2);
            last = _node.LinkCount-1;
            i = 0;
            if (last >= i) { do {
                NodeDataStream.Write(_node.LinkIds[i],4);
            } while (i++ != last); }
            // Inserts a zero-size extent at the node's point, so R-tree hits are the nodes whose
            // points fall inside the query box.
            SpatialIndex.Insert(GisDefs.GisExtent(_node.Pos.X, _node.Pos.Y, _node.Pos.X, _node.Pos.Y), (int)(_node.ObjectId));
        }

        /// <summary>
        /// Returns the id of the stored node nearest to _ptg among those inside a square of
        /// half-side _prec, or -1 if the square holds none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int FindNode([In] TGIS_Point _ptg, [In] double _prec) {
            int Result;
            TGIS_NetworkNode node;
            double distance;
            double minDistance;
            int id;
            node = new TGIS_NetworkNode();
            // Starts near the largest double, so the first candidate always becomes the current
            // best.
            minDistance = 1.7e+308;
            Result = -1;
            // The box is square, so a hit can lie farther than _prec. Example: with _prec 10
            // around (0,0), a node at (8,8) is about 11.3 away and can still be returned.
            id = SpatialIndex.FindFirst(0, GisDefs.GisExtent(_ptg.X-_prec, _ptg.Y-_prec, _ptg.X+_prec, _ptg.Y+_prec));
            if (id >= 0) { do {
                node.ObjectId = (uint)(id);
                ReadNode(node);
                distance = GisDefs.GisPoint2Point(node.Coordinates, _ptg);
                // The strict comparison means that on equal distances the candidate found first is
                // kept.
                if (distance<minDistance) {
                    minDistance = distance;
                    Result = id;
                }
                id = SpatialIndex.FindNext(0);
            } while (id >= 0); }
            return Result;
        }

        /// <summary>
        /// Reads a fixed 29-byte link record: ShapeUid, NodeA and NodeB (4 each), Cost and
        /// ReverseCost (8 each), then LinkType (1).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ReadLink([In] TGIS_NetworkLink _link) {
            uint offset = 0U;
            // Layer is taken from the link's Parent before any stream access, so Parent must
            // already be set.
            _link.Layer = _link.Parent.oLayer;
            LinkIndexStream.Position = (long)(256U+4U*_link.ObjectId);
            LinkIndexStream.Read(ref offset,4);
            // Offset comes from the index entry at 256 + 4 × ObjectId, read just above.
            LinkDataStream.Position = offset;
            LinkDataStream.Read(ref _link.ShapeUid,4);
            LinkDataStream.Read(ref _link.NodeA,4);
            LinkDataStream.Read(ref _link.NodeB,4);
            LinkDataStream.Read(ref _link.Cost,8);
            LinkDataStream.Read(ref _link.ReverseCost,8);
            LinkDataStream.Read(ref _link.LinkType,1);
        }

        /// <summary>
        /// Appends the link record and its offset; as with nodes, links must be saved in ObjectId
        /// order from 0 for ReadLink's index arithmetic to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SaveLink([In] TGIS_NetworkLink _link) {
            uint offset;
            // The offset is stored in 32 bits, so the data stream position must stay below 2^32 to
            // round-trip.
            offset = (uint)(LinkDataStream.Position);
            LinkIndexStream.Write(offset,4);
            LinkDataStream.Write(_link.ShapeUid,4);
            LinkDataStream.Write(_link.NodeA,4);
            LinkDataStream.Write(_link.NodeB,4);
            LinkDataStream.Write(_link.Cost,8);
            LinkDataStream.Write(_link.ReverseCost,8);
            LinkDataStream.Write(_link.LinkType,1);
        }

        /// <summary>
        /// In write mode creates and stamps headers on new streams; in read mode first requires
        /// five files to exist and each stream to pass CheckHeader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_NetworkFile([In] string _path, [In] bool _write) {
            BasePath = _path;
            TGIS_StreamMode mode;
            if (_write) mode = TGIS_StreamMode.gisStreamCreate;
            else mode = TGIS_StreamMode.gisStreamRead;
            try {
                // Missing files in read mode raise through Abort and land in the catch block, so
                // no stream is opened.
                if (!_write) {
                    if (!File.Exists(_path+Resources2.Messages.GetString(585214))) SysUtils.Abort();
                    if (!File.Exists(_path+Resources2.Messages.GetString(585228))) SysUtils.Abort();
                    if (!File.Exists(_path+Resources2.Messages.GetString(585242))) SysUtils.Abort();
                    if (!File.Exists(_path+Resources2.Messages.GetString(585256))) SysUtils.Abort();
                    if (!File.Exists(_path+Resources2.Messages.GetString(585270))) SysUtils.Abort();
                }
                NodeDataStream = new TGIS_BufferedFileStream(_path+Resources2.Messages.GetString(585284), mode);
                NodeIndexStream = new TGIS_BufferedFileStream(_path+Resources2.Messages.GetString(585298), mode);
                LinkDataStream = new TGIS_BufferedFileStream(_path+Resources2.Messages.GetString(585312), mode);
                LinkIndexStream = new TGIS_BufferedFileStream(_path+Resources2.Messages.GetString(585326), mode);
                // The R-tree is opened from its own file in both modes, without a mode argument.
                SpatialIndex = new TGIS_RTree(_path+Resources2.Messages.GetString(585340));
                // Ready depends only on the R-tree holding committed, non-empty data, and is set
                // before headers are written or checked.
                FReady = !(SpatialIndex.IsEmpty) && (SpatialIndex.IsCommited);
                // Header writes leave each new stream at 256, which the first SaveNode or SaveLink
                // records as its offset.
                if (_write) {
                    WriteHeader(NodeDataStream,Resources2.Messages.GetString(585354));
                    WriteHeader(NodeIndexStream,Resources2.Messages.GetString(585368));
                    WriteHeader(LinkDataStream,Resources2.Messages.GetString(585382));
                    WriteHeader(LinkIndexStream,Resources2.Messages.GetString(585396));
                } else {
                    CheckHeader(NodeDataStream);
                    CheckHeader(NodeIndexStream);
                    CheckHeader(LinkDataStream);
                    CheckHeader(LinkIndexStream);
                }
            } catch(Exception) {
                // The exception is not rethrown, so a failed open still returns an object, with
                // streams and index released and Ready false.
                ReleaseObject(ref NodeIndexStream);
                ReleaseObject(ref NodeDataStream);
                ReleaseObject(ref LinkIndexStream);
                ReleaseObject(ref LinkDataStream);
                ReleaseObject(ref SpatialIndex);
                FReady = false;
            }
        }

        /// <summary>
        /// Class-info record whose singleton links TGIS_NetworkFile to the abstract storage class
        /// info as its parent.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class NetworkFileFactory : TGIS_NetworkStorageAbstract.NetworkStorageAbstractFactory {
            public static TGIS_NetworkFile.NetworkFileFactory Instance2;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public NetworkFileFactory() {
                FInstanceTypeHandle = typeof(TGIS_NetworkFile).TypeHandle;
                FClassParent = TGIS_NetworkStorageAbstract.NetworkStorageAbstractFactory.Instance;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static NetworkFileFactory() {
                // Creates the singleton and then forces TGIS_NetworkFile's static constructor to
                // run.
                Instance2 = new NetworkFileFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_NetworkFile).TypeHandle);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance([In] string _path, [In] bool _write) {
                object Result;
                Result = new TGIS_NetworkFile(_path,_write);
                return Result;
            }
        }
    }

    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisNetwork")]
    public abstract class TGIS_NetworkStorageAbstract : TGIS_BaseObjectDisposable {
        [System.ComponentModel.Browsable(false)]
        public bool Ready {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                bool Result;
                Result = FReady;
                return Result;
            }
        }

        protected internal bool FReady;

        public abstract void Commit();

        public abstract void Delete();

        public abstract void ReadNode([In] TGIS_NetworkNode _node);

        public abstract void SaveNode([In] TGIS_NetworkNode _node);

        /// <summary>
        /// Implementations return an ObjectId, and TGIS_NetworkFile returns -1 when nothing lies
        /// within _prec.
        /// </summary>
        public abstract int FindNode([In] TGIS_Point _ptg, [In] double _prec);

        public abstract void ReadLink([In] TGIS_NetworkLink _link);

        public abstract void SaveLink([In] TGIS_NetworkLink _link);

        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_NetworkStorageAbstract() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisNetwork).TypeHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_NetworkStorageAbstract() {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class NetworkStorageAbstractFactory : TGIS_BaseObjectDisposable.BaseClassInfo {
            /// <summary>
            /// Singleton created by the static constructor below, and used as FClassParent by the
            /// file factory.
            /// </summary>
            public static TGIS_NetworkStorageAbstract.NetworkStorageAbstractFactory Instance;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public NetworkStorageAbstractFactory() {
                FInstanceTypeHandle = typeof(TGIS_NetworkStorageAbstract).TypeHandle;
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static NetworkStorageAbstractFactory() {
                Instance = new NetworkStorageAbstractFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_NetworkStorageAbstract).TypeHandle);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance() {
                object Result;
                Result = null;
                return Result;
            }
        }
    }

    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisNetwork")]
    public class TGIS_NetworkNode : TGIS_NetworkObject {
        internal uint[] LinkIds;
        internal TGIS_Point Coordinates;
        /// <summary>
        /// Exposed as CurrentLink and kept apart from the stored record: SaveNode does not write it
        /// and ReadNode does not reset it.
        /// </summary>
        internal uint LinkCursor;
        /// <summary>
        /// Exposed as CurrentCost; like LinkCursor and StateCandidate it is copied by CreateCopy
        /// but never stored.
        /// </summary>
        internal double AccumulatedCost;
        internal TGIS_NetworkCandidate StateCandidate;

        /// <summary>
        /// Treats a null LinkIds, as left by doDestroy, as zero links.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetLinkCount() {
            int Result;
            Result = ( LinkIds!=null ) ? ( LinkIds.Length ) : ( 0 );
            return Result;
        }

        /// <summary>
        /// Resolves an id through OwnerNetwork, so OwnerNetwork must be set; an index outside
        /// LinkIds throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal TGIS_NetworkLink GetLink([In] int _index) {
            TGIS_NetworkLink Result;
            Result = OwnerNetwork.GetLink(LinkIds[_index]);
            return Result;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class NetworkNodeFactory : TGIS_NetworkObject.NetworkObjectClassInfo {
            public static TGIS_NetworkNode.NetworkNodeFactory Instance;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public NetworkNodeFactory() {
                FInstanceTypeHandle = typeof(TGIS_NetworkNode).TypeHandle;
                FClassParent = TGIS_NetworkObject.NetworkObjectClassInfo.SharedInstance;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static NetworkNodeFactory() {
                Instance = new NetworkNodeFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_NetworkNode).TypeHandle);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance() {
                object Result;
                Result = new TGIS_NetworkNode();
                return Result;
            }
        }

        /// <summary>
        /// Dropping LinkIds makes LinkCount report 0 afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void doDestroy() {
            LinkIds = null;
            base.doDestroy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_NetworkNode() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisNetwork).TypeHandle);
        }

        /// <summary>
        /// LinkIds starts empty rather than null, after ResetNode has run on the new node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_NetworkNode() {
            LorlaRel.NDK.Units.GisNetwork.ResetNode(this);
            LinkIds = new uint[0];
        }

        /// <summary>
        /// Copies the identity, position and traversal values into a new node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_NetworkNode CreateCopy() {
            TGIS_NetworkNode Result;
            Result = new TGIS_NetworkNode();
            Result.OwnerNetwork = OwnerNetwork;
            Result.ObjectIdValue = ObjectIdValue;
            // Shares the same array reference, so changing an element is seen by both nodes, while
            // LinkAdd on either one replaces its array through Array.Resize and separates them.
            Result.LinkIds = LinkIds;
            Result.Coordinates = Coordinates;
            Result.LinkCursor = LinkCursor;
            Result.AccumulatedCost = AccumulatedCost;
            Result.StateCandidate = StateCandidate;
            return Result;
        }

        /// <summary>
        /// Appends a link's id unless it is already listed. Example: [4,7] plus 7 stays [4,7], and
        /// [4,7] plus 9 becomes [4,7,9].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LinkAdd([In] TGIS_NetworkLink _link) {
            int last;
            int i;

            last = GetLinkCount()-1;
            i = 0;
            if (last >= i) { do {
                // A linear scan, so each add costs time proportional to the current link count.
                if (LinkIds[i]==_link.ObjectIdValue) return;
            } while (i++ != last); }
            Array.Resize(ref LinkIds,GetLinkCount()+1);
            LinkIds[LinkIds.Length-1] = _link.ObjectIdValue;
        }

        [System.ComponentModel.Browsable(false)]
        public TGIS_Point Pos {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                TGIS_Point Result;
                Result = this.Coordinates;
                return Result;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public uint CurrentLink {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                uint Result;
                Result = LinkCursor;
                return Result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                LinkCursor = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public double CurrentCost {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                double Result;
                Result = AccumulatedCost;
                return Result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                AccumulatedCost = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public TGIS_NetworkCandidate CurrentState {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                TGIS_NetworkCandidate Result;
                Result = StateCandidate;
                return Result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                StateCandidate = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int LinkCount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                int Result;
                Result = GetLinkCount();
                return Result;
            }
        }

        /// <summary>
        /// Indexer named Link, which returns the link object behind LinkIds[_index] through
        /// GetLink.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [IndexerName("Link")]
        public TGIS_NetworkLink this[[In] int _index] {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                TGIS_NetworkLink Result;
                Result = GetLink(_index);
                return Result;
            }
        }
    }
}
