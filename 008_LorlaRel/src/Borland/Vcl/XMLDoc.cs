// The XML document interfaces and TXMLDocument (missing from the present files; XMLIntf.cs beside
// this file declares the rest): a document and its nodes over System.Xml, which does the parsing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Borland.Delphi;

namespace Borland.Vcl
{
	public enum TXMLEncodingType
	{
		xetUnknown
	}

	/// <summary>
	/// Where the document was read from.
	/// </summary>
	public enum TXMLDocumentSource
	{
		xdsNone,
		xdsText,
		xdsFile,
		xdsStream
	}

	public enum TCompositorType
	{
		ctAll,
		ctChoice,
		ctSequence
	}

	public interface IDOMPersist
	{
	}

	public interface IDOMDocument
	{
	}

	public interface IDOMImplementation
	{
		IDOMDocument createDocument(string namespaceURI, string qualifiedName, object doctype);
	}

	public interface IXMLNode
	{
		string NodeName { get; }

		string LocalName { get; }

		/// <summary>
		/// Text of the node (an element's text content, an attribute's value).
		/// </summary>
		string Text { get; }

		IXMLNodeList ChildNodes { get; }

		IXMLNodeList AttributeNodes { get; }
	}

	public interface IXMLDocument
	{
		IXMLNode DocumentElement { get; }

		void LoadFromStream(TStream Stream, TXMLEncodingType EncodingType);
	}

	public interface IXMLAnnotatedItem : IXMLNode
	{
	}

	public interface IXMLSchemaDef : IXMLNode
	{
	}

	public interface IXMLElementCompositors : IXMLNodeCollection
	{
	}

	public interface IXMLElementDefs : IXMLNodeCollection
	{
	}

	public interface IXMLElementGroups : IXMLNodeCollection
	{
	}

	/// <summary>
	/// The DOM document of the CLR: a System.Xml document.
	/// </summary>
	public class TCLRDOMDocument : IDOMDocument, IDOMPersist
	{
		public readonly XmlDocument CLRDocument = new XmlDocument();
	}

	public class TCLRDOMImplementation : IDOMImplementation
	{
		public IDOMDocument createDocument(string namespaceURI, string qualifiedName, object doctype)
		{
			TCLRDOMDocument doc = new TCLRDOMDocument();
			if (!string.IsNullOrEmpty(qualifiedName))
				doc.CLRDocument.AppendChild(doc.CLRDocument.CreateElement(qualifiedName, namespaceURI));
			return doc;
		}
	}

	/// <summary>
	/// A node of a TXMLDocument.
	/// </summary>
	public class TXMLNode : IXMLNode
	{
		/// <summary>
		/// Class reference of TXMLNode.
		/// </summary>
		public class aux : fz
		{
			public aux() : base(typeof(TXMLNode))
			{
			}
		}

		protected internal readonly XmlNode FNode;

		public TXMLNode(XmlNode ANode)
		{
			FNode = ANode;
		}

		public string NodeName
		{
			get { return FNode.Name; }
		}

		public string LocalName
		{
			get { return FNode.LocalName; }
		}

		public string Text
		{
			get { return FNode is XmlElement || FNode is XmlDocument ? FNode.InnerText : FNode.Value; }
		}

		public IXMLNodeList ChildNodes
		{
			get { return new TXMLNodeList(FNode, false); }
		}

		public IXMLNodeList AttributeNodes
		{
			get { return new TXMLNodeList(FNode, true); }
		}
	}

	/// <summary>
	/// The child nodes or the attributes of a node, read from and written to its System.Xml node.
	/// </summary>
	public class TXMLNodeList : IXMLNodeList
	{
		private readonly XmlNode FOwner;
		private readonly bool FAttributes;
		private int FUpdateCount;

		public TXMLNodeList(XmlNode AOwner, bool AAttributes)
		{
			FOwner = AOwner;
			FAttributes = AAttributes;
		}

		private List<XmlNode> Items
		{
			get
			{
				List<XmlNode> items = new List<XmlNode>();
				if (FAttributes)
				{
					if (FOwner.Attributes != null)
						foreach (XmlNode attr in FOwner.Attributes)
							items.Add(attr);
				}
				else
					foreach (XmlNode child in FOwner.ChildNodes)
						items.Add(child);
				return items;
			}
		}

		private static XmlNode Raw(IXMLNode Node)
		{
			return ((TXMLNode)Node).FNode;
		}

		private static IXMLNode Wrap(XmlNode Node)
		{
			return Node == null ? null : new TXMLNode(Node);
		}

		public int Count
		{
			get { return Items.Count; }
		}

		/// <summary>
		/// The node of the given index or name; a name not found adds an empty node of that name.
		/// </summary>
		public IXMLNode this[object IndexOrName]
		{
			get
			{
				if (!(IndexOrName is string))
					return Get(Convert.ToInt32(IndexOrName));
				IXMLNode node = FindNode((string)IndexOrName);
				if (node != null)
					return node;
				XmlDocument doc = FOwner as XmlDocument ?? FOwner.OwnerDocument;
				node = new TXMLNode(FAttributes ? (XmlNode)doc.CreateAttribute((string)IndexOrName)
				                                : doc.CreateElement((string)IndexOrName));
				Add(node);
				return node;
			}
		}

		public int UpdateCount
		{
			get { return FUpdateCount; }
		}

		public int Add(IXMLNode Node)
		{
			if (FAttributes)
				FOwner.Attributes.Append((XmlAttribute)Raw(Node));
			else
				FOwner.AppendChild(Raw(Node));
			return Count - 1;
		}

		public void BeginUpdate()
		{
			FUpdateCount++;
		}

		public void EndUpdate()
		{
			FUpdateCount--;
		}

		public void Clear()
		{
			foreach (XmlNode node in Items)
				RemoveRaw(node);
		}

		private void RemoveRaw(XmlNode Node)
		{
			if (FAttributes)
				FOwner.Attributes.Remove((XmlAttribute)Node);
			else
				FOwner.RemoveChild(Node);
		}

		public int Delete(int Index)
		{
			RemoveRaw(Items[Index]);
			return Index;
		}

		public int Delete(string Name)
		{
			return Delete(Name, null);
		}

		public int Delete(string Name, string NamespaceURI)
		{
			int index = IndexOf(Name, NamespaceURI);
			if (index >= 0)
				Delete(index);
			return index;
		}

		public IXMLNode First()
		{
			return Count > 0 ? Get(0) : null;
		}

		public IXMLNode Last()
		{
			return Count > 0 ? Get(Count - 1) : null;
		}

		public IXMLNode FindNode(string NodeName)
		{
			return FindNode(NodeName, null);
		}

		/// <summary>
		/// The first node of the given name (its full name, or its local name within the given
		/// namespace), or null.
		/// </summary>
		public IXMLNode FindNode(string NodeName, string NamespaceURI)
		{
			int index = IndexOf(NodeName, NamespaceURI);
			return index >= 0 ? Get(index) : null;
		}

		public IXMLNode FindNode(Type ChildNodeType)
		{
			foreach (XmlNode node in Items)
				if (ChildNodeType.IsInstanceOfType(Wrap(node)))
					return Wrap(node);
			return null;
		}

		public IXMLNode FindSibling(IXMLNode Node, int Delta)
		{
			int index = IndexOf(Node);
			return index >= 0 && index + Delta >= 0 && index + Delta < Count ? Get(index + Delta) : null;
		}

		public IXMLNode Get(int Index)
		{
			return Wrap(Items[Index]);
		}

		public int IndexOf(IXMLNode Node)
		{
			return Items.IndexOf(Raw(Node));
		}

		public int IndexOf(string Name)
		{
			return IndexOf(Name, null);
		}

		public int IndexOf(string Name, string NamespaceURI)
		{
			return Items.FindIndex(n => NamespaceURI == null ? n.Name == Name
			                                                 : n.LocalName == Name && n.NamespaceURI == NamespaceURI);
		}

		public void Insert(int Index, IXMLNode Node)
		{
			if (Index >= Count)
				Add(Node);
			else if (FAttributes)
				FOwner.Attributes.InsertBefore((XmlAttribute)Raw(Node), (XmlAttribute)Items[Index]);
			else
				FOwner.InsertBefore(Raw(Node), Items[Index]);
		}

		public int Remove(IXMLNode Node)
		{
			int index = IndexOf(Node);
			if (index >= 0)
				Delete(index);
			return index;
		}

		public IXMLNode ReplaceNode(IXMLNode OldNode, IXMLNode NewNode)
		{
			int index = IndexOf(OldNode);
			Remove(OldNode);
			Insert(index, NewNode);
			return OldNode;
		}
	}

	/// <summary>
	/// An XML document: read from a file or a stream when it is made active.
	/// </summary>
	public class TXMLDocument : Component, IXMLDocument
	{
		/// <summary>
		/// Class reference of TXMLDocument.
		/// </summary>
		public class auw : fz
		{
			public static auw fja = new auw();

			public auw() : base(typeof(TXMLDocument))
			{
			}

			public virtual object CreateInstance(Component AOwner)
			{
				return new TXMLDocument(AOwner);
			}
		}

		private string FFileName;
		private TStream FStream;
		private bool FModified;

		public IDOMDocument DOMDocument { get; set; }

		public IDOMImplementation DOMImplementation { get; set; }

		public TXMLDocumentSource DocSource { get; set; }

		public TXMLDocument(Component AOwner)
		{
		}

		public TXMLDocument(string AFilename)
		{
			FFileName = AFilename;
		}

		public TXMLDocument()
		{
		}

		public bool Active
		{
			get { return DOMDocument != null; }
			set { SetActive(value); }
		}

		public bool Modified
		{
			get { return FModified; }
		}

		protected internal void SetModified(bool Value)
		{
			FModified = Value;
		}

		/// <summary>
		/// Makes the DOM implementation that creates the documents, if there is none yet.
		/// </summary>
		protected internal void CheckDOM()
		{
			if (DOMImplementation == null)
				DOMImplementation = new TCLRDOMImplementation();
		}

		/// <summary>
		/// Hands the parse options to the DOM: text of whitespace alone is not kept.
		/// </summary>
		protected internal void AssignParseOptions()
		{
			((TCLRDOMDocument)DOMDocument).CLRDocument.PreserveWhitespace = false;
		}

		protected internal void ReleaseDoc(bool CheckActive)
		{
			DOMDocument = null;
			FModified = false;
		}

		/// <summary>
		/// Activating reads the document from the stream or the file given; deactivating drops it.
		/// </summary>
		protected internal virtual void SetActive(bool Value)
		{
			if (!Value)
			{
				ReleaseDoc(true);
				return;
			}
			CheckDOM();
			DOMDocument = DOMImplementation.createDocument("", "", null);
			try
			{
				AssignParseOptions();
				XmlDocument doc = ((TCLRDOMDocument)DOMDocument).CLRDocument;
				if (FStream != null)
				{
					FStream.Position = 0L;
					doc.Load((System.IO.Stream)FStream);
					DocSource = TXMLDocumentSource.xdsStream;
				}
				else if (!string.IsNullOrEmpty(FFileName))
				{
					doc.Load(FFileName);
					DocSource = TXMLDocumentSource.xdsFile;
				}
				SetModified(false);
			}
			catch
			{
				ReleaseDoc(false);
				throw;
			}
		}

		public void LoadFromStream(TStream Stream, TXMLEncodingType EncodingType)
		{
			FStream = Stream;
			try
			{
				SetActive(true);
			}
			finally
			{
				FStream = null;
			}
		}

		public IXMLNode DocumentElement
		{
			get
			{
				XmlElement root = DOMDocument == null ? null : ((TCLRDOMDocument)DOMDocument).CLRDocument.DocumentElement;
				return root == null ? null : new TXMLNode(root);
			}
		}
	}
}
