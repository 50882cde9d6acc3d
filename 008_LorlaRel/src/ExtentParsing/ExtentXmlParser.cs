/*
 * Reads a bounding extent and a list of text values from already-parsed XML nodes into the public
 * fields of an ExtentXmlParser. The nested factory keeps one shared Instance, and its
 * CreateInstance builds new parsers. The constructor allocates Values and buffer. ReadExtent and
 * ReadValues only write into fields, and doDestroy frees the two allocated objects. Element and
 * attribute names come from StringTable lookups rather than literals.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using LorlaRel.NDK;
namespace ExtentParsing
{
	internal class ExtentXmlParser : LorlaRel.NDK.TGIS_BaseObjectDisposable
	{
		/// <summary>
		/// Type info for ExtentXmlParser. It records the type handle and parent class info that the
		/// framework uses to create parsers.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		new public class ExtentParserFactory : LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo
		{
			static public ExtentParsing.ExtentXmlParser.ExtentParserFactory Instance;
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public ExtentParserFactory() : base()
			{
				#region Body
				this.FInstanceTypeHandle = typeof(ExtentParsing.ExtentXmlParser).TypeHandle;
				this.FClassParent = LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
				#endregion
			}
			
			/// <summary>
			/// Builds the shared Instance once. It then forces ExtentXmlParser's own static
			/// constructor to run, which initialises the GisFileWFS unit first.
			/// </summary>
			static ExtentParserFactory()
			{
				Instance = new ExtentParsing.ExtentXmlParser.ExtentParserFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ExtentParsing.ExtentXmlParser).TypeHandle);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object CreateInstance()
			{
				object Result;
				Result = new ExtentParsing.ExtentXmlParser();
				return Result;
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ExtentXmlParser()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileWFS).TypeHandle);
		}
		
		public Borland.Vcl.TStream buffer;
		
		public string ProjectPath;
		
		public string ProjectName;
		
		public string ProjectTitle;
		
		/// <summary>
		/// Holds the text of every child that ReadValues matches. Entries accumulate across calls
		/// because the list is never cleared here.
		/// </summary>
		public Borland.Vcl.TStringList Values;
		
		/// <summary>
		/// ReadExtent fills this in piece by piece, so corners not found in the XML keep their
		/// previous values.
		/// </summary>
		public LorlaRel.NDK.TGIS_Extent Extent;
		
		public string Description;
		
		/// <summary>
		/// Frees Values, then buffer, and only then the base object. FreeObject takes its argument
		/// by reference, so each field passes through a local and is assigned back from it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void doDestroy()
		{
			#region Body
			object values = this.Values;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref values);
			this.Values = values as Borland.Vcl.TStringList;
			object stream = this.buffer;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref stream);
			this.buffer = stream as Borland.Vcl.TStream;
			base.doDestroy();
			#endregion
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExtentXmlParser() : base()
		{
			#region Body
			this.Values = new Borland.Vcl.TStringList();
			this.buffer = new Borland.Vcl.TMemoryStream();
			#endregion
		}
		
		/// <summary>
		/// Uses the first child whose node name matches lookup 528004, whose children hold the
		/// corners as space-separated text. Failing that, it uses a child matching lookup 528116
		/// with the bounds as attributes. If neither exists, Extent is untouched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ReadExtent(Borland.Vcl.IXMLNode Section)
		{
			#region Body
			int iI;
			int iCnt;
			Borland.Vcl.IXMLNode Nde = default(Borland.Vcl.IXMLNode);
			int iJ;
			int iCnt2;
			int I = default(int);
			I = 0;
			// Count-1 is the last index, or -1 when there are no children, in which case the loop
			// is skipped. Otherwise it becomes Count, the stop value: 3 children give indices 0, 1
			// and 2.
			iCnt = Section.ChildNodes.Count - 1;
			iI = I;
			if (iCnt >= iI)
			{
				iCnt = iCnt + 1;
				do
				{
					if (Borland.Delphi.Units.System.gxs(Section.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iI)].NodeName, StringTable.StringLookup.GetString(528004)) == 0)
					{
						Nde = Section.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iI)];
						// Only the first match is used; later siblings with the same name are
						// ignored.
						break;
					}
					iI = iI + 1;
				} while (iI != iCnt);
			}
			if (Nde != null)
			{
				LorlaRel.NDK.TGIS_Tokenizer Tok = null;
				try
				{
					Tok = new LorlaRel.NDK.TGIS_Tokenizer();
					int iJ_1 = default(int);
					iJ_1 = 0;
					iCnt2 = Nde.ChildNodes.Count - 1;
					iJ = iJ_1;
					if (iCnt2 >= iJ)
					{
						iCnt2 = iCnt2 + 1;
						do
						{
							if (Borland.Delphi.Units.System.gxs(Nde.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iJ)].NodeName, StringTable.StringLookup.GetString(528048)) == 0)
							{
								// At least two space-separated tokens are required. With "10 20
								// 30" the first two set XMin and YMin and the rest is ignored,
								// while a single token changes nothing. A repeated matching child
								// overwrites the earlier values.
								Tok.ExecuteEx(Nde.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iJ)].Text, ' ');
								if (Tok.Result.Count > 1)
								{
									this.Extent.XMin = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(Tok.Result.get_Strings(0));
									this.Extent.YMin = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(Tok.Result.get_Strings(1));
								}
							}
							else if (Borland.Delphi.Units.System.gxs(Nde.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iJ)].NodeName, StringTable.StringLookup.GetString(528082)) == 0)
							{
								// Works like the lower corner, but the two numbers set XMax and
								// YMax.
								Tok.ExecuteEx(Nde.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iJ)].Text, ' ');
								if (Tok.Result.Count > 1)
								{
									this.Extent.XMax = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(Tok.Result.get_Strings(0));
									this.Extent.YMax = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(Tok.Result.get_Strings(1));
								}
							}
							iJ = iJ + 1;
						}
						while (iJ != iCnt2);
					}
				}
				finally
				{
					// Runs on every path out of the loop, including exceptions, so the tokenizer
					// is always freed.
					object tokenizer = Tok;
					LorlaRel.NDK.Units.GisDefs.FreeObject(ref tokenizer);
					Tok = tokenizer as LorlaRel.NDK.TGIS_Tokenizer;
				}
			}
			else
			{
				// In the fallback form, the four bounds are attributes of one child, which is
				// located with FindNode instead of the comparison loop.
				Nde = Section.ChildNodes.FindNode(StringTable.StringLookup.GetString(528116));
				if (Nde != null)
				{
					// Once the node exists, all four corners are written, each through
					// FindAttributeValue, VarToString and DotStrToFloat in turn.
					this.Extent.XMin = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(LorlaRel.NDK.Units.GisDefs.VarToString(Borland.Vcl.OleVariantHelper.op_Implicit(FindAttributeValue(Nde, StringTable.StringLookup.GetString(528156)))));
					this.Extent.YMin = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(LorlaRel.NDK.Units.GisDefs.VarToString(Borland.Vcl.OleVariantHelper.op_Implicit(FindAttributeValue(Nde, StringTable.StringLookup.GetString(528168)))));
					this.Extent.XMax = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(LorlaRel.NDK.Units.GisDefs.VarToString(Borland.Vcl.OleVariantHelper.op_Implicit(FindAttributeValue(Nde, StringTable.StringLookup.GetString(528180)))));
					this.Extent.YMax = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(LorlaRel.NDK.Units.GisDefs.VarToString(Borland.Vcl.OleVariantHelper.op_Implicit(FindAttributeValue(Nde, StringTable.StringLookup.GetString(528192)))));
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Appends the Text of each direct child whose LocalName matches lookup 528204, in document
		/// order. Namespace prefixes do not block a match, and nested elements are not visited.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ReadValues(Borland.Vcl.IXMLNode Section)
		{
			#region Body
			int iI;
			int iCnt;
			int I = default(int);
			I = 0;
			iCnt = Section.ChildNodes.Count - 1;
			iI = I;
			if (iCnt >= iI)
			{
				iCnt = iCnt + 1;
				do
				{
					if (Borland.Delphi.Units.System.gxs(Section.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iI)].LocalName, StringTable.StringLookup.GetString(528204)) == 0)
					{
						this.Values.Add(Section.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit(iI)].Text);
					}
					iI = iI + 1;
				} while (iI != iCnt);
			}
			#endregion
		}
		
		/// <summary>
		/// Returns the named attribute's text as a variant, or an Unassigned variant when Node is
		/// null or lacks that attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[return: Borland.Vcl.OleVariant]
		private static object FindAttributeValue(Borland.Vcl.IXMLNode Node, string AttrName)
		{
			#region Body
			object Result = Borland.Vcl.OleVariantHelper.op_Implicit(Borland.Vcl.Units.Variants.Unassigned());
			if (Node != null)
			{
				Borland.Vcl.IXMLNode Attr = Node.AttributeNodes.FindNode(AttrName);
				if (Attr != null)
				{
					Result = Borland.Vcl.OleVariantHelper.op_Implicit(Attr.Text);
				}
			}
			return Result;
			#endregion
		}
	}
}
