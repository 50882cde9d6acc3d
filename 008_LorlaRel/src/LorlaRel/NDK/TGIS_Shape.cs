/*
 * Private static helpers that edit, compare, format and draw the data of a TGIS_Shape. Two
 * routines move stored XY coordinates (and, by dimension, Z and M values) one slot toward the
 * start and call Dec on the 4-byte part entries that follow. UpdateBounds rescans every point to
 * rewrite the extent held in the first 32 bytes of FParts. Three join preparers, for a Delphi
 * dataset, a .NET reader or table, and an ADO recordset, do their setup only on the first call for
 * a cursor (counted in cursor.Calls) and either keep the source's current row or rewind it. The
 * rest compares variants three ways, appends a formatted field value, steps through a message
 * string, draws point markers around a position and wraps angles into (-π, π].
 */
#define TGIS_ASSERTS
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using bv = Borland.Vcl;
using System.Collections;

using LorlaRel.NDK;
using LorlaRel.NDK.Projections;
using LorlaRel.NDK.Conversion;
using p = LorlaRel.NDK;
using qa = System.Security;
using h = Borland.Vcl.Units;
using l = LorlaRel.NDK.Units;
using lc = LorlaRel.NDK.Units.Consts;
using o = Borland.Delphi.Units;

namespace LorlaRel.NDK {
	/// <summary>
	///   <para>Vector shape abstract class.</para>
	/// </summary>
	/// <remarks>
	///   <note type="implement">TGIS_Shape is an abstract class. For an object of this
	///   class instantiate of one of TGIS_Shape successors.</note>
	/// </remarks>
	public abstract partial class TGIS_Shape : TGIS_ShapeAbstract
	{
        #pragma warning disable 1591

		#region Private subroutines

		/// <summary>
		/// Copies each point at index i to i-1, for i from PartOffset + PointIndex + 1 through the
		/// last point. The point at PartOffset + PointIndex is overwritten, and the final slot
		/// keeps its old coordinates. It then calls Dec on the part entry at byte 40 + 4*index for
		/// parts PartIndex + 1 through LastPart. It also stores the current point count into
		/// context.PointCount, which the caller sees through the ref parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static unsafe void OpenPointGap([In] TGIS_Shape shape, [In] ref j.ShapeEditContext context) {
			// Refreshed here because the shifting loop's upper bound is PointCount - 1.
			context.PointCount = shape.GetNumPoints(  ) ;
			int target;
			int source;

			int index;

			TGIS_Point point;
			int firstPoint;
			int firstPart;

			int lastPoint;
			// Example: PartOffset 2, PointIndex 0 and 5 points give firstPoint 3 and lastPoint 4,
			// so points 3 and 4 move to slots 2 and 3 and slot 4 is left as it was.
			firstPoint = context.PartOffset + context.PointIndex + 1 ;
			lastPoint = context.PointCount -1 ;
			index = firstPoint;
			// Inclusive loop from firstPoint to lastPoint: bumping the bound and testing with !=
			// makes it run lastPoint - firstPoint + 1 times. The outer test skips it entirely when
			// the range is empty, for example when the edited point is the last one.
			if ( lastPoint >= index ) {
				lastPoint ++ ;
				do {
					// Byte offsets use a stride of sizeof(TGIS_Point), with X at +0 and Y at +8 as
					// two doubles; the target is exactly one point earlier than the source.
					source = index * sizeof ( TGIS_Point ) ;
					target =  source - sizeof ( TGIS_Point ) ;
					point.X = shape.FPoints.ReadDouble( source ) ;
					source += 8 ;
					point.Y = shape.FPoints.ReadDouble( source ) ;
					shape.FPoints.WriteDouble( target, point.X ) ;
					target += 8 ;
					shape.FPoints.WriteDouble( target, point.Y ) ;
					index  ++ ;
				} while ( index != lastPoint ) ;
			}
			int lastPart;
			// Only parts after the edited one get their entry adjusted; each entry is 4 bytes
			// wide, starting at byte 40 of FParts.
			firstPart = context.PartIndex + 1 ;
			lastPart = context.LastPart;
			index = firstPart;
			if ( lastPart >= index ) {
				lastPart ++ ;
				do {
					shape.FParts.Dec( 40 + (  index << 2 ) ) ;
					index  ++ ;
				} while ( index != lastPart ) ;
			}
		}

		/// <summary>
		/// Same shift as OpenPointGap but driven by header fields, with the Z and M arrays shifted
		/// alongside XY so the three stay aligned per point. The first moved index is Version +
		/// Flags + 1, Checksum is set to the point count, and parts Offset + 1 through Size are
		/// adjusted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static unsafe void OpenPointGapWithMeasures([In] TGIS_Shape shape, [In] ref App.Chunks.ChunkHeader header) {
            // Written into the caller's header through ref; the upper bound of all three point
            // loops below is Checksum - 1.
            header.Checksum = shape.GetNumPoints();
            int target;
            int source;

            int index;

            double z;
            double m;

            TGIS_Point point;
            int firstPoint;
            int firstPart;

            int lastZ;
            int lastPoint;
            int lastM;
            int lastPart;
            firstPoint = header.Version + header.Flags + 1 ;
            lastPoint = header.Checksum -1 ;
            index = firstPoint;
            if ( lastPoint >= index ) {
                lastPoint ++ ;
                do {
                    source = index * sizeof ( TGIS_Point ) ;
                    target =  source - sizeof ( TGIS_Point ) ;
                    point.X = shape.FPoints.ReadDouble( source ) ;
                    source += 8;
                    point.Y = shape.FPoints.ReadDouble( source ) ;
                    shape.FPoints.WriteDouble( target, point.X ) ;
                    target += 8;
                    shape.FPoints.WriteDouble( target, point.Y ) ;
                    index  ++ ;
                } while ( index != lastPoint ) ;
            }
            TGIS_DimensionType dimension;
            dimension = shape.FDimension;
            // Z values exist only for Z and ZM shapes; each is a single double, so offsets are
            // index * 8 and every write goes 8 bytes lower than its read.
            if ( dimension == TGIS_DimensionType.gisDimensionTypeZ || dimension == TGIS_DimensionType.gisDimensionTypeZM )  {
                int firstZ;
                firstZ = header.Version + header.Flags + 1 ;
                lastZ = header.Checksum - 1 ;
                index = firstZ;
                if ( lastZ >= index ) {
                    lastZ ++ ;
                    do {
                        // Example: index 3 reads the Z value at bytes 24 to 31 and writes it to
                        // bytes 16 to 23.
                        source = index << 3 ;
                        z = shape.FPointsZ.ReadDouble( source ) ;
                        source -= 8 ;
                        shape.FPointsZ.WriteDouble( source, z ) ;
                        index  ++ ;
                    } while ( index != lastZ ) ;
                }
            }
            TGIS_DimensionType measureDimension;
            measureDimension = shape.FDimension;
            // M values are handled only for M and ZM shapes, with the same 8-byte stride and
            // one-slot shift as the Z values.
            if ( measureDimension == TGIS_DimensionType.gisDimensionTypeM || measureDimension == TGIS_DimensionType.gisDimensionTypeZM ) {
                int firstM;
                firstM = header.Version + header.Flags + 1 ;
                lastM = header.Checksum - 1 ;
                index = firstM;
                if ( lastM >= index ) {
                    lastM ++ ;
                    do {
                        source = index << 3 ;
                        m = shape.FPointsM.ReadDouble( source ) ;
                        source -= 8 ;
                        shape.FPointsM.WriteDouble( source, m ) ;
                        index  ++ ;
                    } while ( index != lastM ) ;
                }
            }
            // Part entries from Offset + 1 through Size are adjusted the same way as in
            // OpenPointGap.
            firstPart = header.Offset + 1 ;
            lastPart = header.Size;
            index = firstPart;
            if ( lastPart >= index ) {
                lastPart ++ ;
                do {
                    shape.FParts.Dec( 40 + (  index << 2 ) ) ;
                    index  ++ ;
                } while ( index != lastPart ) ;
            }
		}

		/// <summary>
		/// Returns -1, 0 or 1. Only the left value's type picks the mode. If it is a wide string,
		/// both sides are converted to strings and compared by gxs. Otherwise the variant &lt; and
		/// &gt; operators are used, and a pair that is neither less nor greater counts as equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int CompareVariants([In] [Variant] object left, [In] [Variant] object right) {
            int result;
            if (l.GisDefs.GetVariantType(left) == TGIS_VariantType.gisVarWideString) {
                if (o.System.gxs(l.GisDefs.VarToString(left), l.GisDefs.VarToString(right)) < 0) {
                    result = -1 ;
                }
                else if (o.System.gxs(l.GisDefs.VarToString(left), l.GisDefs.VarToString(right)) > 0) {
                    result = 1;
                }
                else {
                    result = 0;
                }
            }
            else if (VariantHelper.op_LessThan(left,right)) {
                result = -1;
            }
            else if (VariantHelper.op_GreaterThan(left,right)) {
                result = 1;
            }
            else {
                result = 0 ;
            }
            return result;
		}

		/// <summary>
		/// Prepares the Delphi dataset join for a cursor and returns true only on the call that did
		/// the work; once Calls is above zero, later calls do nothing and return false. With
		/// checkCurrent set, the row under the dataset cursor is kept when its foreign-field value
		/// is not greater than cursor.Key. Otherwise, or when checkCurrent is false or the dataset
		/// is at Eof, the dataset is rewound to its first row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool PrepareDbJoinRow([In] TGIS_Shape shape, [In] ref JoinCursors.JoinCursor cursor, [In] bool checkCurrent) {
            TGIS_LayerVector layer;
            bool started = false;
            // Calls is incremented before any dataset access, so an exception below still leaves
            // the cursor counted as prepared.
            if (cursor.Calls <= 0) {
                cursor.Calls = cursor.Calls + 1;
                started = true;
                layer = shape.Layer;
                // Rewind starts true and is cleared only by a successful comparison, so every path
                // that does not show the current row usable falls through to First().
                layer.JoinState.Rewind = true;
                if (checkCurrent) {
                    layer.JoinState.DbField = layer.JoinDB.FieldByName(layer.JoinForeign);
                    if (!layer.JoinDB.Eof) {
                        cursor.Matched = false;
                        // The value is converted from the join code page to the layer's output
                        // code page before comparing, and it stays in cursor.Value for the caller.
                        // Matched is reset so no earlier match carries over.
                        cursor.Value = l.GisDefs.ConvertDBFieldCP(layer.JoinState.DbField, layer.JoinCodePage, layer.OutCodePage);
                        object current = cursor.Value;
                        object key = cursor.Key;
                        int comparison;
                        // Same three-way comparison as CompareVariants, with the current row value
                        // on the left. For example, current "B" against key "C" gives -1, so the
                        // row is kept.
                        if (l.GisDefs.GetVariantType(current) == TGIS_VariantType.gisVarWideString) {
                            if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) < 0) {
                                comparison = -1 ;
                            }
                            else if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) > 0) {
                                comparison = 1;
                            }
                            else {
                                comparison = 0;
                            }
                        }
                        else if (VariantHelper.op_LessThan(current,key)) {
                            comparison = -1;
                        }
                        else if (VariantHelper.op_GreaterThan(current,key)) {
                            comparison = 1;
                        }
                        else {
                            comparison = 0 ;
                        }
                        if (comparison <= 0) {
                            layer.JoinState.Rewind = false;
                        }
                    }
                }
                // Rewinding also clears LastValue to Unassigned, so no value remembered from the
                // previous position survives the restart.
                if (layer.JoinState.Rewind) {
                    layer.JoinDB.First();
                    layer.JoinState.DbField = layer.JoinDB.FieldByName(layer.JoinForeign);
                    layer.JoinState.Rewind = false;
                    layer.JoinState.LastValue = h.Variants.Unassigned();
                }
            }
            return started;
		}

		/// <summary>
		/// .NET variant of PrepareDbJoinRow that handles JoinNET as either an IDataReader or a
		/// DataTable and, like it, runs once per cursor and returns whether it did. Any other
		/// JoinNET type leaves the source untouched, though Rewind is still cleared and LastValue
		/// reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool PrepareNetJoinRow([In] TGIS_Shape shape, [In] ref JoinCursors.JoinCursor cursor, [In] bool checkCurrent) {
            TGIS_LayerVector layer;
            int index, lastRow, lastSchemaRow;
            bool started = false;
            if (cursor.Calls <= 0) {
                cursor.Calls = cursor.Calls + 1;
                started = true;
                layer = shape.Layer;
                layer.JoinState.Rewind = true;
                if (checkCurrent) {
                    // For a reader, the schema row describing the foreign field is found by
                    // matching JoinForeign against a schema-table column named by a resource
                    // string. The first match wins, and SchemaRow stays null when none matches.
                    if (layer.JoinNET is System.Data.IDataReader) {
                        cursor.Reader = (System.Data.IDataReader)layer.JoinNET;
                        layer.JoinState.SchemaRow = null;
                        int first = 0;
                        lastRow = cursor.Reader.GetSchemaTable().Rows.Count - 1;
                        index = first;
                        if (lastRow >= index) {
                            lastRow ++ ;
                            do {
                                if (o.System.gxs(cursor.Reader.GetSchemaTable().Rows[index][Resources2.Messages.GetString(27908)].ToString(), layer.JoinForeign) == 0) {
                                    layer.JoinState.SchemaRow = cursor.Reader.GetSchemaTable().Rows[index];
                                    break;
                                }
                                index  ++ ;
                            } while (index != lastRow);
                        }
                        // Only when NextResult returns false is the current field value converted
                        // and compared with the key; a smaller or equal value keeps the reader
                        // where it is.
                        if (!cursor.Reader.NextResult()) {
                            cursor.Matched = false;
                            cursor.Value = l.GisDefs.ConvertNETFieldCP(cursor.Reader, layer.JoinState.SchemaRow, layer.JoinCodePage, layer.OutCodePage);
                            object current = cursor.Value;
                            object key = cursor.Key;
                            int comparison;
                            if (l.GisDefs.GetVariantType(current) == TGIS_VariantType.gisVarWideString) {
                                if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) < 0) {
                                    comparison = -1 ;
                                }
                                else if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) > 0) {
                                    comparison = 1;
                                }
                                else {
                                    comparison = 0;
                                }
                            }
                            else if (VariantHelper.op_LessThan(current,key)) {
                                comparison = -1;
                            }
                            else if (VariantHelper.op_GreaterThan(current,key)) {
                                comparison = 1;
                            }
                            else {
                                comparison = 0 ;
                            }
                            if (comparison <= 0) {
                                layer.JoinState.Rewind = false;
                            }
                        }
                    }
                    else if (layer.JoinNET is System.Data.DataTable) {
                        cursor.Table = (System.Data.DataTable)layer.JoinNET;
                        layer.JoinState.Column = cursor.Table.Columns[layer.JoinForeign];
                        // RowIndex equal to Rows.Count means there is no current row, so the
                        // comparison is skipped and the table is rewound to row 0 below.
                        if (layer.JoinState.RowIndex != cursor.Table.Rows.Count) {
                            cursor.Matched = false;
                            cursor.Value = l.GisDefs.ConvertNETFieldCP(cursor.Table.Rows[layer.JoinState.RowIndex], layer.JoinState.Column, layer.JoinCodePage, layer.OutCodePage);
                            object current = cursor.Value;
                            object key = cursor.Key;
                            int comparison;
                            if (l.GisDefs.GetVariantType(current) == TGIS_VariantType.gisVarWideString) {
                                if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) < 0) {
                                    comparison = -1 ;
                                }
                                else if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) > 0) {
                                    comparison = 1;
                                }
                                else {
                                    comparison = 0;
                                }
                            }
                            else if (VariantHelper.op_LessThan(current,key)) {
                                comparison = -1;
                            }
                            else if (VariantHelper.op_GreaterThan(current,key)) {
                                comparison = 1;
                            }
                            else {
                                comparison = 0 ;
                            }
                            if (comparison <= 0) {
                                layer.JoinState.Rewind = false;
                            }
                        }
                    }
                }
                if (layer.JoinState.Rewind) {
                    // Rewinding a reader calls Read once and rescans the schema. Unlike the search
                    // above, this loop has no break, so the last matching schema row is kept.
                    if (layer.JoinNET is System.Data.IDataReader) {
                        cursor.Reader = (System.Data.IDataReader)layer.JoinNET;
                        cursor.Reader.Read();
                        int first = 0;
                        lastSchemaRow = cursor.Reader.GetSchemaTable().Rows.Count - 1;
                        index = first;
                        if (lastSchemaRow >= index) {
                            lastSchemaRow ++ ;
                            do {
                                if (o.System.gxs(cursor.Reader.GetSchemaTable().Rows[index][Resources2.Messages.GetString(27932)].ToString(), layer.JoinForeign) == 0) {
                                    layer.JoinState.SchemaRow = cursor.Reader.GetSchemaTable().Rows[index];
                                }
                                index  ++ ;
                            } while (index != lastSchemaRow);
                        }
                    }
                    else if (layer.JoinNET is System.Data.DataTable) {
                        // For a table, rewinding just resets RowIndex to 0 and reloads the column
                        // by name.
                        cursor.Table = (System.Data.DataTable)layer.JoinNET;
                        layer.JoinState.RowIndex = 0;
                        layer.JoinState.Column = cursor.Table.Columns[layer.JoinForeign];
                    }
                    layer.JoinState.Rewind = false;
                    layer.JoinState.LastValue = h.Variants.Unassigned();
                }
            }
            return started;
		}

		/// <summary>
		/// ADO variant of PrepareDbJoinRow with the same once-per-cursor rule and return value. The
		/// current row is kept only when the recordset is not at EOF and its foreign-field value
		/// does not exceed cursor.Key; otherwise MoveFirst is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool PrepareAdoJoinRow([In] TGIS_Shape shape, [In] ref JoinCursors.JoinCursor cursor, [In] bool checkCurrent) {
            TGIS_LayerVector layer;
            bool started = false;
            if (cursor.Calls <= 0) {
                cursor.Calls = cursor.Calls + 1;
                started = true;
                layer = shape.Layer;
                layer.JoinState.Rewind = true;
                if (checkCurrent) {
                    layer.JoinState.AdoField = layer.JoinADO.Fields[layer.JoinForeign];
                    // EOF is an integer here; zero means the recordset still has a current row.
                    if (layer.JoinADO.EOF == 0) {
                        cursor.Matched = false;
                        cursor.Value = l.GisDefs.ConvertADOFieldCP(layer.JoinState.AdoField, layer.JoinCodePage, layer.OutCodePage);
                        object current = cursor.Value;
                        object key = cursor.Key;
                        int comparison;
                        if (l.GisDefs.GetVariantType(current) == TGIS_VariantType.gisVarWideString) {
                            if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) < 0) {
                                comparison = -1 ;
                            }
                            else if (o.System.gxs(l.GisDefs.VarToString(current), l.GisDefs.VarToString(key)) > 0) {
                                comparison = 1;
                            }
                            else {
                                comparison = 0;
                            }
                        }
                        else if (VariantHelper.op_LessThan(current,key)) {
                            comparison = -1;
                        }
                        else if (VariantHelper.op_GreaterThan(current,key)) {
                            comparison = 1;
                        }
                        else {
                            comparison = 0 ;
                        }
                        if (comparison <= 0) {
                            layer.JoinState.Rewind = false;
                        }
                    }
                }
                if (layer.JoinState.Rewind) {
                    layer.JoinADO.MoveFirst();
                    layer.JoinState.AdoField = layer.JoinADO.Fields[layer.JoinForeign];
                    layer.JoinState.Rewind = false;
                    layer.JoinState.LastValue = h.Variants.Unassigned();
                }
            }
            return started;
		}

		/// <summary>
		/// Appends one field's value to builders.Output, taking the field name from HeaderBuilder
		/// and the format text from BodyBuilder. An empty format appends the plain string form of
		/// the value; otherwise the variant type selects how the format is applied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AppendFormattedField([In] ref Text.TextBuilders.TextBuilders2 builders, [In] TGIS_Shape shape) {
			string text = default (string);
			object value = shape.GetField(builders.HeaderBuilder.ToString());
			long number;
			string format = builders.BodyBuilder.ToString();
			try {
				if (l.GisDefs.IsStringEmpty(format)) {
					builders.Output.Append(l.GisDefs.GetVariantAsString(value));
				}
				else {
					TGIS_VariantType variantType = l.GisDefs.GetVariantType(value);
					// Subtracting 3 maps variant type values 3 through 12 onto cases 0 through 9,
					// and any other type appends nothing. Most cases prepend a resource string to
					// the format and pass the value to Format.
					switch ((int) variantType - 3) {
						case 0: {
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27980) + format, new VariantHelper(value)));
							break;
						}
						case 1: {
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27968) + format, new VariantHelper(value)));
							break;
						}
						case 2: {
							// Read as an unsigned 64-bit value and cast to long, so a value above
							// Int64.MaxValue reaches Format as a negative number.
							number = (long) l.GisDefs.VarToUInt64(value);
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27986) + format, number));
							break;
						}
						case 3: {
							number = l.GisDefs.VarToInt64(value);
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27992) + format, number));
							break;
						}
						case 4: {
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27998) + format, new VariantHelper(value)));
							break;
						}
						case 5: {
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27974) + format, new VariantHelper(value)));
							break;
						}
						case 6: {
							// Here the format text is a date/time pattern passed to
							// DateTimeToString rather than to Format.
							h.SysUtils.DateTimeToString(ref text, format, l.GisDefs.VarToDateTime(value));
							builders.Output.Append(text);
							break;
						}
						case 7: {
							// This type ignores the format and appends the plain string form.
							builders.Output.Append(l.GisDefs.GetVariantAsString(value));
							break;
						}
						case 8: {
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27956) + format, new VariantHelper(value)));
							break;
						}
						case 9: {
							builders.Output.Append(h.SysUtils.Format(Resources2.Messages.GetString(27962) + format, new VariantHelper(value)));
							break;
						}
					}
				}
			}
			catch (System.Exception exception) {
				// Any failure from reading, converting or formatting is swallowed: the exception
				// is put into o.System.guy and cleared at once. Because Append runs only after
				// Format returns, nothing from the failed value is added.
				object error;
				error = exception;
				o.System.guy = error;
				o.System.guy = null;
			}
		}

		/// <summary>
		/// Advances info.Code and returns the character at that 1-based position in info.Message,
		/// or '\0' once Code passes StringLast(Message). Example: Code 0 becomes 1 and returns
		/// Message[0]. Past the end, each further call still raises Code and returns '\0'.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static char ReadNextChar([In] ref App.Errors.ErrorInfo info) {
            info.Code = info.Code + 1;
            char result;
            if (info.Code <= l.GisDefs.StringLast(info.Message)) {
                result = info.Message[info.Code - 1];
            }
            else {
                result = '\0';
            }
            return result;
		}

		/// <summary>
		/// Returns Position.X shifted by Index / divisor, using integer division that truncates
		/// toward zero; a divisor of 0 means no shift. Example: Index 10 gives X - 5 for divisor -2
		/// and X + 5 for divisor 2, while Index 3 with divisor 2 shifts by only 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int MarkerX([In] ref PointIndex.PointIndexHolder marker, [In] int divisor) {
            int x;
            if (divisor != 0) {
                x = marker.Position.X + marker.Index / divisor;
            }
            else {
                x = marker.Position.X;
            }
            return x;
		}

		/// <summary>
		/// Same as MarkerX on the Y axis, adding Index / divisor to Position.Y.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int MarkerY([In] ref PointIndex.PointIndexHolder marker, [In] int divisor) {
            int y;
            if (divisor != 0) {
                y = marker.Position.Y + marker.Index / divisor;
            }
            else {
                y = marker.Position.Y;
            }
            return y;
		}

		/// <summary>
		/// Builds a point offset by Index / divisorX on X and by minus Index / divisorY on Y, so a
		/// positive divisorY moves the point to a smaller Y, the opposite of MarkerY. Example:
		/// Index 16 with (-8, -2) gives (X - 2, Y + 8).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bv.TPoint MarkerPoint([In] ref PointIndex.PointIndexHolder marker, [In] int divisorX, [In] int divisorY) {
            int x;
            if (divisorX != 0) {
                x = marker.Position.X + marker.Index / divisorX;
            }
            else {
                x = marker.Position.X;
            }
            int y;
            if (divisorY != 0) {
                y = marker.Position.Y - marker.Index / divisorY;
            }
            else {
                y = marker.Position.Y;
            }
            bv.TPoint point = h.Types.Point ( x, y);
            return point;
		}

		/// <summary>
		/// Draws the marker around marker.Position on the viewer canvas, using marker.Index as its
		/// full size; a style not listed below draws nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void DrawMarker([In] ref PointIndex.PointIndexHolder marker, [In] TGIS_Shape shape) {
			TGIS_Viewer viewer;
			TGIS_MarkerStyle style;
			viewer = shape.Viewer;
			style = shape.Params.Marker.Style;
			switch (style) {
				case TGIS_MarkerStyle.gisMarkerStyleBox: {
					// Box and circle share the bounding rectangle from Position - Index/2 to
					// Position + Index/2 on both axes.
					viewer.Canvas.Rectangle(MarkerX( ref marker, -2 ), MarkerY( ref marker, -2 ), MarkerX( ref marker, 2 ), MarkerY( ref marker, 2 ));
					break;
				}
				case TGIS_MarkerStyle.gisMarkerStyleCircle: {
					viewer.Canvas.Ellipse(MarkerX( ref marker, -2 ), MarkerY( ref marker, -2 ), MarkerX( ref marker, 2 ), MarkerY( ref marker, 2 ));
					break;
				}
				case TGIS_MarkerStyle.gisMarkerStyleCross: {
					TGIS_GDI canvas;
					canvas = viewer.Canvas;
					var points = new ArrayList() ;
					// Twelve-vertex plus sign whose arms have half-thickness Index/8 and
					// half-length Index/2, traced as one closed outline.
					points.Add( MarkerPoint( ref marker, -8, -2 ) ) ;
					points.Add( MarkerPoint( ref marker, -8, -8 ) ) ;
					points.Add( MarkerPoint( ref marker, -2, -8 ) ) ;
					points.Add( MarkerPoint( ref marker, -2, 8 ) ) ;
					points.Add( MarkerPoint( ref marker, -8, 8 ) ) ;
					points.Add( MarkerPoint( ref marker, -8, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 8, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 8, 8 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, 8 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, -8 ) ) ;
					points.Add( MarkerPoint( ref marker, 8, -8 ) ) ;
					points.Add( MarkerPoint( ref marker, 8, -2 ) ) ;
					canvas.Polygon(( bv.TPoint[] )(points.ToArray( typeof ( bv.TPoint ) ))) ;
					break;
				}
				case TGIS_MarkerStyle.gisMarkerStyleDiagCross: {
					TGIS_GDI canvas;
					canvas = viewer.Canvas;
					var points = new ArrayList() ;
					// Twelve-vertex outline mixing offsets of Index/4 and Index/2, with 0 divisors
					// putting four vertices on a center line.
					points.Add( MarkerPoint( ref marker, -4, -2 ) ) ;
					points.Add( MarkerPoint( ref marker, -2, -4 ) ) ;
					points.Add( MarkerPoint( ref marker, -4, 0 ) ) ;
					points.Add( MarkerPoint( ref marker, -2, 4 ) ) ;
					points.Add( MarkerPoint( ref marker, -4, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 0, 4 ) ) ;
					points.Add( MarkerPoint( ref marker, 4, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, 4 ) ) ;
					points.Add( MarkerPoint( ref marker, 4, 0 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, -4 ) ) ;
					points.Add( MarkerPoint( ref marker, 4, -2 ) ) ;
					points.Add( MarkerPoint( ref marker, 0, -4 ) ) ;
					canvas.Polygon(( bv.TPoint[] )(points.ToArray( typeof ( bv.TPoint ) ))) ;
					break;
				}
				case TGIS_MarkerStyle.gisMarkerStyleTriangleUp: {
					TGIS_GDI canvas;
					canvas = viewer.Canvas;
					var points = new ArrayList() ;
					// Triangle vertices use offsets of Index/2; a 0 divisor places the apex on the
					// center line of that axis.
					points.Add( MarkerPoint( ref marker, -2, -2 ) ) ;
					points.Add( MarkerPoint( ref marker, 0, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, -2 ) ) ;
					canvas.Polygon(( bv.TPoint[] )(points.ToArray( typeof ( bv.TPoint ) ))) ;
					break;
				}
				case TGIS_MarkerStyle.gisMarkerStyleTriangleDown: {
					TGIS_GDI canvas;
					canvas = viewer.Canvas;
					var points = new ArrayList() ;
					points.Add( MarkerPoint( ref marker, 0, -2 ) ) ;
					points.Add( MarkerPoint( ref marker, -2, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, 2 ) ) ;
					canvas.Polygon(( bv.TPoint[] )(points.ToArray( typeof ( bv.TPoint ) ))) ;
					break;
				}
				case TGIS_MarkerStyle.gisMarkerStyleTriangleLeft: {
					TGIS_GDI canvas;
					canvas = viewer.Canvas;
					var points = new ArrayList() ;
					points.Add( MarkerPoint( ref marker, -2, 0 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, -2 ) ) ;
					canvas.Polygon(( bv.TPoint[] )(points.ToArray( typeof ( bv.TPoint ) ))) ;
					break;
				}
				case TGIS_MarkerStyle.gisMarkerStyleTriangleRight: {
					TGIS_GDI canvas;
					canvas = viewer.Canvas;
					var points = new ArrayList() ;
					points.Add( MarkerPoint( ref marker, -2, 2 ) ) ;
					points.Add( MarkerPoint( ref marker, 2, 0 ) ) ;
					points.Add( MarkerPoint( ref marker, -2, -2 ) ) ;
					canvas.Polygon(( bv.TPoint[] )(points.ToArray( typeof ( bv.TPoint ) ))) ;
					break;
				}
			}
		}

		/// <summary>
		/// Recomputes the shape's extent by visiting every point of every part through GetPoint.
		/// The extent is kept in bounds.Extent, and each change is mirrored into FParts as doubles
		/// at bytes 0, 8, 16 and 24 (XMin, YMin, XMax, YMax).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void UpdateBounds([In] ref BoundsAccumulators.BoundsAccumulator bounds, [In] TGIS_Shape shape) {
			int firstPart;
			int lastPart;

			int part;

			int pointIndex;
			TGIS_Point point;
			firstPart = 0 ;
			lastPart = shape.GetNumParts() - 1 ;
			part = firstPart;
			if ( lastPart >= part ) {
				lastPart ++ ;
				do {
					int firstPoint;
					int lastPoint;
					firstPoint = 0 ;
					lastPoint = shape.GetPartSize( part ) - 1 ;
					pointIndex = firstPoint;
					if ( lastPoint >= pointIndex ) {
						lastPoint ++ ;
						do {
							point = shape.GetPoint( part, pointIndex ) ;
							// The first point of part 0 seeds all four bounds; if part 0 has no
							// points, the comparisons start from whatever bounds.Extent already
							// held.
							if ( part == 0 && pointIndex == 0 ) {
								bounds.Extent.XMin = point.X;
								bounds.Extent.XMax = point.X;
								bounds.Extent.YMin = point.Y;
								bounds.Extent.YMax = point.Y;
								shape.FParts.WriteDouble( 0, bounds.Extent.XMin ) ;
								shape.FParts.WriteDouble( 8, bounds.Extent.YMin ) ;
								shape.FParts.WriteDouble( 16, bounds.Extent.XMax ) ;
								shape.FParts.WriteDouble( 24, bounds.Extent.YMax ) ;
							}
							// else-if is enough because, once seeded, a value below the minimum
							// cannot also exceed the maximum. For example, X values 3, 1, 5 give
							// XMin 1 and XMax 5 with one write each.
							if ( point.X < bounds.Extent.XMin ){
								bounds.Extent.XMin = point.X;
								shape.FParts.WriteDouble( 0, bounds.Extent.XMin );
							}
							else if ( point.X > bounds.Extent.XMax ){
								bounds.Extent.XMax = point.X;
								shape.FParts.WriteDouble( 16, bounds.Extent.XMax );
							}
							if ( point.Y < bounds.Extent.YMin ){
								bounds.Extent.YMin = point.Y;
								shape.FParts.WriteDouble( 8, bounds.Extent.YMin );
							}
							else if ( point.Y > bounds.Extent.YMax ) {
								bounds.Extent.YMax = point.Y;
								shape.FParts.WriteDouble( 24, bounds.Extent.YMax );
							}
							pointIndex  ++ ;
						} while ( pointIndex != lastPoint ) ;
					}
					part  ++ ;
				} while ( part != lastPart ) ;
			}
		}

		/// <summary>
		/// Wraps an angle in radians into (-π, π] by adding or subtracting 2π until it lands there.
		/// Example: 7 becomes about 0.717, 3π becomes π, and -π becomes π because the lower end is
		/// open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double NormalizeAngle(double angle) {
            do {
                if (angle <= -System.Math.PI) {
                    angle += 2.0 * System.Math.PI;
                }
                if (angle > System.Math.PI) {
                    angle -= 2.0 * System.Math.PI;
                }
            } while (!(angle > (-(System.Math.PI))) || !(angle <= System.Math.PI));
            double result = angle;
            return result;
		}

		#endregion Private subroutines

        #pragma warning restore 1591
	}
}
