namespace LorlaRel.NDK
{
using Borland.Vcl ;

using LorlaRel.NDK;

#region TGIS_NetworkLink

/// <summary>
///    Link in a network.
/// </summary>
/// <exception cref="EGIS_Exception">EGIS_Exception</exception>
public class TGIS_NetworkLink : TGIS_NetworkObject

{
	static TGIS_NetworkLink()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisNetwork).TypeHandle);
	}

	/// <summary>
	///    Return element's UID.
	/// </summary>
	public System.Int32 ShapeUid;

	/// <summary>
	///    Start node's ID.
	/// </summary>
	public System.UInt32 NodeA;

	/// <summary>
	///    End node's ID.
	/// </summary>
	public System.UInt32 NodeB;

	/// <summary>
	///    Nominal cost of passing the link.
	/// </summary>
	public System.Double Cost;

	/// <summary>
	///    Cost of passing the link in reverse direction.
	/// </summary>
	public System.Double ReverseCost;

	/// <summary>
	///    Link's type.
	/// </summary>
	public System.Byte LinkType;

	/// <summary>
	///    Layer where the shape is located;
	/// </summary>
	public TGIS_LayerVector Layer;

	#region Constructors

	public TGIS_NetworkLink() : base()
	{
	}

	#endregion Constructors

	#region .NET Framework class mapping

	[System.CLSCompliant(false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class NetworkLinkClassInfo: TGIS_NetworkObject.NetworkObjectClassInfo
	{
		static NetworkLinkClassInfo()
		{
			// The shared instance is created before the link class constructor runs, so it exists
			// before that static setup.
			SharedInstance2 = new TGIS_NetworkLink.NetworkLinkClassInfo();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_NetworkLink).TypeHandle);
		}
		public NetworkLinkClassInfo() : base()
		{
			FInstanceTypeHandle = typeof(TGIS_NetworkLink).TypeHandle;
			FClassParent = TGIS_NetworkObject.NetworkObjectClassInfo.SharedInstance;
		}
		public virtual System.Object CreateInstance()
		{
			System.Object _result_ = new TGIS_NetworkLink();
			return _result_;
		}
		public static TGIS_NetworkLink.NetworkLinkClassInfo SharedInstance2;
	} // NetworkLinkClassInfo

	#endregion .NET Framework class mapping
} // TGIS_NetworkLink

#endregion TGIS_NetworkLink

#region TGIS_NetworkObject

/// <summary>
///    Base class for all network objects.
/// </summary>
/// <exception cref="EGIS_Exception">EGIS_Exception</exception>
public class TGIS_NetworkObject : TGIS_BaseObject

{
	internal TGIS_Network OwnerNetwork;

	internal System.UInt32 ObjectIdValue;

/// <summary>
///    Network associated with this object.
/// </summary>
	[System.ComponentModel.Browsable(false)]
	public TGIS_Network Parent
	{
		get
		{
			TGIS_Network _result_;
			TGIS_Network network;
			network = OwnerNetwork;
			_result_ = network;
			return _result_;
		}
		set
		{
			OwnerNetwork = value;
		}
	}

/// <summary>
///    Object unique identifier.
/// </summary>
	[System.ComponentModel.Browsable(false)]
	public System.UInt32 ObjectId
	{
		get
		{
			System.UInt32 _result_;
			System.UInt32 id;
			id = ObjectIdValue;
			_result_ = id;
			return _result_;
		}
		set
		{
			ObjectIdValue = value;
		}
	}
	static TGIS_NetworkObject()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisNetwork).TypeHandle);
	}

	#region Constructors

	public TGIS_NetworkObject() : base()
	{
	}

	#endregion Constructors

	#region .NET Framework class mapping

	[System.CLSCompliant(false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class NetworkObjectClassInfo: TGIS_BaseObject.ObjectFactoryBase
	{
		static NetworkObjectClassInfo()
		{
			SharedInstance = new TGIS_NetworkObject.NetworkObjectClassInfo();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_NetworkObject).TypeHandle);
		}
		public NetworkObjectClassInfo() : base()
		{
			FInstanceTypeHandle = typeof(TGIS_NetworkObject).TypeHandle;
			FClassParent = TGIS_BaseObject.ObjectFactoryBase.chm;
		}
		public virtual System.Object CreateInstance()
		{
			System.Object _result_ = new TGIS_NetworkObject();
			return _result_;
		}
		public static TGIS_NetworkObject.NetworkObjectClassInfo SharedInstance;
	} // NetworkObjectClassInfo

	#endregion .NET Framework class mapping
} // TGIS_NetworkObject

#endregion TGIS_NetworkObject

#region TGIS_Network

/// <summary>
///    Network (Vector Layer) source.
/// </summary>
/// <remarks>
///    Reading .gmw file only if present.
/// </remarks>
/// <exception cref="EGIS_Exception">EGIS_Exception</exception>
public class TGIS_Network : TGIS_BaseObjectDisposable

{
	#region Events

	internal TGIS_NetworkLinkEvent LinkHandlers;

	/// <summary>
	///    Event raisen when shape is being added into network.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public event TGIS_NetworkLinkEvent OnLink
	{
		// Synchronized accessors keep concurrent subscribe and unsubscribe calls from losing
		// handlers.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining|System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			LinkHandlers = System.Delegate.Combine(LinkHandlers, value) as TGIS_NetworkLinkEvent;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining|System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			LinkHandlers = System.Delegate.Remove(LinkHandlers, value) as TGIS_NetworkLinkEvent;
		}
	}
	#endregion Events

	#region Properties

	internal System.String StoragePath;

	/// <summary>
	///    Last initialized ID od the link.
	/// </summary>
	protected internal System.UInt32 linksId;

	/// <summary>
	///    Last initialized ID od the node.
	/// </summary>
	protected internal System.UInt32 nodesId;

	/// <summary>
	///    List of nodes used for reusing objects.
	/// </summary>
	protected internal TGIS_NetworkObjectList lstNodes;

	/// <summary>
	///    List of nodes that are working now.
	/// </summary>
	protected internal TGIS_NetworkObjectList lstNodesWorking;

	/// <summary>
	///    List of links used for reusing objects.
	/// </summary>
	protected internal TGIS_NetworkObjectList lstLinks;

	/// <summary>
	///    Temporary links (used only in ReadLink())
	/// </summary>
	protected internal TGIS_NetworkLink tmpLink;

	/// <summary>
	///    Vector Layer.
	/// </summary>
	protected internal TGIS_LayerVector oLayer;

	/// <summary>
	///    Storage for NDK files.
	/// </summary>
	protected internal TGIS_NetworkFile oStorage;

	/// <summary>
	///    Rtree for searching nodes.
	/// </summary>
	protected internal TGIS_RTree oRtree;

	/// <summary>
	///    Destroy an instance.
	/// </summary>
	protected internal override void doDestroy()
	{
		object ox;
		ox = tmpLink;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref ox);
		tmpLink = ox as TGIS_NetworkLink;
		object ox0;
		ox0 = oRtree;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref ox0);
		oRtree = ox0 as TGIS_RTree;
		object ox1;
		ox1 = lstNodes;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref ox1);
		lstNodes = ox1 as TGIS_NetworkObjectList;
		object ox2;
		ox2 = lstNodesWorking;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref ox2);
		lstNodesWorking = ox2 as TGIS_NetworkObjectList;
		object ox3;
		ox3 = lstLinks;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref ox3);
		lstLinks = ox3 as TGIS_NetworkObjectList;
		object ox4;
		ox4 = oStorage;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref ox4);
		oStorage = ox4 as TGIS_NetworkFile;
		// Owned objects are freed before the base destroy; each is set back to null through the
		// ref copy.
		base.doDestroy();
	}

	#endregion Properties

	#region Constructors

	/// <summary>
	///    Create a Network object.
	/// </summary>
	/// <param name="_layer">
	///    associated layer
	/// </param>
	/// <param name="_forcedpath">
	///    full path to network definition file,
	///    if empty then path from a layer will be used
	/// </param>
	public TGIS_Network(TGIS_LayerVector _layer, System.String _forcedpath) : base()
	{
		oLayer = _layer;
		tmpLink = new TGIS_NetworkLink();
		tmpLink.OwnerNetwork = this;
		oRtree = new TGIS_RTree("");
		lstNodes = new TGIS_NetworkObjectList();
		lstNodesWorking = new TGIS_NetworkObjectList();
		lstLinks = new TGIS_NetworkObjectList();
		// An empty path falls back to the layer path, which must not be a server path.
		if (LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_forcedpath))
		{
			if (LorlaRel.NDK.Units.GisDefs.IsServerPath(oLayer.Path))
			{
				throw new System.Exception(Resources2.Messages.GetString(585068));
			}
			StoragePath = oLayer.Path;
		}
		else
		{
			StoragePath = _forcedpath;
		}
		oStorage = new TGIS_NetworkFile(StoragePath, false);
		// Storage that is not ready is freed, leaving oStorage null, so Ready reports false until
		// the network is saved or opened.
		if (!Ready)
		{
			object storageObj;
			storageObj = oStorage;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref storageObj);
			oStorage = storageObj as TGIS_NetworkFile;
		}
		linksId = 0;
		nodesId = 0;
	}

	#endregion Constructors

	/// <summary>
	///    Check if the network storage is assigned and ready.
	/// </summary>
	internal System.Boolean HasStorage()
	{
		System.Boolean Result;
		System.Int32 ready;
		// Ready needs storage that is both present and reports itself ready.
		ready = !((oStorage == null) || (!oStorage.Ready))?1:0;
		Result = ready != 0;
		return Result;
	}

/// <summary>
///    Serialize all the elements of a network;
/// </summary>
public void Serialize()
	{
		System.Int32 i0;
		System.Int32 last,
			i,
			stop;
		TGIS_NetworkLink link;
		TGIS_NetworkNode node;
		object fileObj;
		// The reading storage is freed before the files are written, so its spatial index,
		// committed when it is freed, cannot overwrite the one saved here.
		object storageObj;
		storageObj = oStorage;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref storageObj);
		oStorage = storageObj as TGIS_NetworkFile;
		// Writes go to a fresh file object opened for writing; the reading storage is reopened
		// only after this one has been freed.
		TGIS_NetworkFile file = new TGIS_NetworkFile(StoragePath, true);
		try
		{
			i0 = 0;
			last = lstLinks.Count - 1;
			i = i0;
			if (last >= i)
			{
				stop = last + 1;
				do
				{
					link = lstLinks[i] as TGIS_NetworkLink;
					file.SaveLink(link);
					i++;
				}
				while (i!=stop);
			}
			i0 = 0;
			last = lstNodes.Count - 1;
			i = i0;
			if (last >= i)
			{
				stop = last + 1;
				do
				{
					node = lstNodes[i] as TGIS_NetworkNode;
					file.SaveNode(node);
					i++;
				}
				while (i!=stop);
			}
			// Links are written before nodes, and Commit runs only when every save succeeded.
			file.Commit();
		}
		finally
		{
			fileObj = file;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref fileObj);
			file = fileObj as TGIS_NetworkFile;
		}
		// The build lists and the R-tree are emptied after saving, so later searches go through
		// the saved file.
		lstNodes.Clear();
		lstLinks.Clear();
		object rtreeObj;
		rtreeObj = oRtree;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref rtreeObj);
		oRtree = rtreeObj as TGIS_RTree;
		oRtree = new TGIS_RTree("");
		// The reading storage is reopened so the newly saved file can be read.
		oStorage = new TGIS_NetworkFile(StoragePath, false);
	}

/// <summary>
///    Open a network for reading.
/// </summary>
public void Open()
	{
		object iV;
		iV = oStorage;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref iV);
		oStorage = iV as TGIS_NetworkFile;
		oStorage = new TGIS_NetworkFile(StoragePath, false);
		if (!oStorage.Ready)
		{
			throw new EGIS_Exception(Resources2.Messages.GetString(585114), "", 0);
		}
		// After opening, new node and link ids start at 0x08000000, not at 0, so ids handed out
		// later never equal small ids already written to the file.
		nodesId = 0x08000000;
		linksId = 0x08000000;
	}

/// <summary>
///    Delete network file.
/// </summary>
public void Delete()
	{
		object iV;
		iV = oStorage;
		LorlaRel.NDK.Units.GisDefs.FreeObject(ref iV);
		oStorage = iV as TGIS_NetworkFile;
		oStorage = new TGIS_NetworkFile(StoragePath, false);
		// The freshly created storage is never null here, so Delete always runs, followed by
		// Clean.
		if (!(oStorage == null))
		{
			oStorage.Delete();
		}
		Clean();
	}

/// <summary>
///    Clean working memory.
/// </summary>
public void Clean()
	{
		System.Int32 i0;
		System.Int32 last,
			i;
		// The working cache is dropped and build nodes are reset; no node is removed from
		// lstNodes.
		lstNodesWorking.Clear();
		i0 = 0;
		last = lstNodes.Count - 1;
		i = i0;
		if (last >= i)
		{
			do
			{
				LorlaRel.NDK.Units.GisNetwork.ResetNode(lstNodes[i] as TGIS_NetworkNode);
				i++;
			}
			while (i!=(last + 1));
		}
	}

/// <summary>
///    Find nearest node under point.
/// </summary>
/// <param name="_ptg">
///    point on map
/// </param>
/// <param name="_prec">
///    precision in meters
/// </param>
/// <returns>
///    node or null if not found
/// </returns>
public TGIS_NetworkNode FindNode(TGIS_Point _ptg, System.Double _prec)
	{
		TGIS_NetworkNode Result;
		System.Int32 nodeId;
		System.Double dist;
		System.Boolean found = false;
		TGIS_NetworkNode node;
		System.Double minDist;
		System.Int32 bestId;
		minDist = 1.7e+308;
		bestId = -1;
		// Search box spans _prec on each side of the point. Example: point (10,20) and _prec 1
		// give the box (9,19)-(11,21).
		nodeId = oRtree.FindFirst(0, LorlaRel.NDK.Units.GisDefs.GisExtent(_ptg.X - _prec, _ptg.Y - _prec, _ptg.X + _prec, _ptg.Y + _prec));
		if (nodeId >= 0)
		{
			do
			{
				node = GetNode((System.UInt32)nodeId);
				// The box is square, so candidates in its corners can lie farther than _prec; the
				// nearest one is kept regardless.
				dist = LorlaRel.NDK.Units.GisDefs.GisPoint2Point(node.Coordinates, _ptg);
				if (dist < minDist)
				{
					minDist = dist;
					found = true;
					bestId = nodeId;
				}
				nodeId = oRtree.FindNext(0);
			}
			while (nodeId>=0);
		}
		Result = null;
		if (found)
		{
			Result = GetNode((System.UInt32)bestId);
		}
		else if (!(oStorage == null))
		{
			bestId = oStorage.FindNode(_ptg, _prec);
			if (bestId >= 0)
			{
				Result = GetNode((System.UInt32)bestId);
			}
		}
		return Result;
	}

/// <summary>
///    Get node with a specific ID.
/// </summary>
/// <param name="_id">
///    ID of the node
/// </param>
/// <returns>
///    network node
/// </returns>
public TGIS_NetworkNode GetNode(System.UInt32 _id)
	{
		TGIS_NetworkNode Result;
		// Lookup order is the working list, then the build list, then storage. A node read from
		// storage is cached in the working list until Clean.
		TGIS_NetworkNode node = lstNodesWorking.Get(_id) as TGIS_NetworkNode;
		if (node == null)
		{
			node = lstNodes.Get(_id) as TGIS_NetworkNode;
			if (node == null)
			{
				Result = new TGIS_NetworkNode();
				Result.ObjectIdValue = _id;
				Result.OwnerNetwork = this;
				// Storage is reopened on demand when the constructor dropped it because it was not
				// ready.
				if (oStorage == null)
				{
					oStorage = new TGIS_NetworkFile(StoragePath, false);
				}
				Result.ObjectIdValue = _id;
				oStorage.ReadNode(Result);
				lstNodesWorking.Add(Result);
				node = Result;
			}
		}
		return node;
	}

/// <summary>
///    Get link with a specific ID.
/// </summary>
/// <param name="_id">
///    ID of the link
/// </param>
/// <returns>
///    network link
/// </returns>
public TGIS_NetworkLink GetLink(System.UInt32 _id)
	{
		TGIS_NetworkLink Result;
		Result = lstLinks.Get(_id) as TGIS_NetworkLink;
		if (Result == null)
		{
			if (oStorage == null)
			{
				oStorage = new TGIS_NetworkFile(StoragePath, false);
			}
			// One shared link object is reused for every link read from storage, so each call
			// overwrites what the previous call returned; callers must copy the values they keep.
			tmpLink.ObjectIdValue = _id;
			oStorage.ReadLink(tmpLink);
			Result = tmpLink;
		}
		return Result;
	}

/// <summary>
///    Get shape with raw field's value.
/// </summary>
/// <param name="_id">
///    link (shape) ID.
/// </param>
/// <returns>
///    null if fails
/// </returns>
public TGIS_ShapeArc GetShape(System.UInt32 _id)
	{
		TGIS_ShapeArc Result;
		TGIS_NetworkLink link = GetLink(_id);
		// A link loaded from storage may have no Layer set, and a failed lookup leaves the result
		// null because of the cast.
		Result = link.Layer.GetShape(link.ShapeUid) as TGIS_ShapeArc;
		return Result;
	}

/// <summary>
///    Add a shape into a network.
/// </summary>
/// <param name="_shp">
///    shape to add
/// </param>
/// <param name="_field">
///    field with a cost (sections only);
/// </param>
public void AddShape(TGIS_ShapeArc _shp, System.String _field)
	{
		System.Double cost;
		TGIS_NetworkNode node;
		// Zero-length shapes are skipped and consume no link id.
		if (_shp.Length() != 0f)
		{
			TGIS_NetworkLink link = new TGIS_NetworkLink();
			link.ObjectIdValue = linksId;
			linksId = linksId + 1;
			lstLinks.Add(link);
			link.OwnerNetwork = this;
			// Projection is locked only while the end points are read, so both ends use the same
			// coordinates.
			_shp.Lock(TGIS_Lock.gisLockProjection);
			TGIS_Point ptFirst = _shp.GetPoint(0, 0);
			// The last point of the last part; for a multi-part arc the link joins the first point
			// of part 0 to this point, ignoring gaps between parts.
			TGIS_Point ptLast = _shp.GetPoint(_shp.GetNumParts() - 1, _shp.GetPartSize(_shp.GetNumParts() - 1) - 1);
			_shp.Unlock();
			node = AddNode(ptFirst);
			link.NodeA = node.ObjectIdValue;
			node.LinkAdd(link);
			node = AddNode(ptLast);
			link.NodeB = node.ObjectIdValue;
			node.LinkAdd(link);
			if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_field))
			{
				cost = LorlaRel.NDK.Units.GisDefs.VarToDouble(_shp.GetField(_field));
			}
			else
			{
				// With no cost field the cost is 0, and the reverse cost always equals the forward
				// cost here; OnLink handlers may change them afterwards.
				cost = 0;
			}
			link.ShapeUid = _shp.Uid;
			link.Layer = _shp.Layer;
			link.Cost = cost;
			link.ReverseCost = link.Cost;
			link.LinkType = 0;
			if (LinkHandlers != null)
			{
				// Handlers run after the link is fully filled and attached to both nodes, so they
				// see final ids, cost and layer.
				LinkHandlers(this, new TGIS_NetworkLinkEventArgs(_shp, link));
			}
		}
	}

/// <summary>
///    Add a node.
/// </summary>
/// <param name="_ptg">
///    coordinates of a node
/// </param>
/// <returns>
///    node
/// </returns>
public TGIS_NetworkNode AddNode(TGIS_Point _ptg)
	{
		TGIS_NetworkNode Result;
		// Zero precision means only a node at exactly the same point is reused, so line ends that
		// almost touch become separate nodes.
		TGIS_NetworkNode node = FindNode(_ptg, 0);
		if (!(node == null))
		{
			// With ready storage the found node may belong to the saved network; a copy is placed
			// in the build list so links added now are saved with it on the next Serialize.
			if (Ready)
			{
				System.Int32 pos = 0;
				if (lstNodes.FindItem(node.ObjectIdValue, ref pos))
				{
					Result = lstNodes[pos] as TGIS_NetworkNode;
				}
				else
				{
					Result = node.CreateCopy();
					lstNodes.Add(Result);
				}
			}
			else
			{
				Result = (node);
			}
		}
		else
		{
			node = new TGIS_NetworkNode();
			node.ObjectIdValue = nodesId;
			nodesId = nodesId + 1;
			node.OwnerNetwork = this;
			node.Coordinates = _ptg;
			lstNodes.Add(node);
			// Each new node is indexed as a point extent so FindNode can locate it by the search
			// box.
			oRtree.Insert(LorlaRel.NDK.Units.GisDefs.GisExtent(node.Coordinates.X, node.Coordinates.Y, node.Coordinates.X, node.Coordinates.Y), (System.Int32)node.ObjectIdValue);
			Result = node;
		}
		return Result;
	}

	/// <summary>
	///    Check if network is ready for reading and writing.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public System.Boolean Ready
	{
		get
		{
			return HasStorage();
		}
	}
	static TGIS_Network()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisNetwork).TypeHandle);
	}

	#region .NET Framework class mapping

	[System.Runtime.InteropServices.ComVisible(false)]
	[System.CLSCompliant(false)]
	public class NetworkClassInfo: TGIS_BaseObjectDisposable.BaseClassInfo
	{
		static NetworkClassInfo()
		{
			SharedInstance = new TGIS_Network.NetworkClassInfo();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_Network).TypeHandle);
		}
		public NetworkClassInfo() : base()
		{
			FInstanceTypeHandle = typeof(TGIS_Network).TypeHandle;
			FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
		}
		public virtual System.Object CreateInstance(TGIS_LayerVector _layer, System.String _forcedpath)
		{
			System.Object _result_ = new TGIS_Network(_layer, _forcedpath);
			return _result_;
		}
		public static TGIS_Network.NetworkClassInfo SharedInstance;
	} // NetworkClassInfo

	#endregion .NET Framework class mapping
} // TGIS_Network

#endregion TGIS_Network

#region TGIS_NetworkObjectList

/// <summary>
///    List for network objects.
/// </summary>
/// <exception cref="T:LorlaRel.NDK.EGIS_Exception">LorlaRel.NDK.EGIS_Exception</exception>
public class TGIS_NetworkObjectList : TObjectList

{
	static TGIS_NetworkObjectList()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisNetwork).TypeHandle);
	}

	#region Constructors

	public TGIS_NetworkObjectList() : base()
	{
	}

	#endregion Constructors

	#region Public Methods

	/// <summary>
	///    Add a network object into the list; List is kept sorted.
	/// </summary>
	/// <param name="_obj">
	///    object to add.
	/// </param>
	public void Add(TGIS_NetworkObject _obj)
	{
		System.Int32 pos = 0;
		// Duplicate ids are silently ignored, so adding an object whose id is already present
		// leaves the existing one in place.
		if (!FindItem(_obj.ObjectIdValue, ref pos))
		{
			Insert(pos, _obj);
		}
	}

/// <summary>
///    Find object with given ID.
/// </summary>
/// <param name="_id">
///    ID of the object
/// </param>
/// <param name="_ipos">
///    position on the list
/// </param>
/// <returns>
///    true if item was found, false if not
/// </returns>
public System.Boolean FindItem(System.UInt32 _id, ref System.Int32 _ipos)
	{
		System.Boolean Result;
		System.Int32 low,
			high;
		System.UInt32 itemId;
		Result = false;
		// An empty list returns false with _ipos 0, so the first Add inserts at the front.
		_ipos = 0;
		low = 0;
		high = Count - 1;
		if (low<=high)
		{
			do
			{
				// Binary search over ids kept in ascending order; the list must stay sorted by
				// ObjectIdValue or lookups miss items.
				_ipos = (high + low)/2;
				itemId = ((this[_ipos]) as TGIS_NetworkObject).ObjectIdValue;
				if (itemId < _id)
				{
					low = _ipos + 1;
					// On a miss, _ipos ends as the insertion point. Example: ids 2,5,9 and _id 6
					// leave _ipos at 2, so 6 goes before 9.
					_ipos = low;
				}
				else if (itemId > _id)
				{
					high = _ipos - 1;
				}
				else
				{
					Result = true;
					break;
				}
			}
			while (low<=high);
		}
		return Result;
	}

/// <summary>
///    Get item.
/// </summary>
/// <param name="_id">
///    id of an item.
/// </param>
/// <returns>
///    TGIS_NetworkObject
/// </returns>
public TGIS_NetworkObject Get(System.UInt32 _id)
	{
		TGIS_NetworkObject Result;
		System.Int32 pos = 0;
		if (FindItem(_id, ref pos))
		{
			Result = this[pos] as TGIS_NetworkObject;
		}
		else
		{
			Result = null;
		}
		return Result;
	}

	#endregion Public Methods

	#region .NET Framework class mapping

	[System.CLSCompliant(false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class NetworkObjectListClassInfo: TObjectList.ku
	{
		static NetworkObjectListClassInfo()
		{
			SharedInstance = new TGIS_NetworkObjectList.NetworkObjectListClassInfo();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_NetworkObjectList).TypeHandle);
		}
		public NetworkObjectListClassInfo() : base()
		{
			FInstanceTypeHandle = typeof(TGIS_NetworkObjectList).TypeHandle;
			FClassParent = TObjectList.ku.ccd;
		}
		public virtual System.Object CreateInstance()
		{
			System.Object _result_ = new TGIS_NetworkObjectList();
			return _result_;
		}
		public static TGIS_NetworkObjectList.NetworkObjectListClassInfo SharedInstance;
	} // NetworkObjectListClassInfo

	#endregion .NET Framework class mapping
} // TGIS_NetworkObjectList

#endregion TGIS_NetworkObjectList
} // namespace LorlaRel.NDK
