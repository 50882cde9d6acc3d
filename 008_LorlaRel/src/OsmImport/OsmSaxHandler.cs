/*
 * Turns SAX parse events into features of a TGIS_LayerOSM. Start tags that carry coordinates and
 * an id are packed into a 16-byte buffer and saved in the layer's node store. Start tags that
 * carry a reference read those coordinates back and append them to the current shape, and
 * key/value tags are passed to StoreTag. End tags then apply the pending tags to the shape, set
 * its label settings and unlock it. All counters, points, ids, buffers and tag lists live on the
 * layer rather than the handler, so events for one feature must arrive in document order.
 */
namespace OsmImport {
    using System;
    using LorlaRel.NDK;
    using LorlaRel.NDK.Units;

    using System.Runtime.InteropServices;

    /// <summary>
    /// Each SAX callback forwards to the base first, then acts only while the layer's busyAborted
    /// flag is clear.
    /// </summary>
    internal class OsmSaxHandler : LorlaRel.NDK.T_SaxHandler {
        /// <summary>
        /// Shared scratch state for startElement and endElement; assigned once by the constructor
        /// and never replaced.
        /// </summary>
        internal LorlaRel.NDK.TGIS_LayerOSM layer;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void startElement(ref string namespaceUri, ref string localName, ref string qualifiedName, [System.Runtime.InteropServices.In] LorlaRel.Sys.Xml.IVBSAXAttributes attributes) {
            base.startElement(ref namespaceUri, ref localName, ref qualifiedName, attributes);
            // When busyAborted is set, start tags are ignored entirely; endElement uses the same
            // flag to do nothing but count elements.
            if (!layer.busyAborted) {
                // Either of these two element names opens a new feature and drops tags left from a
                // previous one, so tags do not carry over between features.
                if ((Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80736)) == 0) || (Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80748)) == 0)) {
                    layer.insideFeature = true;
                    layer.pendingTags = null;
                }
                // Child elements are only read inside an open feature and only when they carry
                // attributes, which also means each attribute loop below runs at least once.
                if ((layer.insideFeature && (attributes.length > 0))) {
                    int index;
                    // Each attribute loop visits indexes 0 to length-1: for 3 attributes, limit
                    // becomes 2 and then 3, and the do-while runs for 0, 1 and 2. Here every
                    // attribute is scanned, so if a name repeats, the last match wins.
                    if (Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80758)) == 0) {
                        int first = 0;
                        int limit = (attributes.length - 1);
                        index = first;
                        if ((limit >= index)) {
                            limit += 1;
                            do {
                                if (Borland.Delphi.Units.System.CompareStr(attributes.getLocalName(index), StringTable.StringLookup.Get(80770)) == 0) {
                                    // The coordinate text is parsed by DotStrToFloat and written
                                    // straight into the layer's shared point.
                                    layer.currentPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(attributes.getValue(index));
                                } else if (Borland.Delphi.Units.System.CompareStr(attributes.getLocalName(index), StringTable.StringLookup.Get(80780)) == 0) {
                                    layer.currentPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(attributes.getValue(index));
                                } else if (Borland.Delphi.Units.System.CompareStr(attributes.getLocalName(index), StringTable.StringLookup.Get(80790)) == 0) {
                                    // long.Parse with the invariant culture throws on non-numeric
                                    // or out-of-range text, and nothing in this handler catches
                                    // it.
                                    layer.currentId = long.Parse(attributes.getValue(index), System.Globalization.CultureInfo.InvariantCulture);
                                }
                                index += 1;
                            }
                            while ((index != limit));
                        }
                        // Record layout: X in bytes 0–7 and Y in bytes 8–15, as raw doubles in
                        // machine byte order. The reference branch below decodes them using the
                        // same offsets.
                        Buffer.BlockCopy(BitConverter.GetBytes(layer.currentPoint.X), 0, layer.nodeBuffer, 0, 8);
                        Buffer.BlockCopy(BitConverter.GetBytes(layer.currentPoint.Y), 0, layer.nodeBuffer, 8, 8);
                        // The coordinates are stored under currentId so that later reference
                        // elements can look them up by that id.
                        layer.nodeStore.AddFeature(layer.currentId, layer.nodeBuffer);
                    } else if (Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80798)) == 0) {
                        int first = 0;
                        int limit = (attributes.length - 1);
                        index = first;
                        if ((limit >= index)) {
                            limit += 1;
                            do {
                                // Unlike the coordinate branch, this scan stops at the first
                                // matching attribute.
                                if (Borland.Delphi.Units.System.CompareStr(attributes.getLocalName(index), StringTable.StringLookup.Get(80808)) == 0) {
                                    layer.currentId = long.Parse(attributes.getValue(index), System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                }
                                index += 1;
                            }
                            while ((index != limit));
                        }
                        // BeginWay receives the id parsed just above.
                        layer.BeginWay(layer.currentId);
                    } else if (Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80816)) == 0) {
                        int first = 0;
                        int limit = (attributes.length - 1);
                        index = first;
                        if ((limit >= index)) {
                            limit += 1;
                            do {
                                if (Borland.Delphi.Units.System.CompareStr(attributes.getLocalName(index), StringTable.StringLookup.Get(80824)) == 0) {
                                    // The id parsed here is only used for the node-store lookup
                                    // that follows.
                                    layer.referencedNodeId = long.Parse(attributes.getValue(index), System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                }
                                index += 1;
                            }
                            while ((index != limit));
                        }
                        // GetFeature refills the shared nodeBuffer by ref. When it returns false,
                        // the reference is skipped and no point is added, so a shape can end up
                        // with fewer points than references.
                        if (layer.nodeStore.GetFeature(layer.referencedNodeId, ref layer.nodeBuffer)) {
                            layer.currentPoint.X = BitConverter.ToDouble(layer.nodeBuffer, 0);
                            layer.currentPoint.Y = BitConverter.ToDouble(layer.nodeBuffer, 8);
                            // Points are appended in the order their reference elements appear.
                            layer.currentShape.AddPoint(layer.currentPoint);
                        }
                    } else if (Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80834)) == 0) {
                        int first = 0;
                        int limit = (attributes.length - 1);
                        index = first;
                        if ((limit >= index)) {
                            limit += 1;
                            do {
                                if (Borland.Delphi.Units.System.CompareStr(attributes.getLocalName(index), StringTable.StringLookup.Get(80844)) == 0) {
                                    layer.tagKey = attributes.getValue(index);
                                } else if (Borland.Delphi.Units.System.CompareStr(attributes.getLocalName(index), StringTable.StringLookup.Get(80850)) == 0) {
                                    layer.tagValue = attributes.getValue(index);
                                }
                                index += 1;
                            }
                            while ((index != limit));
                        }
                        // endElement later reads pendingTags as pairs, with the key at [0] and the
                        // value at [1].
                        layer.StoreTag(layer.tagKey, layer.tagValue, true);
                    }
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void endElement(ref string namespaceUri, ref string localName, ref string qualifiedName) {
            base.endElement(ref namespaceUri, ref localName, ref qualifiedName);
            if (!layer.busyAborted) {
                // Counts every end tag seen while processing is not aborted.
                layer.processedElements += 1;
                // Progress is reported on every 100th end tag (the 100th, 200th and so on).
                // busyAborted is passed by ref so the viewer can set it, after which both
                // callbacks stop processing. Both counts are cast to int for this call.
                if (((layer.processedElements % 100) == 0)) {
                    // Without a viewer, no progress is reported and nothing in this handler sets
                    // the abort flag.
                    if ((layer.Viewer != null)) {
                        layer.Viewer.BusyShake(this, (int)layer.processedElements, (int)layer.totalElements, ref layer.busyAborted);
                    }
                }
                int applyIndex;
                int applyLimit;
                int tagIndex;
                int tagLimit;
                int wayTagLimit;
                if (Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80856)) == 0) {
                    // A tagged element becomes a shape of its own only when AdditionalNodes is on;
                    // otherwise its pending tags are simply discarded below.
                    if (layer.AdditionalNodes) {
                        int firstTag = 0;
                        string[][] tagList = layer.pendingTags;
                        // A null tag list gives a limit of -1, so the loop is skipped; otherwise
                        // indexes 0 to Length-1 are visited.
                        tagLimit = (((tagList != null)) ? tagList.Length : 0) - 1;
                        tagIndex = firstTag;
                        if ((tagLimit >= tagIndex)) {
                            tagLimit += 1;
                            do {
                                // Only the key column [0] is compared. The first matching key
                                // triggers shape creation, and the break limits this to one shape
                                // per element.
                                if (Borland.Delphi.Units.System.CompareStr(layer.pendingTags[tagIndex][0], StringTable.StringLookup.Get(80868)) == 0) {
                                    // BeginNode takes the id, and AddPoint the point, that this
                                    // element's start tag parsed.
                                    layer.BeginNode(layer.currentId);
                                    layer.currentShape.AddPoint(layer.currentPoint);
                                    int firstApply = 0;
                                    // Every pending tag is applied to the new shape, not just the
                                    // one whose key matched.
                                    string[][] applyTags = layer.pendingTags;
                                    applyLimit = (((applyTags != null)) ? applyTags.Length : 0) - 1;
                                    applyIndex = firstApply;
                                    if ((applyLimit >= applyIndex)) {
                                        applyLimit += 1;
                                        do {
                                            layer.ApplyTag(layer.pendingTags[applyIndex][0], layer.pendingTags[applyIndex][1], layer.currentShape);
                                            applyIndex += 1;
                                        }
                                        while ((applyIndex != applyLimit));
                                    }
                                    layer.currentShape.Params.Labels.Field = StringTable.StringLookup.Get(80886);
                                    // Unlock comes last, after the point, the tags and the label
                                    // field are set.
                                    layer.currentShape.Unlock();
                                    break;
                                }
                                tagIndex += 1;
                            }
                            while ((tagIndex != tagLimit));
                        }
                    }
                    // This reset runs whether or not a shape was created, so the next feature
                    // starts with no open state.
                    layer.insideFeature = false;
                    layer.pendingTags = null;
                } else if ((Borland.Delphi.Units.System.CompareStr(localName, StringTable.StringLookup.Get(80898)) == 0) && (layer.currentShape != null)) {
                    int firstWayTag = 0;
                    string[][] wayTags = layer.pendingTags;
                    wayTagLimit = (((wayTags != null)) ? wayTags.Length : 0) - 1;
                    tagIndex = firstWayTag;
                    if ((wayTagLimit >= tagIndex)) {
                        wayTagLimit += 1;
                        do {
                            layer.ApplyTag(layer.pendingTags[tagIndex][0], layer.pendingTags[tagIndex][1], layer.currentShape);
                            tagIndex += 1;
                        }
                        while ((tagIndex != wayTagLimit));
                    }
                    // The tags are cleared after being applied so they cannot be applied again to
                    // a later shape.
                    layer.pendingTags = null;
                    layer.currentShape.Params.Labels.Field = StringTable.StringLookup.Get(80908);
                    // Labels of these shapes follow the shape's geometry instead of a fixed
                    // position.
                    layer.currentShape.Params.Labels.Alignment = LorlaRel.NDK.TGIS_LabelAlignment.gisLabelAlignmentFollow;
                    layer.currentShape.Unlock();
                }
            } else {
                // While busyAborted is set, each end tag only increments totalElements. A parse
                // run with the flag set therefore yields the count that BusyShake later receives
                // as its total.
                layer.totalElements += 1;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void characters(ref string text) {
            // Character data goes to the base unchanged; text content is not read here.
            base.characters(ref text);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OsmSaxHandler([System.Runtime.InteropServices.In] LorlaRel.NDK.TGIS_LayerOSM layer) {
            // Initialize runs before anything else in each constructor in this class.
            Bootstrap.StartupInitializer.Initialize();
            this.layer = layer;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static OsmSaxHandler() {
            Bootstrap.StartupInitializer.Initialize();
            // Makes sure the GisLayerOSM type initializer has run before this handler type is
            // used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerOSM).TypeHandle);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class Factory : LorlaRel.NDK.T_SaxHandler.qm {
            /// <summary>
            /// The single shared factory, created by the static constructor.
            /// </summary>
            public static new OsmSaxHandler.Factory Instance;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Factory() {
                Bootstrap.StartupInitializer.Initialize();
                this.FInstanceTypeHandle = typeof(OsmSaxHandler).TypeHandle;
                this.FClassParent = LorlaRel.NDK.T_SaxHandler.qm.cnh;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static Factory() {
                Bootstrap.StartupInitializer.Initialize();
                Instance = new Factory();
                // Instance is assigned before OsmSaxHandler's static constructor is forced to run.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(OsmSaxHandler).TypeHandle);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance([System.Runtime.InteropServices.In] LorlaRel.NDK.TGIS_LayerOSM layer) {
                // Each call returns a new handler bound to the given layer, typed as object.
                object handler = new OsmImport.OsmSaxHandler(layer);
                return handler;
            }
        }
    }
}
