/*
 * Feeds SAX parse events into an SvgRenderer. Each start tag is matched against a fixed set of
 * looked-up names and routed to the renderer's reader for a view box, a group, a shape or a text.
 * End tags close groups, texts and skipped regions. The handler keeps no state of its own beyond
 * the renderer reference: IsBufferDirty, IsParsing, the stack behind PushState and PopState, and
 * ExtraStream all live on the renderer and are shared by the three callbacks. IsBufferDirty marks
 * a region whose content is skipped, and IsParsing marks an open text whose characters are
 * gathered and written as one record when it closes.
 */
namespace XmlImport
{
    using LorlaRel.NDK;
    using global::System.Runtime.InteropServices;
    using LorlaRel.Sys.Xml;
    using LorlaRel.NDK.Units;

    /// <summary>
    /// The SAX base class calls startElement, characters and endElement in document order, so the
    /// pushes made in startElement for groups and texts are balanced by pops in endElement.
    /// </summary>
    internal class SaxImportHandler : LorlaRel.NDK.T_SaxHandler
    {
        /// <summary>
        /// Set once by the constructor; all parse state is read from and written to this renderer,
        /// not the handler.
        /// </summary>
        internal SvgRendering.SvgRenderer importer;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void startElement([In][Out] ref string namespaceUri, [In][Out] ref string localName, [In][Out] ref string qName, [In] IVBSAXAttributes attributes)
        {
            // The base handler runs first and before any test, so it sees every start tag, even
            // one inside a skipped region.
            base.startElement(ref namespaceUri, ref localName, ref qName, attributes);
            // While IsBufferDirty is set, no start tag is acted on: no state is pushed and no
            // reader is called, which matches endElement skipping the corresponding pops.
            if (!importer.IsBufferDirty)
            {
                // Names are tested in a fixed order and at most one branch runs per tag; a tag
                // matching none of them is ignored along with its attributes. The view box branch
                // reads attributes without pushing state, so nothing is popped for it.
                if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37416)) == 0)
                {
                    importer.ReadViewBox(attributes);
                }
                else
                {
                    if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37426)) == 0)
                    {
                        // Unlike the shape branches, this one does not call PopState here. The
                        // matching call is made in endElement, so the pushed state stays in force
                        // for the element's children.
                        importer.PushState();
                        // Attributes are applied after the push, so they change the new top state
                        // and are discarded when the group's end tag pops it.
                        importer.ApplyAttributes(attributes);
                    }
                    else
                    {
                        if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37432)) == 0)
                        {
                            // Each shape branch pushes a fresh state before reading its attributes
                            // and calls PopState straight away, because a shape has no children
                            // that need the state.
                            importer.PushState();
                            importer.ReadRect(attributes);
                            importer.PopState();
                        }
                        else
                        {
                            if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37444)) == 0)
                            {
                                importer.PushState();
                                importer.ReadCircle(attributes);
                                importer.PopState();
                            }
                            else
                            {
                                if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37460)) == 0)
                                {
                                    importer.PushState();
                                    importer.ReadEllipse(attributes);
                                    importer.PopState();
                                }
                                else
                                {
                                    if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37478)) == 0)
                                    {
                                        importer.PushState();
                                        importer.ReadLine(attributes);
                                        importer.PopState();
                                    }
                                    else
                                    {
                                        if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37490)) == 0)
                                        {
                                            importer.PushState();
                                            importer.ReadPolyline(attributes);
                                            importer.PopState();
                                        }
                                        else
                                        {
                                            if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37510)) == 0)
                                            {
                                                importer.PushState();
                                                importer.ReadPolygon(attributes);
                                                importer.PopState();
                                            }
                                            else
                                            {
                                                if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37528)) == 0)
                                                {
                                                    importer.PushState();
                                                    importer.ReadPath(attributes);
                                                    importer.PopState();
                                                }
                                                else
                                                {
                                                    if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37540)) == 0)
                                                    {
                                                        // IsParsing is raised before the state is pushed, so
                                                        // characters starts collecting text for this
                                                        // element. The PopState call is deferred until the
                                                        // element closes.
                                                        importer.IsParsing = true;
                                                        importer.PushState();
                                                        // ReadText reads only the attributes into the pushed
                                                        // state; the text itself arrives later through
                                                        // characters.
                                                        importer.ReadText(attributes);
                                                    }
                                                    else
                                                    {
                                                        // This last branch opens a skipped region: from here
                                                        // on startElement does nothing until endElement sees
                                                        // the name that clears IsBufferDirty.
                                                        if (Borland.Delphi.Units.System.gxs(localName, global::StringTable.StringLookup.GetString(37552)) == 0)
                                                        {
                                                            importer.IsBufferDirty = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void endElement([In][Out] ref string namespaceUri, [In][Out] ref string localName, [In][Out] ref string qName)
        {
            // Inside a skipped region the start tags of groups and drawings were ignored, so their
            // end tags are too: no state is popped and no terminator written. The end of the
            // region and of a text are acted on even there.
            base.endElement(ref namespaceUri, ref localName, ref qName);
            // Each end tag takes at most one branch, tested in order; this branch and the next
            // need IsBufferDirty clear, while the last two run regardless. This name pops the
            // state pushed by the group branch of startElement.
            if (!importer.IsBufferDirty && Borland.Delphi.Units.System.gxs(localName,global::StringTable.StringLookup.GetString(37564)) == 0)
            {
                importer.PopState();
            }
            else
            {
                if (!importer.IsBufferDirty && Borland.Delphi.Units.System.gxs(localName,global::StringTable.StringLookup.GetString(37570)) == 0)
                {
                    // startElement pushes nothing for this name, so only a terminator is written
                    // and the state stack is left as is.
                    importer.WriteTerminator();
                }
                else
                {
                    if (Borland.Delphi.Units.System.gxs(localName,global::StringTable.StringLookup.GetString(37580)) == 0)
                    {
                        // Clearing the flag ends the skipped region; the next start tag is routed
                        // normally again.
                        importer.IsBufferDirty = false;
                    }
                    else
                    {
                        // Testing IsParsing keeps an end tag of this name from popping state that
                        // startElement never pushed, for example when the start tag came inside a
                        // skipped region and IsParsing was not raised.
                        if (Borland.Delphi.Units.System.gxs(localName,global::StringTable.StringLookup.GetString(37592)) == 0
                             && importer.IsParsing)
                        {
                            // The record is written before PopState and before IsParsing is
                            // cleared, so it is built from the text gathered in ExtraStream while
                            // the pushed state is still current.
                            importer.WriteRecord(3);
                            importer.PopState();
                            // Clearing the flag stops characters from appending further text to
                            // ExtraStream.
                            importer.IsParsing = false;
                        }
                    }
                }
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void characters([In][Out] ref string chars)
        {
            byte[] bytes;
            string text;
            base.characters(ref chars);
            // Only text inside an open text element is kept; character data anywhere else goes to
            // the base handler and is dropped here.
            if (importer.IsParsing)
            {
                text = remove_whites_fast(chars);
                // The stripped and trimmed copy is only a test for content: data that yields an
                // empty string after both, such as line breaks and indentation between tags, is
                // not written.
                if (!GisDefs.IsStringEmpty(Borland.Vcl.Units.SysUtils.Trim(text)))
                {
                    // The bytes come from the unmodified chars, not the stripped copy, so spacing
                    // within a run that has content is kept. A SAX parser may report one text in
                    // several calls; each piece that passes the test is appended to ExtraStream in
                    // order.
                    bytes = LorlaRel.NDK.Units.GisDefs.ConvertAnsiString(chars);
                    // A null result from ConvertAnsiString is written with a length of 0.
                    importer.ExtraStream.WriteBuffer(bytes, bytes != null ? bytes.Length : 0);
                }
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SaxImportHandler([In] SvgRendering.SvgRenderer renderer)
        {
            // Only stores the renderer; no flag, stack or stream on it is reset here.
            importer = renderer;
        }

        /// <summary>
        /// Describes SaxImportHandler to the base class machinery through FInstanceTypeHandle and
        /// FClassParent, and creates handlers bound to a given renderer.
        /// </summary>
        [ComVisible(false), System.CLSCompliant(false)]
        public class HandlerFactory : LorlaRel.NDK.T_SaxHandler.qm
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public HandlerFactory()
            {
                FInstanceTypeHandle = typeof(SaxImportHandler).TypeHandle;
                FClassParent = LorlaRel.NDK.T_SaxHandler.qm.cnh;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static HandlerFactory()
            {
                // Builds the shared Instance and then forces SaxImportHandler's static
                // constructor, so GisFileSVG is also initialised before the factory hands out any
                // handler.
                Instance = new SaxImportHandler.HandlerFactory();
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SaxImportHandler).TypeHandle);
            }

            public static SaxImportHandler.HandlerFactory Instance;

            /// <summary>
            /// Each call returns a new handler typed as object; handlers are not reused between
            /// calls.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateHandler([In] SvgRendering.SvgRenderer renderer)
            {
                object result;
                result = new XmlImport.SaxImportHandler(renderer);
                return result;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SaxImportHandler()
        {
            // Running GisFileSVG's class constructor here makes its static initialisation happen
            // before this class is first used.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileSVG).TypeHandle);
        }
    }

}
