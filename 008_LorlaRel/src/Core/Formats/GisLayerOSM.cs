// The OpenStreetMap layer (missing from the present files; its SAX handler is
// OsmImport/OsmSaxHandler.cs): the parse state the handler keeps on the layer, the store of node
// coordinates that ways refer to, and opening the file.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using LorlaRel.NDK.Units;

    public partial class TGIS_LayerOSM : TGIS_LayerVector
    {
        /// <summary>
        ///   Coordinates of the nodes read so far, by node id.
        /// </summary>
        internal class NodeStore
        {
            private readonly Dictionary<long, byte[]> FItems = new Dictionary<long, byte[]>();

            public void AddFeature(long _id, byte[] _data)
            {
                FItems[_id] = (byte[])_data.Clone();
            }

            public bool GetFeature(long _id, ref byte[] _data)
            {
                byte[] data;
                if (!FItems.TryGetValue(_id, out data))
                    return false;
                Buffer.BlockCopy(data, 0, _data, 0, data.Length);
                return true;
            }
        }

        internal bool busyAborted;
        internal bool insideFeature;
        internal string[][] pendingTags;
        internal TGIS_Point currentPoint;
        internal byte[] nodeBuffer = new byte[16];
        internal NodeStore nodeStore = new NodeStore();
        internal long currentId;
        internal long referencedNodeId;
        internal TGIS_Shape currentShape;
        internal string tagKey;
        internal string tagValue;
        internal long processedElements;
        internal long totalElements;

        /// <summary>
        ///   Whether nodes that carry tags become point shapes of their own.
        /// </summary>
        public bool AdditionalNodes { get; set; } = true;

        /// <summary>
        ///   Reads the file at Path.
        /// </summary>
        public void Open()
        {
            TGIS_XML xml = new TGIS_XML(new OsmImport.OsmSaxHandler(this));
            try
            {
                xml.SAX.parseURL(Path);
            }
            finally
            {
                xml.Dispose();
            }
        }

        /// <summary>
        ///   Starts the line of a way; its nodes are added to it as they are read.
        /// </summary>
        internal void BeginWay(long _id)
        {
            currentShape = CreateShape(TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionType2D);
            currentShape.Lock(TGIS_Lock.gisLockProjection);
            currentShape.AddPart();
        }

        internal void BeginNode(long _id)
        {
            currentShape = CreateShape(TGIS_ShapeType.gisShapeTypePoint, TGIS_DimensionType.gisDimensionType2D);
            currentShape.Lock(TGIS_Lock.gisLockProjection);
            currentShape.AddPart();
        }

        /// <summary>
        ///   Keeps a tag of the element being read until its end; with _replace a tag of the same
        ///   key kept before is replaced.
        /// </summary>
        internal void StoreTag(string _key, string _value, bool _replace)
        {
            int count = pendingTags != null ? pendingTags.Length : 0;
            if (_replace)
                for (int i = 0; i < count; i++)
                    if (pendingTags[i][0] == _key)
                    {
                        pendingTags[i][1] = _value;
                        return;
                    }
            Array.Resize(ref pendingTags, count + 1);
            pendingTags[count] = new[] { _key, _value };
        }

        internal void ApplyTag(string _key, string _value, TGIS_Shape _shape)
        {
            _shape.SetField(_key, _value);
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the OpenStreetMap layer (its initialization has nothing left to do).
    /// </summary>
    public sealed class GisLayerOSM
    {
        static GisLayerOSM()
        {
        }
    }
}
