/*
 * Declares interfaces only, with no implementations, that describe an XML document model: access
 * to a document object and its persistence, node lists and collections, schema definitions and
 * their parts, and pluggable schema translators. A schema translator factory reports whether it
 * can import or export a given file and hands out an import or export translator, whose Translate
 * method links a file name with a schema definition. Several interfaces extend others such as
 * IXMLNode, IXMLDocument or IXMLAnnotatedItem, so implementers must also satisfy those base
 * contracts.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Vcl;

namespace Borland.Vcl {
    /// <summary>
    /// The Guid attribute gives the interface a fixed identity for COM interop, so changing the
    /// value breaks any code that looks the interface up by that identifier.
    /// </summary>
    [
        Guid("933FDA52-B0D0-440C-B3E9-C37FFB4B906B")
    ]
    /// <summary>
    /// IXMLDocumentAccess interface definition shimmed from XmlDoc.pas
    /// </summary> 
    public interface IXMLDocumentAccess {

        /// <summary>
        /// Browsable(false) hides this property from design-time property browsers; it stays fully
        /// usable from code.
        /// </summary>
        [Browsable(false)]
        TXMLDocument DocumentObject {
            get;
        }

        [Browsable(false)]
        IDOMPersist DOMPersist {
            get;
        }
    }

    [
        Guid("0B007C80-648B-11D4-83DA-00C04F60B2DD")
    ]
    /// <summary>
    /// IXMLElementCompositor interface definition shimmed from XMLSchema.pas
    /// </summary> 
    public interface IXMLElementCompositor : IXMLAnnotatedItem {

        [Browsable(false)]
        IXMLElementCompositors Compositors {
            get;
        }

        [Browsable(false)]
        TCompositorType CompositorType {
            get;
        }

        [Browsable(false)]
        IXMLElementDefs ElementDefs {
            get;
        }

        [Browsable(false)]
        IXMLElementGroups ElementGroups {
            get;
        }

        /// <summary>
        /// MaxOccurs and MinOccurs are typed as object and marked Variant on the property, its
        /// getter's return and its setter's parameter, so each can carry values of any type rather
        /// than just an integer.
        /// </summary>
        [Browsable(false)]
        [Variant()]
        object MaxOccurs {
            [return: Variant()]
            get;
            [param: In, Variant()]
            set;
        }

        [Browsable(false)]
        [Variant()]
        object MinOccurs {
            [return: Variant()]
            get;
            [param: In, Variant()]
            set;
        }
    }

    [
        Guid("395950C2-7E5D-11D4-83DA-00C04F60B2DD")
    ]
    /// <summary>
    /// IXMLNodeCollection interface definition shimmed from XMLDoc.pas
    /// </summary> 
    public interface IXMLNodeCollection : IXMLNode {

        [Browsable(false)]
        int Count {
            get;
        }

        /// <summary>
        /// IndexerName makes the indexer appear under the name Nodes in metadata, which is how
        /// other .NET languages see it instead of the default Item.
        /// </summary>
        [Browsable(false)]
        [System.Runtime.CompilerServices.IndexerName("Nodes")]
        IXMLNode this[int Index] {
            get;
        }

        /// <summary>
        /// Clear, Delete and Remove are the collection's only members that change its contents;
        /// Delete works by position and Remove by node reference, and only Remove returns an int.
        /// </summary>
        void Clear();

        void Delete(
            int Index );

        int Remove(
            [In] IXMLNode Node );
    }

    [
        Guid("395950C1-7E5D-11D4-83DA-00C04F60B2DD")
    ]
    /// <summary>
    /// IXMLNodeList interface definition shimmed from XMLDoc.pas
    /// </summary> 
    public interface IXMLNodeList {

        [Browsable(false)]
        int Count {
            get;
        }

        /// <summary>
        /// The single index argument is an object marked OleVariant, so the same indexer accepts
        /// either a position or a name, as its parameter name says.
        /// </summary>
        [Browsable(false)]
        [System.Runtime.CompilerServices.IndexerName("Nodes")]
        IXMLNode this[
            [In, OleVariant()] object IndexOrName] {
            get;
        }

        /// <summary>
        /// UpdateCount is read-only here, and BeginUpdate and EndUpdate are the only members shown
        /// that relate to it.
        /// </summary>
        [Browsable(false)]
        int UpdateCount {
            get;
        }

        int Add(
            [In] IXMLNode Node );

        void BeginUpdate();

        void Clear();

        /// <summary>
        /// Delete has three overloads, selecting the node by index, by name, or by name plus
        /// namespace URI, and each returns an int.
        /// </summary>
        int Delete(
            [In] int Index );

        int Delete(
            [In] string Name );

        int Delete(
            [In] string Name,
            [In] string NamespaceURI );

        void EndUpdate();

        IXMLNode First();

        /// <summary>
        /// FindNode overloads look up a node by name, by name within a namespace, or by its
        /// System.Type.
        /// </summary>
        IXMLNode FindNode(
            string NodeName );

        IXMLNode FindNode(
            string NodeName,
            string NamespaceURI );

        IXMLNode FindNode(
            System.Type ChildNodeType );

        /// <summary>
        /// FindSibling takes a node and a signed Delta, so its result depends on the offset from
        /// that node.
        /// </summary>
        IXMLNode FindSibling(
            [In] IXMLNode Node,
            int Delta );

        IXMLNode Get(
            int Index );

        int IndexOf(
            [In] IXMLNode Node );

        int IndexOf(
            [In] string Name );

        int IndexOf(
            [In] string Name,
            [In] string NamespaceURI );

        void Insert(
            int Index,
            [In] IXMLNode Node );

        IXMLNode Last();

        int Remove(
            [In] IXMLNode Node );

        IXMLNode ReplaceNode(
            [In] IXMLNode OldNode,
            [In] IXMLNode NewNode );
    }

    [
        Guid("4E6B683C-15F4-4F62-9B4B-DF3130420F62")
    ]
    /// <summary>
    /// IXMLSchemaDoc interface definition shimmed from XMLSchema.pas
    /// </summary> 
    public interface IXMLSchemaDoc : IXMLDocument {

        [Browsable(false)]
        IXMLSchemaDef SchemaDef {
            get;
        }

        [Browsable(false)]
        bool WasImported {
            get;
        }
    }

    [
        Guid("501411A9-74B8-46AF-A145-12E3A46A7DA4")
    ]
    /// <summary>
    /// IXMLSchemaDocRef interface definition shimmed from XMLSchema.pas
    /// </summary> 
    public interface IXMLSchemaDocRef : IXMLAnnotatedItem {

        [Browsable(false)]
        string SchemaLocation {
            get;
            [param: In]
            set;
        }

        [Browsable(false)]
        IXMLSchemaDef SchemaRef {
            get;
        }
    }

    [
        Guid("7EDFC120-4C43-11D4-83DA-00C04F60B2DD")
    ]
    /// <summary>
    /// IXMLSchemaItem interface definition shimmed from XMLSchema.pas
    /// </summary> 
    public interface IXMLSchemaItem : IXMLAnnotatedItem {

        [Browsable(false)]
        string Name {
            get;
            [param: In]
            set;
        }

        bool IsGlobal();

        string ItemLocalName();
    }

    [
        Guid("2DF0AEF7-6A69-45DB-8F4D-C00D6BE3F0AA")
    ]
    /// <summary>
    /// IXMLSchemaNode interface definition shimmed from XMLSchema.pas
    /// </summary> 
    public interface IXMLSchemaNode : IXMLNode {

        [Browsable(false)]
        IXMLSchemaDef SchemaDef {
            get;
        }
    }

    [
        Guid("9C4DB79C-1D60-4BF2-95EE-63FDF98237D0")
    ]
    /// <summary>
    /// IXMLSchemaTranslator interface definition shimmed from XMLSchema.pas
    /// </summary> 
    public interface IXMLSchemaTranslator {

        /// <summary>
        /// Translate takes both a file name and a schema definition, so one call works with a file
        /// and a schema object together.
        /// </summary>
        void Translate(
            [In] string FileName,
            [In] IXMLSchemaDef SchemaDef );
    }

    [
        Guid("AAB226EE-51C1-4902-B883-FE538EB1F27E")
    ]
    /// <summary>
    /// IXMLSchemaTranslatorFactory interface definition shimmed from XMLSchema.pas
    /// </summary> 
    public interface IXMLSchemaTranslatorFactory {

        /// <summary>
        /// CanExportFile and CanImportFile take only a file name and answer before any translator
        /// is requested through GetExportTranslator or GetImportTranslator.
        /// </summary>
        bool CanExportFile(
            [In] string FileName );

        bool CanImportFile(
            [In] string FileName );

        IXMLSchemaTranslator GetExportTranslator();

        IXMLSchemaTranslator GetImportTranslator();

        string GetTranslatorDescription();
    }
}
