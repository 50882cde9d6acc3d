// The library's SAX reading (missing from the present files): the base of the content handlers the
// XML readers derive from, and TGIS_XML, which parses a file or a byte array and hands each
// element, its attributes and its text to a handler.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using LorlaRel.Sys.Xml;

    /// <summary>
    ///   Base of the SAX content handlers; the readers override what they handle.
    /// </summary>
    public class T_SaxHandler : TGIS_BaseObjectDisposable
    {
        /// <summary>
        ///   Class reference of T_SaxHandler.
        /// </summary>
        public class qm : TGIS_BaseObjectDisposable.BaseClassInfo
        {
            public static qm cnh = new qm();

            public qm()
            {
                FInstanceTypeHandle = typeof(T_SaxHandler).TypeHandle;
            }
        }

        /// <summary>
        /// The base methods do nothing, so a handler that overrides only some of them drops the
        /// other events.
        /// </summary>
        public virtual void startElement(ref string namespaceUri, ref string localName, ref string qualifiedName,
                                         IVBSAXAttributes attributes)
        {
        }

        public virtual void endElement(ref string namespaceUri, ref string localName, ref string qualifiedName)
        {
        }

        public virtual void characters(ref string text)
        {
        }

        /// <summary>
        ///   The text with its control characters (tabs, line breaks) turned into spaces.
        /// </summary>
        protected static string remove_whites_fast(string _text)
        {
            // Each character below a space (codes 0 to 31) becomes a space and the length stays
            // the same, so "a\tb\r\n" turns into "a b  ".
            char[] chars = _text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (chars[i] < ' ')
                    chars[i] = ' ';
            return new string(chars);
        }
    }

    /// <summary>
    ///   XML parser driving a SAX content handler.
    /// </summary>
    public class TGIS_XML : TGIS_BaseObjectDisposable
    {
        private readonly SaxReader FSax;

        public TGIS_XML(T_SaxHandler _handler)
        {
            // The reader keeps this object so it can record parse errors in ErrorMessage and
            // ErrorLine.
            FSax = new SaxReader(this, _handler);
        }

        public SaxReader SAX
        {
            get { return FSax; }
        }

        /// <summary>
        ///   Message and line of the last parse error; empty and 0 when there was none.
        /// </summary>
        public string ErrorMessage { get; private set; } = "";

        public int ErrorLine { get; private set; }

        public class SaxReader
        {
            private readonly TGIS_XML FOwner;
            private readonly T_SaxHandler FHandler;

            internal SaxReader(TGIS_XML _owner, T_SaxHandler _handler)
            {
                FOwner = _owner;
                FHandler = _handler;
            }

            public void parseURL(string _path)
            {
                // The using block closes the file after the parse, also when the parse throws.
                using (Stream stream = File.OpenRead(_path))
                    parse(stream);
            }

            /// <summary>
            ///   Parses XML given as a byte array, a stream or a text.
            /// </summary>
            public void parse(object _input)
            {
                // A byte array is read through a memory stream; any other input that is not a
                // stream goes through Convert.ToString and is parsed as XML text, not as a path.
                if (_input is byte[])
                    _input = new MemoryStream((byte[])_input);
                XmlReaderSettings settings = new XmlReaderSettings();
                // Ignoring the DTD lets a document with a DOCTYPE be read, and with no resolver no
                // external resource is fetched.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                XmlReader reader = _input is Stream
                                       ? XmlReader.Create((Stream)_input, settings)
                                       : XmlReader.Create(new StringReader(Convert.ToString(_input)), settings);
                // Cleared before each parse so an error from an earlier call does not stay visible
                // after a later one succeeds.
                FOwner.ErrorMessage = "";
                FOwner.ErrorLine = 0;
                try
                {
                    // The XmlReader is disposed here; with the default settings this does not
                    // close a stream the caller passed in.
                    using (reader)
                        Run(reader);
                }
                catch (XmlException ex)
                {
                    FOwner.ErrorMessage = ex.Message;
                    FOwner.ErrorLine = ex.LineNumber;
                    // The error is recorded and then thrown again; exceptions other than
                    // XmlException, including ones raised inside a handler, pass through without
                    // setting these fields.
                    throw;
                }
            }

            private void Run(XmlReader _reader)
            {
                while (_reader.Read())
                {
                    // The names are read before the attributes are visited, because moving to an
                    // attribute changes LocalName and Name on the reader.
                    string uri = _reader.NamespaceURI;
                    string local = _reader.LocalName;
                    string qname = _reader.Name;
                    switch (_reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // Read before the attribute walk; an element such as <a/> produces no
                            // EndElement node, so endElement is called for it below.
                            bool empty = _reader.IsEmptyElement;
                            Attributes attrs = new Attributes();
                            if (_reader.MoveToFirstAttribute())
                            {
                                do
                                    attrs.Add(_reader.LocalName, _reader.Value);
                                while (_reader.MoveToNextAttribute());
                                // Moves back from the last attribute to the element, so the
                                // element's names can be read again for an empty element.
                                _reader.MoveToElement();
                            }
                            FHandler.startElement(ref uri, ref local, ref qname, attrs);
                            if (empty)
                            {
                                // Fresh values go to endElement, so changes a handler makes to the
                                // ref arguments in startElement do not carry over.
                                uri = _reader.NamespaceURI;
                                local = _reader.LocalName;
                                qname = _reader.Name;
                                FHandler.endElement(ref uri, ref local, ref qname);
                            }
                            break;
                        case XmlNodeType.EndElement:
                            FHandler.endElement(ref uri, ref local, ref qname);
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                        // Plain Whitespace nodes are not in this list, so whitespace between
                        // elements reaches characters only where it is significant.
                        case XmlNodeType.SignificantWhitespace:
                            string text = _reader.Value;
                            FHandler.characters(ref text);
                            break;
                    }
                }
            }
        }

        private class Attributes : IVBSAXAttributes
        {
            /// <summary>
            /// Only the local name and the value are stored, in document order; namespace
            /// declarations come back as attributes too, with "xmlns" or their prefix as the local
            /// name.
            /// </summary>
            private readonly List<KeyValuePair<string, string>> FItems = new List<KeyValuePair<string, string>>();

            public void Add(string _name, string _value)
            {
                FItems.Add(new KeyValuePair<string, string>(_name, _value));
            }

            public int length
            {
                get { return FItems.Count; }
            }

            public string getLocalName(int nIndex)
            {
                // An index outside 0..length-1 throws from the list indexer.
                return FItems[nIndex].Key;
            }

            public string getValue(int nIndex)
            {
                return FItems[nIndex].Value;
            }
        }
    }
}
