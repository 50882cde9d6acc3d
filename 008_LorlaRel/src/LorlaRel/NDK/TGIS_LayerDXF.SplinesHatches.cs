/*
 * Private static helpers for the layer's reader. They evaluate uniform cubic B-spline curves,
 * build shapes from parsed entity records, emit boundary edges into the current shape, tidy text
 * tokens, map label positions, and read single values from the input stream in text or binary
 * form. Shape work runs through the layer's CurrentShape: the creating methods set it, lock its
 * projection, fill attribute fields and apply colour, line style and width. AddEntityPoints then
 * appends parts and vertices to that shape, so a creating method must run before it. The readers
 * share InputStream, CurrentCode and the ReaderState passed by ref, and each one advances
 * LineNumber and sets IsAborted once the stream position reaches its size.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using System.Text;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
	/// <summary>
	/// DXF Layer.
	/// </summary>
	public partial class TGIS_LayerDXF : TGIS_LayerVector
	{
        #region Private

		/// <summary>
		/// Fills the spare slots around the points stored at indices 1..Count by linear
		/// extrapolation. Slot 0 becomes the mirror of point 2 across point 1, and slot Count+1
		/// becomes the mirror of point Count-1 across point Count. For example, P1=(1,0,0) and
		/// P2=(3,0,0) give P0=(-1,0,0). With a Count of 1 or less nothing changes. The Points array
		/// must hold at least Count+2 entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void ExtendEndPoints(ref PointSequence a)
		{
			if (a.Count > 1)
				{
					a.Points[ 0 ].X = 2 * a.Points[ 1 ].X-a.Points[ 2 ].X;
					a.Points[ 0 ].Y = 2 * a.Points[ 1 ].Y-a.Points[ 2 ].Y;
					a.Points[ 0 ].Z = 2 * a.Points[ 1 ].Z-a.Points[ 2 ].Z;
					a.Points[ a.Count+1 ].X = 2 * a.Points[ a.Count ].X-a.Points[ a.Count-1 ].X;
					a.Points[ a.Count+1 ].Y = 2 * a.Points[ a.Count ].Y-a.Points[ a.Count-1 ].Y;
					a.Points[ a.Count+1 ].Z = 2 * a.Points[ a.Count ].Z-a.Points[ a.Count-1 ].Z;
				}
		}

		/// <summary>
		/// Returns the point at _param on a uniform cubic B-spline over Points, or the origin when
		/// fewer than two control points exist. _param 0 maps to o=1 and _param 1 maps to o=Count.
		/// Each point c within distance 2 of o adds its coordinates weighted by the cubic basis of
		/// b=|c-o|. At _param 0, o=1 gives weights 1/6, 2/3 and 1/6 to points 0, 1 and 2. With the
		/// phantom point 2P1-P2 from ExtendEndPoints, that sum is exactly P1, so the curve starts
		/// on the first point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static TGIS_Point3D EvaluateBSpline(ref PointSequence a, double _param)
		{
			double b;
			int c;
			int e;
			double f;
			TGIS_Point3D h;
			h = new TGIS_Point3D();
			h.X = 0d;
			h.Y = 0d;
			h.Z = 0d;
			if (a.ControlPointCount>=2)
				{
					float o;
					int i;
					int n;
					// Computed in single precision, so o can carry float rounding on long
					// sequences.
					o = (float)((a.Count-1)*_param+1.0f);
					i = System.Convert.ToInt32(Math.Floor((double)o-1.0));
					if (i<0)
						{
							i = 0;
						}
					// The window end comes from the start before it is capped, and the loop runs c
					// from i through n inclusive, reading Points up to that index.
					n = i+3;
					if (i>a.ControlPointCount+1)
						{
							i = a.ControlPointCount+1;
						}
					c = i;
					e = n;
					if (e>=c)
						{
							e++;
							do
								{
									b = System.Math.Abs((double)c-(double)o);
									// Weights vanish for b of 2 or more, so at most four points
									// contribute. Below 1 the weight is 2/3-b²+b³/2, and between 1
									// and 2 it is (2-b)³/6.
									if (b<2)
										{
											if (b<1)
												{
													f = 2.0/3-b*b+0.5*b*b*b;
												}
											else
												{
													f = ((2-b)*(2-b)*(2-b))/6;
												}
											h.X = h.X+a.Points[ c ].X*f;
											h.Y = h.Y+a.Points[ c ].Y*f;
											h.Z = h.Z+a.Points[ c ].Z*f;
										}
									c++;
								}
								while (c!=e);
						}
				}
			return h;
		}

		#region treatment
		/// <summary>
		/// Starts a new Z polygon shape with one part for the record. It stores the handle, a fixed
		/// type text, layer, tag and colour as fields, and hides the shape when IsLayerHidden
		/// reports the layer named by CurrentToken as hidden. A nonzero Color is applied directly,
		/// while zero falls back to the colour of the named layer. LineWeight, when given, must be
		/// integer text because StrToInt converts it for the stored field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void AddPolylineShape(ref Lwpolylines.EntityRecord a,
						   TGIS_LayerDXF b)
		{
			b.CurrentShape = b.CreateShape( TGIS_ShapeType.gisShapeTypePolygon, TGIS_DimensionType.gisDimensionTypeZ ) as TGIS_Shape;
			b.CurrentShape.Lock( TGIS_Lock.gisLockProjection );
			b.CurrentShape.AddPart();
			b.CurrentShape.SetField(Resources2.Messages.GetString(101944), a.Handle);
			b.CurrentShape.SetField(Resources2.Messages.GetString(101968), Resources2.Messages.GetString(101988));
			b.CurrentShape.SetField(Resources2.Messages.GetString(102008), a.LayerName);
			b.CurrentShape.IsHidden = b.IsLayerHidden(b.CurrentToken) ;
			b.CurrentShape.SetField(Resources2.Messages.GetString(102030), a.Tag);
			b.CurrentShape.SetField(Resources2.Messages.GetString(102060), a.Color);
			if (a.Color != 0)
				{
					b.ApplyLayerColor("", a.Color) ;
				}
			else
				{
					b.ApplyLayerColor(a.LayerName, 0) ;
				}
			if (!GisDefs.IsStringEmpty(a.LineType))
				{
					b.ApplyLineStyle(a.LineType) ;
				}
			if (!GisDefs.IsStringEmpty(a.LineWeight))
				{
					b.ApplyLineWidth(a.LineWeight) ;
					b.CurrentShape.SetField(Resources2.Messages.GetString(102082), Borland.Vcl.Units.SysUtils.StrToInt(a.LineWeight));
				}
		}

        /// <summary>
        /// Does the same attribute setup as AddPolylineShape, but with the caller's shape type and
        /// without adding a part. AddEntityPoints adds the parts and vertices afterwards, so the
        /// two are called in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void AddShapeFromRecord(ref Hatches.HatchState a,
						   TGIS_LayerDXF b,
						   TGIS_ShapeType c)
		{
			b.CurrentShape = b.CreateShape( c, TGIS_DimensionType.gisDimensionTypeZ ) as TGIS_Shape;
			b.CurrentShape.Lock( TGIS_Lock.gisLockProjection );
			b.CurrentShape.SetField(Resources2.Messages.GetString(102106), a.Handle);
			b.CurrentShape.SetField(Resources2.Messages.GetString(102130), Resources2.Messages.GetString(102150));
			b.CurrentShape.SetField(Resources2.Messages.GetString(102164), a.LayerName);
			b.CurrentShape.IsHidden = b.IsLayerHidden(b.CurrentToken) ;
			b.CurrentShape.SetField(Resources2.Messages.GetString(102186), a.Tag);
			b.CurrentShape.SetField(Resources2.Messages.GetString(102216), a.Color);
			if (a.Color != 0)
				{
					b.ApplyLayerColor("", a.Color) ;
				}
			else
				{
					b.ApplyLayerColor(a.LayerName, 0) ;
				}
			if (!GisDefs.IsStringEmpty(a.LineType))
				{
					b.ApplyLineStyle(a.LineType) ;
				}
			if (!GisDefs.IsStringEmpty(a.LineWeight))
				{
					b.ApplyLineWidth(a.LineWeight) ;
					b.CurrentShape.SetField(Resources2.Messages.GetString(102238), Borland.Vcl.Units.SysUtils.StrToInt(a.LineWeight));
				}
		}

		/// <summary>
		/// Appends one boundary of the hatch state to CurrentShape, opening a new part first unless
		/// c is false, which lets edges join the previous part. It handles bulged point lists and
		/// edge types 1 (line pairs), 2 (circular arc) and 3 (elliptic arc); any other edge type
		/// adds nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void AddEntityPoints(ref Hatches.HatchState a,
					 TGIS_LayerDXF b,
					 bool c = true)
		{
			if (c)
				{
					b.CurrentShape.AddPart();
				}
			int e;
			int f;
			double h;
			double i;
			double n;
			double o;
			double p;
			if (a.HasBulges)
				{
					if ((a.Points!=null?a.Points.Length:0)>0)
						{
							e = 0;
							f = (a.Points!=null?a.Points.Length:0);
							if (e<f)
								{
									do
										{
											// A zero M adds the point as is. A nonzero M on any
											// point but the last makes AddBulgeArc span this point
											// and the next, and the next point is then handled on
											// its own turn.
											if (a.Points[ e ].M==0)
												{
													b.CurrentShape.AddPoint3D(b.TransformPoint(a.Points[ e ]));
													e++;
												}
											else
												{
													// The last point has no successor, so its M is
													// ignored and it is added plainly.
													if (e>=f-1)
														{
															b.CurrentShape.AddPoint3D(b.TransformPoint(a.Points[ e ]));
															e++;
														}
													else
														{
															b.AddBulgeArc(a.Points[ e ], a.Points[ e+1 ]);
															e++;
														}
												}
										}
										while (e<f);
								}
						}
				}
			else
				{
					if (a.EdgeType==1)
						{
							if ((a.Points!=null?a.Points.Length:0)>0)
								{
									e = 0;
									f = (a.Points!=null?a.Points.Length:0);
									if (e<f)
										{
											// Each edge adds its start and its end as two
											// vertices, so EndPoints needs at least as many
											// entries as Points.
											do
												{
													b.CurrentShape.AddPoint3D(b.TransformPoint(a.Points[ e ]));
													b.CurrentShape.AddPoint3D(b.TransformPoint(a.EndPoints[ e ]));
													e++;
												}
												while (e<f);
										}
								}
						}
					else
						{
							if (a.EdgeType==2)
								{
									// Angles here are in degrees, and a start past the end wraps
									// the sweep forward: start 350 and end 10 give 10-350+360 = 20
									// degrees. Start and sweep are then converted to radians, and
									// Radius serves as both axes.
									if (a.StartAngle>a.EndAngle)
										{
											h = a.EndAngle-a.StartAngle+360;
										}
									else
										{
											h = a.EndAngle-a.StartAngle;
										}
									i = a.StartAngle;
									p = i*0.017453292519943295769236907684886;
									b.AddEllipticArc(a.Center, a.Radius, a.Radius, p, h*0.017453292519943295769236907684886);
								}
							else
								{
									if (a.EdgeType==3)
										{
											// MajorAxis arrives relative to EllipseCenter and is
											// made absolute in place. Because the state is passed
											// by ref, the caller's record keeps the shifted value.
											a.MajorAxis.X = a.MajorAxis.X+a.EllipseCenter.X;
											a.MajorAxis.Y = a.MajorAxis.Y+a.EllipseCenter.Y;
											n = GisDefs.GisPoint2Point(GisDefs.GisPoint(a.EllipseCenter.X, a.EllipseCenter.Y), GisDefs.GisPoint(a.MajorAxis.X, a.MajorAxis.Y));
											// Radius holds the minor-to-major ratio here: a major
											// axis of length 4 with Radius 0.5 gives axes of 4 and
											// 2.
											o = n*a.Radius;
											// These angles are already in radians, so the wrap
											// adds 2π rather than 360.
											if (a.StartAngle>a.EndAngle)
												{
													h = a.EndAngle-a.StartAngle+6.283185307179586;
												}
											else
												{
													h = a.EndAngle-a.StartAngle;
												}
											b.AddEllipticArc(a.EllipseCenter, n, o, a.StartAngle, h);
										}
								}
						}
				}
		}

		/// <summary>
		/// Returns CurrentToken with formatting removed when either of two markers occurs in it,
		/// and otherwise returns the token unchanged. Four replace-all passes run in a fixed order,
		/// each working on the previous result. If a further marker is then found at 1-based
		/// position b, only the text after that position is kept.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string StripTextFormatting(TGIS_LayerDXF a)
		{
			int b;
			string d;
			string e;
			if (Borland.Delphi.Units.System.Pos(Resources2.Messages.GetString(102262), a.CurrentToken)>0 || Borland.Delphi.Units.System.Pos(Resources2.Messages.GetString(102268), a.CurrentToken)>0)
				{
					d = Borland.Vcl.Units.SysUtils.StringReplace(a.CurrentToken, Resources2.Messages.GetString(102274), Resources2.Messages.GetString(102282), Borland.Vcl.TReplaceFlags.rfReplaceAll);
					d = Borland.Vcl.Units.SysUtils.StringReplace(d, Resources2.Messages.GetString(102294), Resources2.Messages.GetString(102302), Borland.Vcl.TReplaceFlags.rfReplaceAll);
					d = Borland.Vcl.Units.SysUtils.StringReplace(d, Resources2.Messages.GetString(102312), Resources2.Messages.GetString(102320), Borland.Vcl.TReplaceFlags.rfReplaceAll);
					e = Borland.Vcl.Units.SysUtils.StringReplace(d, Resources2.Messages.GetString(102332), Resources2.Messages.GetString(102336), Borland.Vcl.TReplaceFlags.rfReplaceAll);
					b = Borland.Delphi.Units.System.Pos(Resources2.Messages.GetString(102338), e);
					if (b>0)
						{
							// Copy is 1-based: for a 12-character string with the marker at
							// position 5, this keeps characters 6 to 12, seven in all.
							e = Borland.Delphi.Units.System.Copy(e, b+1, (e?.Length??0)-b);
						}
				}
			else
				{
					e = a.CurrentToken;
				}
			return e;
		}

		/// <summary>
		/// Maps a Row/Column pair to a label anchor. Rows 0, 3 and 5 give the right side, rows 1
		/// and 4 the centre, and row 2 the left. Column 0 or 2 gives the middle, 1 the top and 3
		/// the bottom, so row 4 with column 3 yields DownCenter. Any pair outside these cases keeps
		/// the UpLeft default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static TGIS_LabelPositions GetLabelPosition(ref IndexPair.IndexPairHolder a)
		{
			TGIS_LabelPositions b;
			 int c;
			b = TGIS_LabelPositions.gisLabelPositionUpLeft;
			 c = a.Row;
			 if (c==0 || c==3 || c==5)
			 	{
				    int e;
				    e = a.Column;
				    if (e==0 || e==2)
				    	{
				    		b = TGIS_LabelPositions.gisLabelPositionMiddleRight;
				    	}
				    else
				    	{
				    		if (e==1)
				    			{
				    				b = TGIS_LabelPositions.gisLabelPositionUpRight;
				    			}
				    		else
				    			{
				    				if (e==3)
				    					{
				    						b = TGIS_LabelPositions.gisLabelPositionDownRight;
				    					}
				    			}
				    	}
				}
			 else
			 	{
			 		if (c==1 || c==4)
			 			{
						    int f;
						    f = a.Column;
						    if (f==0 || f==2)
						    	{
						    		b = TGIS_LabelPositions.gisLabelPositionMiddleCenter;
						    	}
						    else
						    	{
						    		if (f==1)
						    			{
						    				b = TGIS_LabelPositions.gisLabelPositionUpCenter;
						    			}
						    		else
						    			{
						    				if (f==3)
						    					{
						    						b = TGIS_LabelPositions.gisLabelPositionDownCenter;
						    					}
						    			}
						    	}
						}
					else
						{
							if (c==2)
								{
								    switch (a.Column)
									    {
										    case 0:
										    case 2:
										    	{
										    		b = TGIS_LabelPositions.gisLabelPositionMiddleLeft;
										    		break;
										    	}
										    case 1:
										    	{
										    		b = TGIS_LabelPositions.gisLabelPositionUpLeft;
										    		break;
										    	}
										    case 3:
										    	{
										    		b = TGIS_LabelPositions.gisLabelPositionDownLeft;
										    		break;
										    	}
									    }
								}
						}
			 	}
			 return b;
		}

        /// <summary>
        /// Creates a shape only when none is current, so later calls reuse the shape already in
        /// progress. SetExtrusion runs first with the item's position. Bit 0 of Id selects a
        /// polygon with a clear brush, which draws only its outline, instead of an arc shape; no
        /// part is added here. Priority acts as the colour index, Description as the fallback layer
        /// name, Category as the line style and Tag as an integer line width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void AddTextEntity(ref Geo.PositionedItems.NamedPosition a,
					   TGIS_LayerDXF b)
		{
			if (b.CurrentShape == null)
				{
					b.SetExtrusion(a.Position);
					if ((a.Id&1)==1)
						{
							b.CurrentShape = b.CreateShape( TGIS_ShapeType.gisShapeTypePolygon, TGIS_DimensionType.gisDimensionTypeZ ) as TGIS_Shape;
							b.CurrentShape.Params.Area.Pattern = TGIS_BrushStyle.gisBsClear;
						}
					else
						{
							b.CurrentShape = b.CreateShape( TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ ) as TGIS_Shape;
						}
					b.CurrentShape.Lock( TGIS_Lock.gisLockProjection );
					b.CurrentShape.SetField(Resources2.Messages.GetString(102344), a.Name);
					b.CurrentShape.SetField(Resources2.Messages.GetString(102368), Resources2.Messages.GetString(102388));
					b.CurrentShape.SetField(Resources2.Messages.GetString(102408), a.Description);
					b.CurrentShape.IsHidden = b.IsLayerHidden(b.CurrentToken) ;
					b.CurrentShape.SetField(Resources2.Messages.GetString(102430), a.Weight);
					b.CurrentShape.SetField(Resources2.Messages.GetString(102460), a.Priority);
					if (a.Priority != 0)
						{
							b.ApplyLayerColor("", a.Priority) ;
						}
					else
						{
							b.ApplyLayerColor(a.Description, 0) ;
						}
					if (!GisDefs.IsStringEmpty(a.Category))
						{
							b.ApplyLineStyle(a.Category) ;
						}
					if (!GisDefs.IsStringEmpty(a.Tag))
						{
							b.ApplyLineWidth(a.Tag) ;
							b.CurrentShape.SetField(Resources2.Messages.GetString(102482), Borland.Vcl.Units.SysUtils.StrToInt(a.Tag));
						}
				}
		}

		/// <summary>
		/// Works like AddTextEntity, but chooses the polygon only when both the 128 and 1 bits of
		/// Id are set, and opens one part right away. Level is the colour index, Description the
		/// fallback layer name, Category the line style and Owner an integer line width.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void AddPolygonEntity(ref App.Metadata.MetadataRecord a,
					   TGIS_LayerDXF b)
		{
			if (b.CurrentShape == null)
				{
					if ((a.Id&128)!=0 && (a.Id&1)!=0)
						{
							b.CurrentShape = b.CreateShape( TGIS_ShapeType.gisShapeTypePolygon, TGIS_DimensionType.gisDimensionTypeZ ) as TGIS_Shape;
							b.CurrentShape.Params.Area.Pattern = TGIS_BrushStyle.gisBsClear;
						}
					else
						{
							b.CurrentShape = b.CreateShape( TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ ) as TGIS_Shape;
						}
					b.CurrentShape.Lock( TGIS_Lock.gisLockProjection );
					b.CurrentShape.AddPart();
					b.CurrentShape.SetField(Resources2.Messages.GetString(102506), a.Title);
					b.CurrentShape.SetField(Resources2.Messages.GetString(102530), Resources2.Messages.GetString(102550));
					b.CurrentShape.SetField(Resources2.Messages.GetString(102574), a.Description);
					b.CurrentShape.IsHidden = b.IsLayerHidden(b.CurrentToken) ;
					b.CurrentShape.SetField(Resources2.Messages.GetString(102596), a.Ratio);
					b.CurrentShape.SetField(Resources2.Messages.GetString(102626), a.Level);
					if (a.Level != 0)
						{
							b.ApplyLayerColor("", a.Level) ;
						}
					else
						{
							b.ApplyLayerColor(a.Description, 0) ;
						}
					if (!GisDefs.IsStringEmpty(a.Category))
						{
							b.ApplyLineStyle(a.Category) ;
						}
					if (!GisDefs.IsStringEmpty(a.Owner))
						{
							b.ApplyLineWidth(a.Owner) ;
							b.CurrentShape.SetField(Resources2.Messages.GetString(102648), Borland.Vcl.Units.SysUtils.StrToInt(a.Owner));
						}
				}
		}

		#endregion treatment

		/// <summary>
		/// Returns the floored remainder, whose sign follows b, unlike the % operator. Modulo(-30,
		/// 360) takes floor(-0.083) = -1 and returns -30 + 360 = 330. Convert.ToInt32 raises
		/// OverflowException when the quotient falls outside the int range, which includes a b of
		/// zero.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static double Modulo(double a,
								  double b)
		{
			int c;
			double d;
			c = Convert.ToInt32(Math.Floor(a/b));
			d = a-b*c;
			return d;
		}

		/// <summary>
		/// Reads one text line and drops trailing whitespace. It counts the line in LineNumber and
		/// sets IsAborted once the stream position has reached its size, so callers see the end
		/// right after the last line is read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string ReadNextLine(TGIS_LayerDXF a)
		{
			var _result = Borland.Vcl.Units.SysUtils.TrimRight(a.InputStream.ReadLine());
			a.LineNumber++;
			a.IsAborted = a.InputStream.Position>=a.InputStream.Size;
			return _result;
		}

		/// <summary>
		/// Any failure while reading or converting the line yields 0 instead of an exception. A
		/// failure inside ReadNextLine also leaves LineNumber unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static int ReadIntLine(TGIS_LayerDXF a)
		{
			int b;
			try
			{
				b = Borland.Vcl.Units.SysUtils.StrToInt(ReadNextLine(a));
			}
			catch (Exception)
			{
				b = 0;
			}
			return b;
		}

		/// <summary>
		/// Parses a value string according to the ValueSize left by the last string read. Under 5
		/// bytes it is parsed as an integer, 5 to 8 bytes as a float, and an empty string or a size
		/// over 8 gives 0. For example, "12" (2 bytes) goes through StrToInt and "0.25000" (7
		/// bytes) through StrToFloat. Text that does not fit the chosen form makes the conversion
		/// raise.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static double ParseValue(ref ReaderState a,
								 string b)
		{
			double c;
			c = 0;
			if (!GisDefs.IsStringEmpty(b) && a.ValueSize<=8)
				{
					if (a.ValueSize<5)
						{
							c = Borland.Vcl.Units.SysUtils.StrToInt(b);
						}
					else
						{
							c = Borland.Vcl.Units.SysUtils.StrToFloat(b);
						}
				}
			return c;
		}

		/// <summary>
		/// Reads a zero-terminated string one byte at a time from InputStream, doubling the
		/// 256-byte buffer whenever it fills. The bytes are converted from CodePage to OutCodePage,
		/// and ValueSize receives the byte count for ParseValue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string ReadStringValue(ref ReaderState a, 
						TGIS_LayerDXF b)
		{

			int c;
			int e;
			byte[] i;
			byte then = 0;
			string h;
			i = new byte[256];
			e = 0;
			c = 0;
			i[ 0 ] = 0;
			// The loop stops at a zero byte or at the end of the stream. Its second clause keeps
			// reading after the first byte regardless, so a zero as the very first byte does not
			// end the value: a zero followed by two nonzero bytes and a zero yields a two-byte
			// string.
			do
				{
					b.InputStream.Read(ref then, 1);
					e++;
					if (then != 0)
				    {
						if (c >= i.Length)
						{
							Array.Resize(ref i, i.Length * 2);
						}
						i[ c ] = then;
					c++;
				    }
				}
				while ((then != 0 && b.InputStream.Position < b.InputStream.Size) || (e <= 1 && c <= 1));
			h = GisDefs.ConvertAnsiString(i, c, b.CodePage, b.OutCodePage);
			// For group code 1, an empty string is skipped and the next string is read instead,
			// unless the file has ended.
			if (b.CurrentCode == 1 && GisDefs.IsStringEmpty(h) && b.InputStream.Position < b.InputStream.Size)
			{
				h = ReadStringValue(ref a, b);
			}
			a.ValueSize = c;
			b.LineNumber++;
			b.IsAborted = b.InputStream.Position>=b.InputStream.Size;
			return h;
		}

		/// <summary>
		/// BitConverter takes the eight bytes in the machine's byte order. Convert.ToString formats
		/// the number with the current culture, including its decimal separator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string ReadFixedString(ref ReaderState a
								 , TGIS_LayerDXF b)
		{
			string c;
			byte[] e;
		    e = new byte[8];
			// The value is a fixed eight bytes, a double given back as its text. Setting ValueSize
			// to 8 makes ParseValue treat it as a float.
			b.InputStream.Read(ref e, 8);
			c = Convert.ToString(BitConverter.ToDouble(e, 0));
			a.ValueSize = 8;
			b.LineNumber++;
			b.IsAborted = b.InputStream.Position>=b.InputStream.Size;
			return c;
		}

		/// <summary>
		/// Reads a two-byte unsigned little-endian value and returns its decimal text; for example,
		/// bytes 01 02 give 1 + 2·256 = 513. For CurrentCode 90 a second pair is read over the
		/// first, so the result comes from bytes three and four of the four bytes consumed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[return: Borland.Vcl.Variant]
		private static Object ReadShortValue(TGIS_LayerDXF a)
		{
			Object b;
			byte[] c;
			c = new byte[2];
			a.InputStream.Read(ref c, 2);
			if (a.CurrentCode == 90)
			    {
				    a.InputStream.Read(ref c, 2);
			    }
			b = Convert.ToString(c[0]+(c[1]<<8));
			a.LineNumber = a.LineNumber+1;
			a.IsAborted = a.InputStream.Position>=a.InputStream.Size;
			return b;
		}

		/// <summary>
		/// Returns the text for the first position whose bits are all present in a, tested in the
		/// order UpCenter, UpRight, UpLeft, MiddleLeft, MiddleCenter, MiddleRight, DownLeft,
		/// DownRight, DownCenter. A value combining several positions therefore yields the earliest
		/// in this order, and a value matching none gets the final fallback text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string LabelPositionToString(TGIS_LabelPositions a)
		{
			string b;
			if ((a&TGIS_LabelPositions.gisLabelPositionUpCenter)==TGIS_LabelPositions.gisLabelPositionUpCenter)
				{
					b = Resources2.Messages.GetString(102672);
				}
			else
				{
					if ((a&TGIS_LabelPositions.gisLabelPositionUpRight)==TGIS_LabelPositions.gisLabelPositionUpRight)
						{
							b = Resources2.Messages.GetString(102678);
						}
					else
						{
							if ((a&TGIS_LabelPositions.gisLabelPositionUpLeft)==TGIS_LabelPositions.gisLabelPositionUpLeft)
								{
									b = Resources2.Messages.GetString(102684);
								}
							else
								{
									if ((a&TGIS_LabelPositions.gisLabelPositionMiddleLeft)==TGIS_LabelPositions.gisLabelPositionMiddleLeft)
										{
											b = Resources2.Messages.GetString(102690);
										}
									else
										{
											if ((a&TGIS_LabelPositions.gisLabelPositionMiddleCenter)==TGIS_LabelPositions.gisLabelPositionMiddleCenter)
												{
													b = Resources2.Messages.GetString(102696);
												}
											else
												{
													if ((a&TGIS_LabelPositions.gisLabelPositionMiddleRight)==TGIS_LabelPositions.gisLabelPositionMiddleRight)
														{
															b = Resources2.Messages.GetString(102702);
														}
													else
														{
															if ((a&TGIS_LabelPositions.gisLabelPositionDownLeft)==TGIS_LabelPositions.gisLabelPositionDownLeft)
																{
																	b = Resources2.Messages.GetString(102708);
																}
															else
																{
																	if ((a&TGIS_LabelPositions.gisLabelPositionDownRight)==TGIS_LabelPositions.gisLabelPositionDownRight)
																		{
																			b = Resources2.Messages.GetString(102714);
																		}
																	else
																		{
																			if ((a&TGIS_LabelPositions.gisLabelPositionDownCenter)==TGIS_LabelPositions.gisLabelPositionDownCenter)
																				{
																					b = Resources2.Messages.GetString(102720);
																				}
																			else
																				{
																					b = Resources2.Messages.GetString(102726);
																				}
																		}
																}
														}
												}
										}
								}
						}
				}
			return b;
		}

		#endregion
	}
}
