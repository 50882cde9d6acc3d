/*
 * Feeds SAX parser callbacks into the parsing state of one TGIS_LayerGML: each callback reads and
 * writes flags on targetLayer, such as InFeature, InGeometry, InFeatureProperty, CoordsByElements,
 * CoordsAsText and FieldPending, instead of keeping state of its own. startElement opens feature,
 * geometry and property scopes, records LastStartedElement and queues field names. characters()
 * then uses that element name and those flags to send text to point coordinates, coordinate lists,
 * WKT or feature fields. endElement buffers points, moves them into CurrentShape and calls
 * FinishShape when a shape closes. The nested factory builds handlers bound to a given layer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GmlLayerLoading
{
	internal class GmlSaxHandler : LorlaRel.NDK.T_SaxHandler
	{
		/// <summary>
		/// Factory for handlers: the static constructor builds the one shared Instance, and
		/// CreateInstance returns a new handler bound to whatever layer it is given.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class GmlSaxHandlerFactory : LorlaRel.NDK.T_SaxHandler.qm
		{
			public static GmlSaxHandler.GmlSaxHandlerFactory Instance;
			public GmlSaxHandlerFactory()
			{
				FInstanceTypeHandle = typeof(GmlSaxHandler).TypeHandle;
				FClassParent = LorlaRel.NDK.T_SaxHandler.qm.cnh;
			}
			public virtual object CreateInstance([In] LorlaRel.NDK.TGIS_LayerGML layer)
			{
				object handler = new GmlSaxHandler(layer);
				return handler;
			}
			static GmlSaxHandlerFactory()
			{
				// Instance is assigned first; then the handler's static constructor is forced,
				// which in turn forces the GisLayerGML unit's class constructor, so both are
				// initialised before any handler exists.
				Instance = new GmlSaxHandler.GmlSaxHandlerFactory();
				RuntimeHelpers.RunClassConstructor(typeof(GmlSaxHandler).TypeHandle);
			}
		}
		/// <summary>
		/// The layer whose parsing state every callback reads and mutates; it is set once, by the
		/// constructor.
		/// </summary>
		internal LorlaRel.NDK.TGIS_LayerGML targetLayer;
		/// <summary>
		/// Runs for each opening tag. The feature test comes first and excludes the rest: a tag
		/// that starts a feature only sets the scope flags, so its attributes, HandleElementStart
		/// and the nE90Siyn6R scan are skipped for that tag.
		/// </summary>
		public override void startElement(ref string uri, ref string localName, ref string qName, [In] LorlaRel.Sys.Xml.IVBSAXAttributes attributes)
		{
			base.startElement(ref uri, ref localName, ref qName, attributes);
			LorlaRel.NDK.TGIS_LayerGML layer = this.targetLayer;
			// characters() reads LastStartedElement to decide which coordinate incoming text
			// belongs to, so it must be set before any text of this element arrives.
			layer.LastStartedElement = qName;
			// dmv is recomputed from qName on every start tag, so the attribute branches below see
			// the value for this element only; endElement recomputes it for the closing tag.
			layer.dmv = Borland.Delphi.Units.System.Pos(StringTable.StringLookup.GetString(71570), qName) > LorlaRel.NDK.Units.GisDefs.StringFirst() - 1;
			if (!layer.InFeature && layer.IsFeatureElement(localName, qName))
			{
				layer.InFeature = true;
				layer.FeatureShape = null;
			}
			else
			{
				if (!layer.InGeometry && layer.IsGeometry(qName))
				{
					layer.InGeometry = true;
					// A geometry outside any feature starts with no shape; inside a feature the
					// feature's FeatureShape is kept.
					if (!layer.InFeature)
					{
						layer.FeatureShape = null;
					}
				}
				else
				{
					if (layer.IsFeatureProperty(qName))
					{
						layer.InFeatureProperty = true;
					}
					else
					{
						// For either of the two matched names, LastSrsName takes the value of the
						// last attribute whose local name matches; if none matches, SetCSByWKT is
						// still called with the value left over from an earlier element.
						if (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71582)) == 0 || Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71600)) == 0)
						{
							for (int index = 0; index < attributes.length; index++)
							{
								if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(71628)) == 0)
								{
									layer.LastSrsName = attributes.getValue(index);
								}
							}
							layer.SetCSByWKT(layer.LastSrsName);
						}
					}
				}
				// Inside a feature or geometry, attributes become fields; an element whose qName
				// matches the string tested inside the loop contributes nothing from its
				// attributes.
				if (layer.InFeature || layer.InGeometry)
				{
					if (attributes.length > 0)
					{
						for (int index = 0; index < attributes.length; index++)
						{
							if (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71646)) != 0)
							{
								if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(71674)) == 0)
								{
									// Non-integer text falls back to 2: "3" gives 3, while "abc"
									// or an empty value gives 2.
									layer.SrsDimension = Borland.Vcl.Units.SysUtils.StrToIntDef(attributes.getValue(index), 2);
								}
								else
								{
									if (!layer.dmv)
									{
										// The field name joins localName, a looked-up string and
										// the attribute's local name, so one element with two
										// attributes yields two separate fields.
										layer.AddFeatureField(localName + StringTable.StringLookup.GetString(71702) + attributes.getLocalName(index), attributes.getValue(index));
									}
									else
									{
										if (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71708)) == 0)
										{
											layer.OpenFieldName = attributes.getValue(index);
											layer.FieldPending = true;
										}
									}
								}
							}
						}
					}
					else
					{
						// An element without attributes becomes the pending field, later filled by
						// characters() from its text or, when the text is empty, through
						// PspbTfxXg; when dmv is set the name is cleared and FieldPending is left
						// unchanged.
						if (!layer.dmv)
						{
							layer.OpenFieldName = localName;
							layer.FieldPending = true;
						}
						else
						{
							layer.OpenFieldName = "";
						}
					}
					layer.HandleElementStart(qName);
				}
				// One-time latch: the first matching attribute value is stored in XLc05kb4Nr,
				// break stops at that match, and later elements are no longer scanned.
				if (!layer.nE90Siyn6R)
				{
					for (int index = 0; index < attributes.length; index++)
					{
						if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(71736)) == 0)
						{
							layer.XLc05kb4Nr = attributes.getValue(index);
							layer.nE90Siyn6R = true;
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Runs for each closing tag. Because of the early returns, each tag triggers at most one
		/// of these: clearing the property flag, clearing CoordsAsText, flushing points,
		/// FinishShape or the member callback.
		/// </summary>
		public override void endElement(ref string uri, ref string localName, ref string qName)
		{
			base.endElement(ref uri, ref localName, ref qName);
			LorlaRel.NDK.TGIS_LayerGML layer = this.targetLayer;
			// With a viewer attached, hourglassShake runs on the 200th, 400th, 600th closing tag
			// and so on.
			layer.EndedElementCount++;
			if (layer.EndedElementCount % 200u == 0u && layer.Viewer != null)
			{
				layer.hourglassShake();
			}
			layer.dmv = Borland.Delphi.Units.System.Pos(StringTable.StringLookup.GetString(71768), qName) > LorlaRel.NDK.Units.GisDefs.StringFirst() - 1;
			if (layer.dmv)
			{
				if (layer.InFeature || layer.InGeometry)
				{
					// A closing point element moves ElementPoint, filled coordinate by coordinate
					// in characters(), into BufferedPoints; with SwapAxes, X=10, Y=20 is buffered
					// as X=20, Y=10.
					if (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71780)) == 0)
					{
						if (layer.SwapAxes)
						{
							double swap = layer.ElementPoint.X;
							layer.ElementPoint.X = layer.ElementPoint.Y;
							layer.ElementPoint.Y = swap;
						}
						layer.BufferedPoints.Add(layer.ElementPoint);
						layer.CoordsAsText = false;
					}
				}
			}
			// Closing a feature property only clears its flag; none of the later branches run for
			// that tag.
			if (layer.IsFeatureProperty(qName))
			{
				layer.InFeatureProperty = false;
			}
			else
			{
				if (layer.dmv)
				{
					// These three names clear CoordsAsText and return, so they never finish a
					// shape or fire the member callback.
					if (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71802)) == 0 || Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71836)) == 0 || Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71854)) == 0)
					{
						layer.CoordsAsText = false;
						return;
					}
				}
				if (layer.dmv)
				{
					// Buffered points reach CurrentShape, in order, only when CoordsByElements is
					// set; the buffer is cleared either way, so points buffered without it are
					// dropped.
					if (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71880)) == 0 || Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71922)) == 0)
					{
						if (layer.CoordsByElements)
						{
							for (int index = 0; index < layer.BufferedPoints.Count; index++)
							{
								layer.CurrentShape.AddPoint3D(layer.BufferedPoints[index]);
							}
						}
						layer.CoordsByElements = false;
						layer.BufferedPoints.Clear();
						return;
					}
				}
				// Any feature element finishes the shape. Otherwise dmv and one of the listed
				// names are required, with one name only when InMultiLine is false, one only when
				// InMultiPolygon is false and one only when InGeometryCollection is true. Inside a
				// feature or with lv3B0IPp0 set, InFeatureProperty must also be true; for example,
				// InFeature true with InFeatureProperty false skips FinishShape.
				if (layer.IsFeatureElement(localName, qName) || layer.dmv && (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71964)) == 0 || (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(71996)) == 0 && !layer.InMultiLine || (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(72018)) == 0 && !layer.InMultiPolygon || (Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(72050)) == 0 || Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(72076)) == 0 || Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(72118)) == 0 || Borland.Delphi.Units.System.gxs(qName, StringTable.StringLookup.GetString(72154)) == 0 && layer.InGeometryCollection)))) && !((layer.InFeature || layer.lv3B0IPp0) && !layer.InFeatureProperty))
				{
					layer.FinishShape();
				}
				else
				{
					// When dmr and MemberElementNames are both non-null, OnAfterAddingMember fires
					// once per list entry equal to localName, so a name listed twice fires twice,
					// each time with the current FeatureShape.
					if (layer.dmr != null)
					{
						if (layer.MemberElementNames != null)
						{
							for (int index = 0; index < layer.MemberElementNames.Count; index++)
							{
								if (Borland.Delphi.Units.System.gxs(localName, layer.MemberElementNames.get_Strings(index)) == 0)
								{
									layer.get_OnAfterAddingMember().Invoke(this, localName, layer.FeatureShape);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// value, the result of remove_whites_fast, is what feature fields receive; trimmed drives
		/// the emptiness test, number parsing, coordinate lists and WKT.
		/// </summary>
		public override void characters(ref string text)
		{
			base.characters(ref text);
			LorlaRel.NDK.TGIS_LayerGML layer = this.targetLayer;
			string value = remove_whites_fast(text);
			string trimmed = Borland.Vcl.Units.SysUtils.Trim(value);
			if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(trimmed))
			{
				// LastStartedElement picks which of X, Y or Z receives the parsed number; text
				// under any other element leaves ElementPoint unchanged.
				if (layer.CoordsByElements)
				{
					if (layer.InFeature || layer.InGeometry)
					{
						if (Borland.Delphi.Units.System.gxs(layer.LastStartedElement, StringTable.StringLookup.GetString(72186)) == 0)
						{
							layer.ElementPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(trimmed);
						}
						else
						{
							if (Borland.Delphi.Units.System.gxs(layer.LastStartedElement, StringTable.StringLookup.GetString(72200)) == 0)
							{
								layer.ElementPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(trimmed);
							}
							else
							{
								if (Borland.Delphi.Units.System.gxs(layer.LastStartedElement, StringTable.StringLookup.GetString(72214)) == 0)
								{
									layer.ElementPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(trimmed);
								}
							}
						}
					}
				}
				// Text goes first to a coordinate list, then to WKT, then to a feature field;
				// while CoordsByElements is set, text also falls through here, so inside a feature
				// it is stored under OpenFieldName as well.
				if (layer.CoordsAsText && !layer.CoordsByElements)
				{
					layer.AddCoordinates(trimmed);
				}
				else
				{
					if (layer.InWktElement && Borland.Delphi.Units.System.gxs(layer.LastStartedElement, StringTable.StringLookup.GetString(72228)) == 0)
					{
						layer.ApplyWkt(trimmed);
					}
					else
					{
						if (layer.InFeature)
						{
							layer.AddFeatureField(layer.OpenFieldName, value);
							// Clearing FieldPending keeps later whitespace-only text from
							// completing the same field again.
							layer.FieldPending = false;
						}
					}
				}
			}
			else
			{
				// Whitespace-only text still completes a pending field inside a feature, passing
				// FieldPending, which is true here, to PspbTfxXg once.
				if (layer.FieldPending && layer.InFeature)
				{
					layer.PspbTfxXg(layer.OpenFieldName, value, layer.FieldPending);
					layer.FieldPending = false;
				}
			}
		}
		public GmlSaxHandler([In] LorlaRel.NDK.TGIS_LayerGML layer)
		{
			targetLayer = layer;
		}
		static GmlSaxHandler()
		{
			// Forces the GisLayerGML unit's class constructor to run before any handler is
			// created.
			RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGML).TypeHandle);
		}
	}
}
