// The library's spatial index (missing from the present files): items are extents with a uid;
// a search walks the items whose extents meet the searched one. An index with a path keeps its
// items in that file once committed.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using LorlaRel.NDK.Units;

    public class TGIS_RTree : TGIS_BaseObjectDisposable
    {
        private readonly string FPath;
        private readonly List<TGIS_RTreeItem> FItems = new List<TGIS_RTreeItem>();
        private readonly Dictionary<int, KeyValuePair<TGIS_Extent, int>> FCursors = new Dictionary<int, KeyValuePair<TGIS_Extent, int>>();
        private bool FCommited;

        /// <summary>
        ///   Creates the index; an empty path keeps it in memory, otherwise a committed file at the
        ///   path is read.
        /// </summary>
        public TGIS_RTree(string _path)
        {
            FPath = _path;
            if (GisDefs.IsStringEmpty(FPath) || !File.Exists(FPath))
                return;
            byte[] data = File.ReadAllBytes(FPath);
            int size = TGIS_RTreeItem.SizeOf();
            for (int pos = 0; pos + size <= data.Length; pos += size)
            {
                byte[] rec = new byte[size];
                Array.Copy(data, pos, rec, 0, size);
                TGIS_RTreeItem item = new TGIS_RTreeItem();
                item.BytesToStructure(rec);
                FItems.Add(item);
            }
            FCommited = true;
        }

        public bool IsEmpty
        {
            get { return FItems.Count == 0; }
        }

        public bool IsCommited
        {
            get { return FCommited; }
        }

        public void Insert(TGIS_Extent _extent, int _uid)
        {
            TGIS_RTreeItem item = new TGIS_RTreeItem();
            item.Extent = _extent;
            item.Uid = _uid;
            FItems.Add(item);
            FCommited = false;
        }

        /// <summary>
        ///   Starts a search on the cursor; returns the uid of the first item meeting the extent,
        ///   or -1.
        /// </summary>
        public int FindFirst(int _cursor, TGIS_Extent _extent)
        {
            FCursors[_cursor] = new KeyValuePair<TGIS_Extent, int>(_extent, 0);
            return FindNext(_cursor);
        }

        /// <summary>
        ///   Next uid of the cursor's search, or -1 when there is none.
        /// </summary>
        public int FindNext(int _cursor)
        {
            KeyValuePair<TGIS_Extent, int> state;
            if (!FCursors.TryGetValue(_cursor, out state))
                return -1;
            TGIS_Extent ext = state.Key;
            for (int i = state.Value; i < FItems.Count; i++)
            {
                TGIS_Extent e = FItems[i].Extent;
                if (e.XMin <= ext.XMax && e.XMax >= ext.XMin && e.YMin <= ext.YMax && e.YMax >= ext.YMin)
                {
                    FCursors[_cursor] = new KeyValuePair<TGIS_Extent, int>(ext, i + 1);
                    return FItems[i].Uid;
                }
            }
            FCursors[_cursor] = new KeyValuePair<TGIS_Extent, int>(ext, FItems.Count);
            return -1;
        }

        /// <summary>
        ///   Writes the items to the index file (nothing for an index in memory).
        /// </summary>
        public void Commit(bool _force)
        {
            if (GisDefs.IsStringEmpty(FPath) || (FCommited && !_force))
                return;
            using (FileStream fs = new FileStream(FPath, FileMode.Create))
            {
                foreach (TGIS_RTreeItem item in FItems)
                {
                    byte[] rec = item.StructureToBytes();
                    fs.Write(rec, 0, rec.Length);
                }
            }
            FCommited = true;
        }
    }
}
