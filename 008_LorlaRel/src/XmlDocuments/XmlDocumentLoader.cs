/*
 * Loads XML into a TXMLDocument subclass from the stream in documentStream. Activating rewinds
 * that stream, reads it into the underlying CLR document and marks the result unmodified;
 * deactivating releases the document. The nested factory mirrors the three constructors with three
 * CreateInstance overloads and keeps one shared Instance.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using LorlaRel.NDK;
namespace XmlDocuments
{
	internal class XmlDocumentLoader : Borland.Vcl.TXMLDocument
	{
		/// <summary>
		/// Type info that stores XmlDocumentLoader's type handle and parent class info for
		/// framework creation.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		new public class XmlDocumentLoaderFactory : Borland.Vcl.TXMLDocument.auw
		{
			static public XmlDocuments.XmlDocumentLoader.XmlDocumentLoaderFactory Instance;
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public XmlDocumentLoaderFactory() : base()
			{
				#region Body
				this.FInstanceTypeHandle = typeof(XmlDocuments.XmlDocumentLoader).TypeHandle;
				this.FClassParent = Borland.Vcl.TXMLDocument.auw.fja;
				#endregion
			}
			
			/// <summary>
			/// Creates the shared Instance, then runs XmlDocumentLoader's static constructor, which
			/// initialises the GisFileWFS unit.
			/// </summary>
			static XmlDocumentLoaderFactory()
			{
				Instance = new XmlDocuments.XmlDocumentLoader.XmlDocumentLoaderFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(XmlDocuments.XmlDocumentLoader).TypeHandle);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override object CreateInstance(System.ComponentModel.Component AOwner)
			{
				object Result;
				Result = new XmlDocuments.XmlDocumentLoader(AOwner);
				return Result;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object CreateInstance(string AFilename)
			{
				object Result;
				Result = new XmlDocuments.XmlDocumentLoader(AFilename);
				return Result;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object CreateInstance()
			{
				object Result;
				Result = new XmlDocuments.XmlDocumentLoader();
				return Result;
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static XmlDocumentLoader()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileWFS).TypeHandle);
		}
		
		/// <summary>
		/// This is the source stream read on activation. It has to be assigned before
		/// SetActive(true), and SetActive never frees it.
		/// </summary>
		protected internal Borland.Vcl.TStream documentStream;
		
		/// <summary>
		/// True builds a fresh empty DOM and fills it from documentStream. Any failed load,
		/// including one caused by a null documentStream, calls ReleaseDoc(false) and rethrows the
		/// original exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void SetActive(bool Value)
		{
			#region Body
			if (Value)
			{
				base.CheckDOM();
				this.DOMDocument = this.DOMImplementation.createDocument("", "", null);
				try
				{
					// Rewinding lets a stream that was already written or read be loaded from its
					// start.
					this.documentStream.Position = 0L;
					System.Xml.XmlTextReader Reader = new System.Xml.XmlTextReader((System.IO.Stream) this.documentStream);
					try
					{
						this.DocSource = Borland.Vcl.TXMLDocumentSource.xdsNone;
						this.AssignParseOptions();
						this.DocSource = Borland.Vcl.TXMLDocumentSource.xdsStream;
						// DTD declarations are accepted, and the null resolver stops the reader
						// from fetching external resources they reference.
						Reader.ProhibitDtd = false;
						Reader.XmlResolver = null;
						((Borland.Vcl.TCLRDOMDocument) this.DOMDocument).CLRDocument.Load(Reader);
						this.SetModified(false);
					}
					finally
					{
						// Closed in finally so the reader is released even when Load throws.
						Reader.Close();
					}
				}
				catch (System.Exception E)
				{
					// The exception is stored in guy before the partial document is released. A
					// bare throw then rethrows it with its stack trace intact.
					Borland.Delphi.Units.System.guy = E;
					this.ReleaseDoc(false);
					throw;
				}
			}
			else
			{
				this.ReleaseDoc(true);
			}
			#endregion
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public XmlDocumentLoader(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public XmlDocumentLoader(string AFilename) : base(AFilename)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public XmlDocumentLoader() : base()
		{
		}
	}
}
