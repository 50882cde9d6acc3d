/*
 * Turns an HTTP map service's capabilities XML into a LayerNode tree and several string lists,
 * then builds and fetches map and feature-query requests from that state. ParseRequest takes a
 * connection URL, moves known parameters into fields, keeps the rest as QueryString, and fetches
 * the capabilities into XmlDocument. LoadCapabilities parses that document, or a supplied stream,
 * into service text, size limits, format lists, URL lists and the layer tree through the recursive
 * ParseLayer. ResetParameters fills the same lists from the request alone. GetMapStream and
 * GetFeatureStream format requests from this shared state and fetch them through FetchHttp, which
 * reports progress to the viewer.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using WmsLayerNodes;
using WmsBoundingBoxes;
using WmsLegends;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using TextPair;

namespace WmsLayer
{
    internal partial class WmsFile : TGIS_BaseObjectDisposable
    {
        /// <summary>
        /// Created in the constructor and set to null in doDestroy. ParseRequest loads the fetched
        /// capabilities into it, and LoadCapabilities reads it back, so a null stream there parses
        /// whatever ParseRequest loaded.
        /// </summary>
        internal IXMLDocument XmlDocument;

        /// <summary>
        /// Last request sent by GetMapStream. A request identical to this one is not fetched again,
        /// and GetMapStream returns null instead.
        /// </summary>
        internal string LastRequestUrl;

        internal string ServiceTitle;

        internal string ServiceAbstract;

        internal string ServiceKeywords;

        internal string ServiceFees;

        /// <summary>
        /// Width limit read by LoadCapabilities: 1999 when the value is absent, otherwise capped at
        /// 4096. It stays 0 until LoadCapabilities or ResetParameters runs.
        /// </summary>
        internal int MaxWidthLimit;

        internal int MaxHeightLimit;

        /// <summary>
        /// Created by LoadCapabilities or ResetParameters, not by the constructor, so it is null
        /// until one of them runs.
        /// </summary>
        internal TStringList GetMapFormats;

        internal TStringList InfoFormats;

        /// <summary>
        /// Service address shared by several methods. LoadCapabilities reads it from a root
        /// attribute, ResetParameters sets it from ForcedUrl, and GetMapStream and GetFeatureStream
        /// set it from ForcedUrl or their resource argument.
        /// </summary>
        internal string OnlineResource;

        /// <summary>
        /// ParseRequest stores the full URL here, strips parameters out of it, and finally keeps
        /// only its path.
        /// </summary>
        internal string RequestUrl;

        internal string ServiceIdentifier;

        internal TGIS_Viewer Viewer;

        internal object EventSender;

        /// <summary>
        /// Value of one parameter extracted by ParseRequest. When it is non-empty it takes
        /// precedence over the resource arguments in the request builders.
        /// </summary>
        internal string ForcedUrl;

        internal string FormatOverride;

        /// <summary>
        /// Parameters left in the request URL after ParseRequest removed the known ones. They are
        /// passed on into every request that is built later.
        /// </summary>
        internal string QueryString;

        internal string BoundsText;

        /// <summary>
        /// Four numbers parsed from BoundsText, or GisNoWorld when the text is empty, short or
        /// unparsable.
        /// </summary>
        internal TGIS_Extent Bounds;

        internal string Version2;

        /// <summary>
        /// Names split on commas from one request parameter. ResetParameters copies them into
        /// LayerTitles and LayerDisplayNames.
        /// </summary>
        internal TStringList RequestedLayers;

        internal string CrsText;

        internal string LastFetchUrl;

        /// <summary>
        /// Set in the constructor from a looked-up string. It is replaced when a looked-up
        /// substring appears in OnlineResource, and it is passed into every map and feature
        /// request.
        /// </summary>
        internal string ProtocolVersion;

        internal string MapTemplate;

        internal string FeatureTemplate;

        /// <summary>
        /// Set by ParseLayer for each layer element that has no parent. If the document lists
        /// several top-level layers, the last one parsed remains here.
        /// </summary>
        internal LayerNode RootLayer;

        internal TStringList StyleNames;

        /// <summary>
        /// Holds one entry per named layer, in depth-first order, with the layer's boxed Depth as
        /// its object. It stays index-aligned with LayerDisplayNames because ParseLayer adds to
        /// both together.
        /// </summary>
        internal TStringList LayerTitles;

        /// <summary>
        /// Collects every CRS token from every layer, not layer names. The constructor sets
        /// Duplicates to dupIgnore on it.
        /// </summary>
        internal TStringList UniqueLayerNames;

        internal TStringList LayerDisplayNames;

        /// <summary>
        /// Name=value pairs filled by ParseUrlValues. GetMapStream reads one key from it, so this
        /// list must exist before any map request is made.
        /// </summary>
        internal TStringList LegendUrls;

        internal TStringList FeatureInfoUrls;

        /// <summary>
        /// Optional callback used by ProduceTemplate. It is invoked with EventSender as sender
        /// while ParseRequest expands MapTemplate and FeatureTemplate.
        /// </summary>
        internal TGIS_TemplateProducerEvent TemplateProducer;

        /// <summary>
        /// Returns the text of the first child with the given name. It returns null when node
        /// itself is null and "" when the child is missing, and callers test the result with
        /// IsStringEmpty so that both cases count as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string GetChildText([In] IXMLNode node, [In] string name)
        {
            string result = null;
            if (node != null)
            {
                IXMLNode child = node.ChildNodes.FindNode(name);
                if (child != null)
                {
                    result = child.Text;
                }
                else
                {
                    result = "";
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the attribute's text wrapped as an OLE variant. When node is null or the
        /// attribute is absent it returns Unassigned, and callers turn that into a string or
        /// boolean through VarToString or VarToBoolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: OleVariant]
        internal object GetAttributeValue([In] IXMLNode node, [In] string name)
        {
            object result = OleVariantHelper.op_Implicit(Variants.Unassigned());
            if (node != null)
            {
                IXMLNode attribute = node.AttributeNodes.FindNode(name);
                if (attribute != null)
                {
                    result = OleVariantHelper.op_Implicit(attribute.Text);
                }
            }
            return result;
        }

        /// <summary>
        /// Records the URL before fetching, so FetchUrl reports it even if the fetch fails. The
        /// stream is passed by ref, so GisFetchHttp may replace it, and ParseRequest checks it for
        /// null afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FetchHttp([In] string url, [In] string mapTemplate, [In] string featureTemplate, ref TStream stream)
        {
            LastFetchUrl = url;
            GisDefs.GisFetchHttp(url, mapTemplate, featureTemplate, OnBusy, ref stream);
        }

        /// <summary>
        /// Busy callback handed to GisFetchHttp. With a viewer, the result of HourglassShake
        /// decides whether the fetch is aborted. Without a viewer, e.Abort is left as it arrived.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OnBusy([In] object sender, [In] TGIS_BusyEventArgs e)
        {
            if (Viewer != null)
            {
                e.Abort = Viewer.HourglassShake();
            }
        }

        /// <summary>
        /// Builds one LayerNode from a layer element, adds it to the tree, records its name lists
        /// and CRS tokens, and then recurses into nested layer elements. The result is a
        /// depth-first, pre-order walk, so parent entries come before child entries in LayerTitles
        /// and LayerDisplayNames.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void ParseLayer([In] IXMLNode node, [In] LayerNode parent)
        {
            LayerNode layer = new LayerNode();
            // A null parent marks a top-level layer, which becomes RootLayer. Any other layer is
            // appended to its parent's ChildLayers.
            if (parent == null)
            {
                RootLayer = layer;
            }
            else
            {
                parent.ChildLayers.Add(layer);
            }
            layer.ParentLayer = parent;
            // Depth counts levels from the top: a top-level layer is 0, its children are 1, and so
            // on. The depth is stored as the object for each entry in LayerTitles.
            if (parent == null)
            {
                layer.Depth = 0;
            }
            else
            {
                layer.Depth = parent.Depth + 1;
            }
            layer.vQZKoWhxM = false;
            layer.Enabled = GisDefs.VarToBoolean(OleVariantHelper.op_Implicit(GetAttributeValue(node, StringTable.StringLookup.GetString(524038))));
            layer.Title = GetChildText(node, StringTable.StringLookup.GetString(524060));
            layer.Name = GetChildText(node, StringTable.StringLookup.GetString(524074));
            // Extent source one: an element whose four attributes give the coordinates. Only the
            // four fields are assigned, so the rest of Extent keeps the LayerNode's initial value.
            IXMLNode boxNode = node.ChildNodes.FindNode(StringTable.StringLookup.GetString(524086));
            if (boxNode != null)
            {
                layer.Extent.XMin = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(boxNode, StringTable.StringLookup.GetString(524124)))));
                layer.Extent.XMax = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(boxNode, StringTable.StringLookup.GetString(524136)))));
                layer.Extent.YMin = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(boxNode, StringTable.StringLookup.GetString(524148)))));
                layer.Extent.YMax = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(boxNode, StringTable.StringLookup.GetString(524160)))));
            }
            else
            {
                // Extent source two: reset to GisNoWorld first, then read four child texts from an
                // alternate element. If neither element exists, the extent stays GisNoWorld, which
                // GisMaxExtent unions later treat as empty.
                layer.Extent = GisDefs.GisNoWorld();
                boxNode = node.ChildNodes.FindNode(StringTable.StringLookup.GetString(524172));
                if (boxNode != null)
                {
                    layer.Extent.XMin = GisDefs.DotStrToFloat(GetChildText(boxNode, StringTable.StringLookup.GetString(524224)));
                    layer.Extent.XMax = GisDefs.DotStrToFloat(GetChildText(boxNode, StringTable.StringLookup.GetString(524264)));
                    layer.Extent.YMin = GisDefs.DotStrToFloat(GetChildText(boxNode, StringTable.StringLookup.GetString(524304)));
                    layer.Extent.YMax = GisDefs.DotStrToFloat(GetChildText(boxNode, StringTable.StringLookup.GetString(524344)));
                }
                else
                {
                    layer.Extent = GisDefs.GisNoWorld();
                }
            }
            IXMLNodeList childNodes = node.ChildNodes;
            if (childNodes != null)
            {
                // Single pass over the children that collects per-CRS bounding boxes and CRS
                // lists. Other child kinds are ignored here.
                for (int index = 0; index < childNodes.Count; index++)
                {
                    IXMLNode child = childNodes[OleVariantHelper.op_Implicit(index)];
                    if (Borland.Delphi.Units.System.gxs(child.NodeName, StringTable.StringLookup.GetString(524384)) == 0)
                    {
                        LayerInfo box = new LayerInfo();
                        box.Extent.XMin = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(child, StringTable.StringLookup.GetString(524410)))));
                        box.Extent.XMax = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(child, StringTable.StringLookup.GetString(524422)))));
                        box.Extent.YMin = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(child, StringTable.StringLookup.GetString(524434)))));
                        box.Extent.YMax = GisDefs.DotStrToFloat(GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(child, StringTable.StringLookup.GetString(524446)))));
                        box.Crs = GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(child, StringTable.StringLookup.GetString(524458))));
                        // The CRS comes from one attribute, or from a second attribute when the
                        // first is empty. One exact CRS value is then replaced by another
                        // looked-up string before the box is stored.
                        if (GisDefs.IsStringEmpty(box.Crs))
                        {
                            box.Crs = GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(child, StringTable.StringLookup.GetString(524468))));
                        }
                        if (Borland.Delphi.Units.System.gxs(box.Crs, StringTable.StringLookup.GetString(524478)) == 0)
                        {
                            box.Crs = StringTable.StringLookup.GetString(524510);
                        }
                        // A box whose extent tests as no-world is freed rather than kept, so
                        // layer.BoundingBoxes holds only usable extents, which GetLayerExtent
                        // relies on.
                        if (GisDefs.GisIsNoWorld(box.Extent))
                        {
                            object boxObject = box;
                            GisDefs.FreeObject(ref boxObject);
                        }
                        else
                        {
                            layer.BoundingBoxes.Add(box);
                        }
                    }
                    else if (Borland.Delphi.Units.System.gxs(child.NodeName, StringTable.StringLookup.GetString(524532)) == 0 || Borland.Delphi.Units.System.gxs(child.NodeName, StringTable.StringLookup.GetString(524542)) == 0)
                    {
                        TGIS_Tokenizer tokenizer = new TGIS_Tokenizer();
                        try
                        {
                            tokenizer.Execute(child.Text, new char[] { ',', ' ', ';' });
                            for (int tokenIndex = 0; tokenIndex < tokenizer.Result.Count; tokenIndex++)
                            {
                                string token = tokenizer.Result.get_Strings(tokenIndex);
                                // One specific token value is rewritten to a looked-up replacement
                                // before it is stored.
                                if (Borland.Delphi.Units.System.gxs(token, StringTable.StringLookup.GetString(524552)) == 0)
                                {
                                    token = StringTable.StringLookup.GetString(524584);
                                }
                                layer.CrsNames.Add(token);
                                // Each token also goes into the shared UniqueLayerNames list
                                // across all layers.
                                UniqueLayerNames.Add(token);
                            }
                        }
                        finally
                        {
                            // Frees the tokenizer in finally, so a failing Execute does not leak
                            // it.
                            object tokenizerObject = tokenizer;
                            GisDefs.FreeObject(ref tokenizerObject);
                        }
                    }
                }
            }
            // The legend URL comes from a chain of child lookups by name, and GetChildText yields
            // null if the final node is null.
            layer.Legend.Url = GetChildText(node.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524606))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524620))], StringTable.StringLookup.GetString(524642));
            // The same chain is used to reach the legend format node. Format is only set when that
            // node exists.
            boxNode = node.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524658))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524672))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524694))];
            if (boxNode != null)
            {
                layer.Legend.Format = GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(boxNode, StringTable.StringLookup.GetString(524726))));
            }
            // Only named layers are listed. LayerDisplayNames gets the title, or the name when the
            // title is empty, and this keeps both lists the same length.
            if (!GisDefs.IsStringEmpty(layer.Name))
            {
                LayerTitles.AddObject(layer.Name, RuntimeHelpers.GetObjectValue(layer.Depth));
                if (!GisDefs.IsStringEmpty(layer.Title))
                {
                    LayerDisplayNames.Add(layer.Title);
                }
                else
                {
                    LayerDisplayNames.Add(layer.Name);
                }
            }
            // Recursion runs after this layer is fully recorded. Each nested layer element becomes
            // a child with Depth + 1.
            childNodes = node.ChildNodes;
            for (int index = 0; index < childNodes.Count; index++)
            {
                if (Borland.Delphi.Units.System.gxs(childNodes[OleVariantHelper.op_Implicit(index)].NodeName, StringTable.StringLookup.GetString(524750)) == 0)
                {
                    ParseLayer(childNodes[OleVariantHelper.op_Implicit(index)], layer);
                }
            }
        }

        /// <summary>
        /// Reads two resource attributes reached through chains of child lookups and stores them as
        /// name=value entries under two looked-up keys. A missing resource leaves its key
        /// untouched. Nothing happens when node is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void ParseUrlValues([In] IXMLNode node, [In] TStrings values)
        {
            if (node != null)
            {
                IXMLNode resource = node.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524764))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524782))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524794))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524804))];
                string value;
                if (resource != null)
                {
                    value = GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(resource, StringTable.StringLookup.GetString(524836))));
                    // Per TStrings.Values, setting an empty value removes the key rather than
                    // storing an empty entry.
                    values.set_Values(StringTable.StringLookup.GetString(524860), value);
                }
                resource = node.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524870))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524888))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524900))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(524912))];
                if (resource != null)
                {
                    value = GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(resource, StringTable.StringLookup.GetString(524944))));
                    values.set_Values(StringTable.StringLookup.GetString(524968), value);
                }
            }
        }

        /// <summary>
        /// Expands one template token through the TemplateProducer event when one is assigned.
        /// Without it, the token is returned unchanged, so templates pass through as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal string ProduceTemplate([In] string token)
        {
            string result;
            if (TemplateProducer != null)
            {
                result = TemplateProducer(EventSender, new TGIS_TemplateProducerEventArgs(token));
            }
            else
            {
                result = token;
            }
            return result;
        }

        /// <summary>
        /// Frees every owned list and the layer tree, writing each result back into its field, then
        /// releases the XML interface. Lists that were never created are passed to FreeObject as
        /// null. base.doDestroy runs last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void doDestroy()
        {
            XmlDocument = null;
            object mapFormats = GetMapFormats;
            GisDefs.FreeObject(ref mapFormats);
            GetMapFormats = (mapFormats as TStringList);
            object infoFormats = InfoFormats;
            GisDefs.FreeObject(ref infoFormats);
            InfoFormats = (infoFormats as TStringList);
            object rootLayer = RootLayer;
            GisDefs.FreeObject(ref rootLayer);
            RootLayer = (rootLayer as LayerNode);
            object styleNames = StyleNames;
            GisDefs.FreeObject(ref styleNames);
            StyleNames = (styleNames as TStringList);
            object layerTitles = LayerTitles;
            GisDefs.FreeObject(ref layerTitles);
            LayerTitles = (layerTitles as TStringList);
            object layerDisplayNames = LayerDisplayNames;
            GisDefs.FreeObject(ref layerDisplayNames);
            LayerDisplayNames = (layerDisplayNames as TStringList);
            object legendUrls = LegendUrls;
            GisDefs.FreeObject(ref legendUrls);
            LegendUrls = (legendUrls as TStringList);
            object featureInfoUrls = FeatureInfoUrls;
            GisDefs.FreeObject(ref featureInfoUrls);
            FeatureInfoUrls = (featureInfoUrls as TStringList);
            object requestedLayers = RequestedLayers;
            GisDefs.FreeObject(ref requestedLayers);
            RequestedLayers = (requestedLayers as TStringList);
            object uniqueLayerNames = UniqueLayerNames;
            GisDefs.FreeObject(ref uniqueLayerNames);
            UniqueLayerNames = (uniqueLayerNames as TStringList);
            base.doDestroy();
        }

        /// <summary>
        /// Creates only the XML loader and the lists that ParseLayer and ParseRequest write into.
        /// GetMapFormats, InfoFormats, LegendUrls and FeatureInfoUrls are created later by
        /// LoadCapabilities or ResetParameters, and ProtocolVersion starts at a looked-up default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WmsFile([In] TGIS_Viewer viewer, [In] object sender)
        {
            Viewer = viewer;
            EventSender = sender;
            XmlDocument = new XmlDocuments.XmlDocumentLoader((Component)null);
            LayerTitles = new TStringList();
            LayerDisplayNames = new TStringList();
            StyleNames = new TStringList();
            RequestedLayers = new TStringList();
            UniqueLayerNames = new TStringList();
            // All CRS tokens from every layer end up in this one list.
            UniqueLayerNames.Duplicates = TDuplicates.dupIgnore;
            ProtocolVersion = StringTable.StringLookup.GetString(524980);
        }

        /// <summary>
        /// Parses the capabilities document into fields, lists and the layer tree. A null stream
        /// parses the document already in XmlDocument, for example the one fetched by ParseRequest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadCapabilities([In] TStream stream)
        {
            IXMLNodeList nodes = null;
            if (stream != null)
            {
                XmlDocument.LoadFromStream(stream, TXMLEncodingType.xetUnknown);
            }
            IXMLNode root = XmlDocument.DocumentElement;
            if (root != null)
            {
                // Everything below depends on this service element. Without it, only
                // ServiceIdentifier is set and the method returns early, so the format and URL
                // lists are not created here.
                IXMLNode node = root.ChildNodes.FindNode(StringTable.StringLookup.GetString(524990));
                if (node != null)
                {
                    ServiceTitle = GetChildText(node, StringTable.StringLookup.GetString(525008));
                    ServiceAbstract = GetChildText(node, StringTable.StringLookup.GetString(525022));
                    ServiceKeywords = GetChildText(node, StringTable.StringLookup.GetString(525042));
                    ServiceFees = GetChildText(node, StringTable.StringLookup.GetString(525054));
                    string text = GetChildText(node, StringTable.StringLookup.GetString(525092));
                    if (GisDefs.IsStringEmpty(text))
                    {
                        // Missing width falls back to 1999, and present values are capped at 4096:
                        // 800 stays 800, while 5000 becomes 4096. SysUtils.StrToInt raises on text
                        // that is not an integer.
                        MaxWidthLimit = 1999;
                    }
                    else
                    {
                        int width = SysUtils.StrToInt(text);
                        MaxWidthLimit = System.Math.Min(width, 4096);
                    }
                    text = GetChildText(node, StringTable.StringLookup.GetString(525112));
                    if (GisDefs.IsStringEmpty(text))
                    {
                        // Height follows the same rule as width: 1999 when absent, otherwise
                        // min(value, 4096).
                        MaxHeightLimit = 1999;
                    }
                    else
                    {
                        int height = SysUtils.StrToInt(text);
                        MaxHeightLimit = System.Math.Min(height, 4096);
                    }
                    ServiceIdentifier = "";
                }
                else
                {
                    // Without the service element, a child of the root or, if that is empty, a
                    // looked-up fallback string becomes ServiceIdentifier.
                    ServiceIdentifier = GetChildText(root, StringTable.StringLookup.GetString(525134));
                    if (GisDefs.IsStringEmpty(ServiceIdentifier))
                    {
                        ServiceIdentifier = StringTable.StringLookup.GetString(525170);
                    }
                    return;
                }
                OnlineResource = GisDefs.VarToString(OleVariantHelper.op_Implicit(GetAttributeValue(root, StringTable.StringLookup.GetString(525224))));
                // Pos returning more than StringFirst() - 1 counts as found. When the looked-up
                // substring appears in OnlineResource, ProtocolVersion is overridden.
                if (Borland.Delphi.Units.System.Pos(StringTable.StringLookup.GetString(525242), OnlineResource) > GisDefs.StringFirst() - 1)
                {
                    ProtocolVersion = StringTable.StringLookup.GetString(525252);
                }
                // Map formats are the texts of matching child elements under a three-step path. If
                // the path is missing, the list is created empty.
                node = root.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525262))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525286))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525304))];
                if (node != null)
                {
                    nodes = node.ChildNodes;
                }
                GetMapFormats = new TStringList();
                if (nodes != null)
                {
                    for (int index = 0; index < nodes.Count; index++)
                    {
                        if (Borland.Delphi.Units.System.gxs(nodes[OleVariantHelper.op_Implicit(index)].NodeName, StringTable.StringLookup.GetString(525320)) == 0)
                        {
                            GetMapFormats.Add(nodes[OleVariantHelper.op_Implicit(index)].Text);
                        }
                    }
                }
                // nodes is reset so that a missing info-format path does not reuse the map-format
                // children.
                nodes = null;
                node = root.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525336))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525360))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525378))];
                if (node != null)
                {
                    nodes = node.ChildNodes;
                }
                InfoFormats = new TStringList();
                if (nodes != null)
                {
                    for (int index = 0; index < nodes.Count; index++)
                    {
                        if (Borland.Delphi.Units.System.gxs(nodes[OleVariantHelper.op_Implicit(index)].NodeName, StringTable.StringLookup.GetString(525410)) == 0)
                        {
                            InfoFormats.Add(nodes[OleVariantHelper.op_Implicit(index)].Text);
                        }
                    }
                }
                // Every matching child under one root element starts a separate layer tree with a
                // null parent, so RootLayer ends up as the last one parsed.
                nodes = root.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525426))].ChildNodes;
                for (int index = 0; index < nodes.Count; index++)
                {
                    if (Borland.Delphi.Units.System.gxs(nodes[OleVariantHelper.op_Implicit(index)].NodeName, StringTable.StringLookup.GetString(525450)) == 0)
                    {
                        ParseLayer(nodes[OleVariantHelper.op_Implicit(index)], null);
                    }
                }
                // The URL lists are created fresh before ParseUrlValues fills them, and they are
                // created even when the paths are absent.
                LegendUrls = new TStringList();
                ParseUrlValues(root.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525464))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525488))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525506))], LegendUrls);
                FeatureInfoUrls = new TStringList();
                ParseUrlValues(root.ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525522))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525546))].ChildNodes[OleVariantHelper.op_Implicit(StringTable.StringLookup.GetString(525564))], FeatureInfoUrls);
            }
        }

        /// <summary>
        /// Fills the same state as LoadCapabilities, but from values that ParseRequest extracted.
        /// ParseRequest must run first so that ForcedUrl, FormatOverride and RequestedLayers are
        /// set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetParameters()
        {
            OnlineResource = ForcedUrl;
            if (Borland.Delphi.Units.System.Pos(StringTable.StringLookup.GetString(525596), OnlineResource) > GisDefs.StringFirst() - 1)
            {
                ProtocolVersion = StringTable.StringLookup.GetString(525606);
            }
            GetMapFormats = new TStringList();
            // The format list gets exactly one entry: FormatOverride if set, otherwise a looked-up
            // default.
            if (!GisDefs.IsStringEmpty(FormatOverride))
            {
                GetMapFormats.Add(FormatOverride);
            }
            else
            {
                GetMapFormats.Add(StringTable.StringLookup.GetString(525616));
            }
            // Layer titles and display names both become copies of the requested layer names, so
            // they are identical here.
            LayerTitles.Assign(RequestedLayers);
            LayerDisplayNames.Assign(RequestedLayers);
            LegendUrls = new TStringList();
            FeatureInfoUrls = new TStringList();
            // Without capabilities there is no size limit to read, so both limits use the same
            // 1999 default as missing values in LoadCapabilities.
            MaxWidthLimit = 1999;
            MaxHeightLimit = 1999;
        }

        /// <summary>
        /// Splits a connection URL into settings, fetches the capabilities document into
        /// XmlDocument, and aborts when the service parameter does not match the expected value.
        /// Each ExtractParameter call removes its parameter from RequestUrl, so QueryString later
        /// keeps only parameters not named here. Some parameters are removed without their values
        /// being kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ParseRequest([In] string url)
        {
            RequestUrl = url;
            string service = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525638));
            ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525656));
            ForcedUrl = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525674));
            FormatOverride = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525692));
            ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525708));
            ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525720));
            ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525738));
            ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525752));
            BoundsText = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525768));
            Bounds = GisDefs.GisNoWorld();
            if (!GisDefs.IsStringEmpty(BoundsText))
            {
                TGIS_Tokenizer tokenizer = new TGIS_Tokenizer();
                try
                {
                    // Bounds are read as XMin, YMin, XMax, YMax. For example "10,20,30,40" gives
                    // XMin 10, YMin 20, XMax 30 and YMax 40, while fewer than four tokens leave
                    // Bounds as GisNoWorld.
                    tokenizer.Execute(BoundsText, new char[] { ',' }, false);
                    try
                    {
                        if (tokenizer.Result.Count > 3)
                        {
                            Bounds.XMin = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(0));
                            Bounds.YMin = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(1));
                            Bounds.XMax = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(2));
                            Bounds.YMax = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(3));
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Borland.Delphi.Units.System.guy = ex;
                        Bounds = GisDefs.GisNoWorld();
                        Borland.Delphi.Units.System.guy = null;
                    }
                }
                finally
                {
                    object tokenizerObject = tokenizer;
                    GisDefs.FreeObject(ref tokenizerObject);
                }
            }
            CrsText = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525780));
            // The CRS is taken from the first parameter name, or from a second one when the first
            // is empty.
            if (GisDefs.IsStringEmpty(CrsText))
            {
                CrsText = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525790));
            }
            ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525800));
            Version2 = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525826));
            string layers = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525842));
            MapTemplate = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525858));
            FeatureTemplate = ExtractParameter(ref RequestUrl, StringTable.StringLookup.GetString(525870));
            QueryString = GisDefs.URLGetQuery(RequestUrl);
            // Unless the character at StringLast(QueryString) - 1 is '&', a looked-up suffix is
            // appended, so formatted requests can place more parameters after QueryString.
            if (!GisDefs.IsStringEmpty(QueryString))
            {
                int last = GisDefs.StringLast(QueryString);
                if (QueryString[last - 1] != '&')
                {
                    QueryString += StringTable.StringLookup.GetString(525882);
                }
            }
            RequestUrl = GisDefs.URLGetPath(RequestUrl);
            // Both templates are expanded through ProduceTemplate before FetchHttp receives them.
            MapTemplate = GisDefs.TemplateProducer(MapTemplate, null, ProduceTemplate, false);
            FeatureTemplate = GisDefs.TemplateProducer(FeatureTemplate, null, ProduceTemplate, false);
            TGIS_Tokenizer layerTokenizer = new TGIS_Tokenizer();
            try
            {
                layerTokenizer.Execute(layers, new char[] { ',' }, false);
                RequestedLayers.Assign(layerTokenizer.Result);
            }
            finally
            {
                object layerTokenizerObject = layerTokenizer;
                GisDefs.FreeObject(ref layerTokenizerObject);
            }
            string resource;
            // ForcedUrl, when set, becomes the resource placed into the request. Otherwise a
            // looked-up default is used.
            if (!GisDefs.IsStringEmpty(ForcedUrl))
            {
                resource = ForcedUrl;
            }
            else
            {
                resource = StringTable.StringLookup.GetString(525888);
            }
            if (GisDefs.IsStringEmpty(service))
            {
                service = StringTable.StringLookup.GetString(525902);
            }
            string serviceUpper;
            if (Borland.Delphi.Units.System.gxs(service, null) != 0)
            {
                serviceUpper = service.ToUpper();
            }
            else
            {
                serviceUpper = "";
            }
            // Any service value other than the expected uppercase one calls SysUtils.Abort, which
            // raises EAbort. Nothing is fetched in that case, but the fields set above keep their
            // new values.
            if (Borland.Delphi.Units.System.gxs(serviceUpper, StringTable.StringLookup.GetString(525912)) != 0)
            {
                SysUtils.Abort();
            }
            string requestText;
            // With a resource, the looked-up format template takes QueryString and the resource.
            // Without one, it takes only QueryString. The formatted text and the stripped
            // RequestUrl then go to BuildRequestUrl.
            if (!GisDefs.IsStringEmpty(resource))
            {
                string template = StringTable.StringLookup.GetString(525922);
                object[] args = new object[2];
                args[0] = QueryString;
                args[1] = resource;
                requestText = BuildRequestUrl(SysUtils.Format(template, args), RequestUrl);
            }
            else
            {
                string template = StringTable.StringLookup.GetString(526022);
                object[] args = new object[1];
                args[0] = QueryString;
                requestText = BuildRequestUrl(SysUtils.Format(template, args), RequestUrl);
            }
            TStream stream = new TMemoryStream();
            try
            {
                bool useDirectUrl = false;
                bool skipFetch = false;
                // Markers found in the original url choose the path. skipFetch leaves XmlDocument
                // untouched, and useDirectUrl fetches the url as given instead of the rebuilt
                // request.
                DetectRequestFlags(url, ref useDirectUrl, ref skipFetch);
                if (skipFetch)
                {
                    Borland.Delphi.Units.System.guy = null;
                }
                else
                {
                    if (!useDirectUrl)
                    {
                        FetchHttp(requestText, MapTemplate, FeatureTemplate, ref stream);
                    }
                    else
                    {
                        FetchHttp(url, MapTemplate, FeatureTemplate, ref stream);
                    }
                    // The loader keeps a reference to the stream before parsing. The stream is
                    // still freed in the finally block below once this method ends.
                    if (stream != null)
                    {
                        ((XmlDocuments.XmlDocumentLoader)XmlDocument).documentStream = stream;
                        XmlDocument.LoadFromStream(stream, TXMLEncodingType.xetUnknown);
                    }
                }
            }
            finally
            {
                object streamObject = stream;
                GisDefs.FreeObject(ref streamObject);
            }
        }

        /// <summary>
        /// Builds and fetches a map image request. The request goes to a URL found in LegendUrls,
        /// or to serviceUrl when that entry is empty. The method returns null when the escaped
        /// request equals LastRequestUrl, so callers must treat null as "unchanged". The returned
        /// stream is not freed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TStream GetMapStream([In] string serviceUrl, [In] string resource, [In] TGIS_Extent extent, [In] string crs, [In] string format, [In] int width, [In] int height, [In] string styles, [In] string options)
        {
            if (!GisDefs.IsStringEmpty(ForcedUrl))
            {
                OnlineResource = ForcedUrl;
            }
            else
            {
                OnlineResource = resource;
            }
            string url = LegendUrls.get_Values(StringTable.StringLookup.GetString(526100));
            if (GisDefs.IsStringEmpty(url))
            {
                url = serviceUrl;
            }
            // The 13 arguments fill a looked-up format template in order: resource, XMin, YMin,
            // XMax, YMax, crs, width, height, ProtocolVersion, format, styles, QueryString and
            // options. Coordinates are written with DotFloatToStr.
            string template = StringTable.StringLookup.GetString(526110);
            object[] args = new object[13];
            args[0] = resource;
            args[1] = GisDefs.DotFloatToStr(extent.XMin);
            args[2] = GisDefs.DotFloatToStr(extent.YMin);
            args[3] = GisDefs.DotFloatToStr(extent.XMax);
            args[4] = GisDefs.DotFloatToStr(extent.YMax);
            args[5] = crs;
            args[6] = width;
            args[7] = height;
            args[8] = ProtocolVersion;
            args[9] = format;
            args[10] = styles;
            args[11] = QueryString;
            args[12] = options;
            string requestText = BuildRequestUrl(SysUtils.Format(template, args), url);
            EscapeSpaces(ref requestText);
            TStream result;
            if (Borland.Delphi.Units.System.gxs(LastRequestUrl, requestText) != 0)
            {
                TStream stream = new TMemoryStream();
                FetchHttp(requestText, MapTemplate, FeatureTemplate, ref stream);
                // LastRequestUrl changes only when a fetch was made, so a repeated identical call
                // keeps returning null.
                LastRequestUrl = requestText;
                result = stream;
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Builds and always fetches a feature-query request sent to serviceUrl. There is no repeat
        /// check as in GetMapStream. The returned stream is not freed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TStream GetFeatureStream([In] string serviceUrl, [In] string resource, [In] TGIS_Extent extent, [In] string crs, [In] string format, [In] int width, [In] int height, [In] string styles, [In] string queryLayers, [In] string infoFormat, [In] int x, [In] int y, [In] int featureCount)
        {
            if (!GisDefs.IsStringEmpty(ForcedUrl))
            {
                OnlineResource = ForcedUrl;
            }
            else
            {
                OnlineResource = resource;
            }
            // The 16 arguments fill the looked-up template in order. queryLayers is passed twice,
            // at positions 14 and 15, so the template can use it in two places.
            string template = StringTable.StringLookup.GetString(526370);
            object[] args = new object[16];
            args[0] = resource;
            args[1] = GisDefs.DotFloatToStr(extent.XMin);
            args[2] = GisDefs.DotFloatToStr(extent.YMin);
            args[3] = GisDefs.DotFloatToStr(extent.XMax);
            args[4] = GisDefs.DotFloatToStr(extent.YMax);
            args[5] = crs;
            args[6] = width;
            args[7] = height;
            args[8] = ProtocolVersion;
            args[9] = format;
            args[10] = infoFormat;
            args[11] = x;
            args[12] = y;
            args[13] = featureCount;
            args[14] = queryLayers;
            args[15] = queryLayers;
            string requestText = BuildRequestUrl(SysUtils.Format(template, args), serviceUrl);
            EscapeSpaces(ref requestText);
            TStream stream = new TMemoryStream();
            FetchHttp(requestText, MapTemplate, FeatureTemplate, ref stream);
            return stream;
        }

        /// <summary>
        /// Sets two flags by case-insensitive substring tests. Both the looked-up marker and the
        /// url are uppercased before Pos, and a null url or marker is treated as "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DetectRequestFlags([In] string url, ref bool useDirectUrl, ref bool skipFetch)
        {
            string directMarker;
            if (Borland.Delphi.Units.System.gxs(StringTable.StringLookup.GetString(526704), null) != 0)
            {
                directMarker = StringTable.StringLookup.GetString(526754).ToUpper();
            }
            else
            {
                directMarker = "";
            }
            string upperUrl;
            if (Borland.Delphi.Units.System.gxs(url, null) != 0)
            {
                upperUrl = url.ToUpper();
            }
            else
            {
                upperUrl = "";
            }
            useDirectUrl = (Borland.Delphi.Units.System.Pos(directMarker, upperUrl) > GisDefs.StringFirst() - 1);
            string skipMarker;
            if (Borland.Delphi.Units.System.gxs(StringTable.StringLookup.GetString(526804), null) != 0)
            {
                skipMarker = StringTable.StringLookup.GetString(526836).ToUpper();
            }
            else
            {
                skipMarker = "";
            }
            string upperUrlForSkip;
            if (Borland.Delphi.Units.System.gxs(url, null) != 0)
            {
                upperUrlForSkip = url.ToUpper();
            }
            else
            {
                upperUrlForSkip = "";
            }
            skipFetch = (Borland.Delphi.Units.System.Pos(skipMarker, upperUrlForSkip) > GisDefs.StringFirst() - 1);
        }

        /// <summary>
        /// Walks the subtree and records only leaf layers. paths maps each leaf's ancestor-title
        /// path to the leaf names under it, titles maps name to title, and names lists named leaves
        /// in depth-first order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CollectLayerNames([In] LayerNode layer, [In] TStrings titles, [In] TStrings paths, [In] TStrings names)
        {
            if (layer.ChildLayers.Count == 0)
            {
                // BuildLayerPath receives the leaf itself as root, so FindLayer searches only this
                // leaf.
                string path = BuildLayerPath(layer, layer.Name, layer.Title);
                // Prepends to any existing value, so two leaves a then b under one path P end up
                // as P = b + separator + a + separator.
                paths.set_Values(path, layer.Name + StringTable.StringLookup.GetString(526868) + paths.get_Values(path));
                if (!GisDefs.IsStringEmpty(layer.Name))
                {
                    titles.set_Values(layer.Name, layer.Title);
                    names.Add(layer.Name);
                }
            }
            for (int index = 0; index < layer.ChildLayers.Count; index++)
            {
                LayerNode child = layer.ChildLayers[index] as LayerNode;
                CollectLayerNames(child, titles, paths, names);
            }
        }

        /// <summary>
        /// Returns true when the named layer or any of its ancestors is Enabled. It returns false
        /// when the name is not found or no layer on the chain is enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsLayerEnabled([In] LayerNode root, [In] string name)
        {
            LayerNode layer = FindLayer(root, name);
            bool result = false;
            if (layer != null)
            {
                // Shortcut for an enabled top-level layer. The loop below starts at the layer
                // itself and climbs ParentLayer until it finds an enabled one.
                if (layer.ParentLayer == null && layer.Enabled)
                {
                    result = true;
                }
                else
                {
                    while (layer != null)
                    {
                        if (layer.Enabled)
                        {
                            result = layer.Enabled;
                            break;
                        }
                        layer = layer.ParentLayer;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Joins the titles of all ancestors of the named layer, outermost first, each followed by
        /// a looked-up separator, then drops the last character. A layer without parents, or a name
        /// that is not found, gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string BuildLayerPath([In] LayerNode root, [In] string name, [In] string title)
        {
            LayerNode layer = FindLayer(root, name);
            string text = null;
            if (layer != null)
            {
                // Each step prepends the parent title. For parents B (nearer) and A, text becomes
                // A + sep + B + sep.
                do
                {
                    layer = layer.ParentLayer;
                    if (layer != null)
                    {
                        text = layer.Title + StringTable.StringLookup.GetString(526874) + text;
                    }
                }
                while (layer != null);
            }
            // length is one less than the text length, or -1 for null text, so the Substring
            // branch runs and removes the final character. A null text ends as "".
            int length = (text?.Length ?? 0) - 1;
            if (text == null)
            {
                text = string.Empty;
            }
            if (length > text.Length)
            {
                text = text.PadRight(length);
            }
            else
            {
                text = text.Substring(0, System.Math.Max(length, 0));
            }
            return text;
        }

        /// <summary>
        /// Depth-first, pre-order search that returns the first layer for which gxs with the name
        /// returns 0, or null. root must not be null because its Name is read directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LayerNode FindLayer([In] LayerNode root, [In] string name)
        {
            LayerNode result = null;
            if (Borland.Delphi.Units.System.gxs(root.Name, name) == 0)
            {
                result = root;
            }
            else
            {
                for (int index = 0; index < root.ChildLayers.Count; index++)
                {
                    result = FindLayer(root.ChildLayers[index] as LayerNode, name);
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Unions the layer's own Extent with those of all descendants through GisMaxExtent,
        /// starting from GisNoWorld. A null layer gives GisNoWorld.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_Extent GetLayersExtent([In] LayerNode layer)
        {
            TGIS_Extent result = GisDefs.GisNoWorld();
            if (layer != null)
            {
                result = GisDefs.GisMaxExtent(result, layer.Extent);
                for (int index = 0; index < layer.ChildLayers.Count; index++)
                {
                    LayerNode child = layer.ChildLayers[index] as LayerNode;
                    result = GisDefs.GisMaxExtent(result, GetLayersExtent(child));
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first bounding box whose Crs gives 0 under gxs with crs. The layer's own
        /// Extent is not used. Only when no box matches does it union the same lookup over the
        /// children, so a matching box on a parent hides all child boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_Extent GetLayerExtent([In] LayerNode layer, [In] string crs)
        {
            TGIS_Extent result = GisDefs.GisNoWorld();
            bool found = false;
            if (layer != null)
            {
                for (int index = 0; index < layer.BoundingBoxes.Count; index++)
                {
                    if (Borland.Delphi.Units.System.gxs(crs, (layer.BoundingBoxes[index] as LayerInfo).Crs) == 0)
                    {
                        result = (layer.BoundingBoxes[index] as LayerInfo).Extent;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    for (int index = 0; index < layer.ChildLayers.Count; index++)
                    {
                        LayerNode child = layer.ChildLayers[index] as LayerNode;
                        result = GisDefs.GisMaxExtent(result, GetLayerExtent(child, crs));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// URL passed to the most recent FetchHttp call, whether or not that fetch succeeded.
        /// </summary>
        [Browsable(false)]
        public string FetchUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = LastFetchUrl;
                return result;
            }
        }

        /// <summary>
        /// Null until LoadCapabilities reaches its service branch or ResetParameters runs.
        /// </summary>
        [Browsable(false)]
        public TStringList MapFormats
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TStringList result = GetMapFormats;
                return result;
            }
        }

        [Browsable(false)]
        public TStringList FeatureFormats
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TStringList result = InfoFormats;
                return result;
            }
        }

        [Browsable(false)]
        public string ServiceUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = OnlineResource;
                return result;
            }
        }

        [Browsable(false)]
        public int MaxWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                int result = MaxWidthLimit;
                return result;
            }
        }

        [Browsable(false)]
        public int MaxHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                int result = MaxHeightLimit;
                return result;
            }
        }

        /// <summary>
        /// After ParseRequest this holds only the URL path, because parameters are stripped and
        /// URLGetPath is applied.
        /// </summary>
        [Browsable(false)]
        public string CapabilitiesUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = RequestUrl;
                return result;
            }
        }

        [Browsable(false)]
        public string ServiceName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = ServiceIdentifier;
                return result;
            }
        }

        [Browsable(false)]
        public string OverrideUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = ForcedUrl;
                return result;
            }
        }

        [Browsable(false)]
        public string DefaultFormat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = FormatOverride;
                return result;
            }
        }

        /// <summary>
        /// Value of one request parameter kept by ParseRequest. It is separate from
        /// ProtocolVersion, which is the value used inside built requests.
        /// </summary>
        [Browsable(false)]
        public string Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = Version2;
                return result;
            }
        }

        [Browsable(false)]
        public TStringList LayerNames
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TStringList result = RequestedLayers;
                return result;
            }
        }

        [Browsable(false)]
        public string Crs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = CrsText;
                return result;
            }
        }

        [Browsable(false)]
        public LayerNode LayerTree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                LayerNode result = RootLayer;
                return result;
            }
        }

        [Browsable(false)]
        public TStringList StyleNameList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TStringList result = StyleNames;
                return result;
            }
        }

        [Browsable(false)]
        public TStringList LayerTitleList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TStringList result = LayerTitles;
                return result;
            }
        }

        [Browsable(false)]
        public TStringList LayerDisplayNameList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TStringList result = LayerDisplayNames;
                return result;
            }
        }

        /// <summary>
        /// Despite its name, this list holds the CRS tokens that ParseLayer collects.
        /// </summary>
        [Browsable(false)]
        public TStringList UniqueLayerNameList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TStringList result = UniqueLayerNames;
                return result;
            }
        }

        /// <summary>
        /// Forces GisFileWMS's static constructor to run before WmsFile's static initialization
        /// completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static WmsFile()
        {
            RuntimeHelpers.RunClassConstructor(typeof(GisFileWMS).TypeHandle);
        }

        /// <summary>
        /// Returns a parameter's value and replaces url with URLDeleteParameter's result.
        /// ParseRequest relies on this so that extracted parameters do not reach QueryString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ExtractParameter(ref string url, [In] string name)
        {
            string result = GisDefs.URLGetParameterValue(url, name);
            url = GisDefs.URLDeleteParameter(url, name);
            return result;
        }

        /// <summary>
        /// Moves the parameters in pair.Prefix ahead of the query in pair.Suffix. A name present in
        /// both keeps only the Prefix value, and the rest of Suffix's query stays after its path.
        /// When Prefix is empty or Suffix has no query, the pair is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MergeUrlParameters([In] ref TextPairHolder pair)
        {
            TStringList urlParameters = null;
            TStringList extraParameters = null;
            try
            {
                if (GisDefs.IsStringEmpty(pair.Prefix))
                {
                    Borland.Delphi.Units.System.guy = null;
                }
                else
                {
                    string query = GisDefs.URLGetQuery(pair.Suffix);
                    if (GisDefs.IsStringEmpty(query))
                    {
                        Borland.Delphi.Units.System.guy = null;
                    }
                    else
                    {
                        string path = GisDefs.URLGetPath(pair.Suffix);
                        // Both texts get a looked-up prefix before URLGetParameters, so each
                        // parses into name=value entries.
                        urlParameters = GisDefs.URLGetParameters(StringTable.StringLookup.GetString(526880) + query);
                        extraParameters = GisDefs.URLGetParameters(StringTable.StringLookup.GetString(526886) + pair.Prefix);
                        // Removes from the Suffix parameters each name also found in Prefix. For
                        // Prefix x=1 and Suffix query x=2&y=3, only y=3 remains on the Suffix
                        // side.
                        for (int index = 0; index < extraParameters.Count; index++)
                        {
                            int position = urlParameters.IndexOfName(extraParameters.get_Names(index));
                            if (position >= 0)
                            {
                                urlParameters.Delete(position);
                            }
                        }
                        pair.Prefix = "";
                        // Prefix is rebuilt from the parsed entries, with a looked-up separator
                        // placed only between entries.
                        for (int index = 0; index < extraParameters.Count; index++)
                        {
                            if (index == 0)
                            {
                                pair.Prefix += extraParameters.get_Strings(index);
                            }
                            else
                            {
                                pair.Prefix = pair.Prefix + StringTable.StringLookup.GetString(526892) + extraParameters.get_Strings(index);
                            }
                        }
                        // Suffix becomes the path followed by the remaining parameters, again with
                        // the separator only between entries.
                        pair.Suffix = path;
                        for (int index = 0; index < urlParameters.Count; index++)
                        {
                            if (index == 0)
                            {
                                pair.Suffix += urlParameters.get_Strings(index);
                            }
                            else
                            {
                                pair.Suffix = pair.Suffix + StringTable.StringLookup.GetString(526898) + urlParameters.get_Strings(index);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Both lists are freed even when parsing fails part way. A list that was never
                // created is passed as null.
                object urlParametersObject = urlParameters;
                GisDefs.FreeObject(ref urlParametersObject);
                urlParameters = (urlParametersObject as TStringList);
                object extraParametersObject = extraParameters;
                GisDefs.FreeObject(ref extraParametersObject);
                extraParameters = (extraParametersObject as TStringList);
            }
        }

        /// <summary>
        /// Class-info object used to create WmsFile instances through CreateInstance. Its static
        /// constructor forces WmsFile's static constructor to run first.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class WmsFileFactory : TGIS_BaseObjectDisposable.BaseClassInfo
        {
            public static WmsFileFactory Instance = new WmsFileFactory();

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WmsFileFactory()
            {
                FInstanceTypeHandle = typeof(WmsFile).TypeHandle;
                // Parent class info is taken from the base class's ClassInfo2.
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static WmsFileFactory()
            {
                RuntimeHelpers.RunClassConstructor(typeof(WmsFile).TypeHandle);
            }

            /// <summary>
            /// Returns a new WmsFile for the given viewer, with sender as the sender used in
            /// TemplateProducer calls.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance([In] TGIS_Viewer viewer, [In] object sender)
            {
                object result = new WmsFile(viewer, sender);
                return result;
            }
        }
    }
}
