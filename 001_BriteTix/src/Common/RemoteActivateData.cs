/*
 * Fetches an activation response as XML from the URL in urlToActivateServer and reads its
 * ActivateCode and ResultMessage values. The private xmlActivateData property loads the document
 * on first access and caches it. Refresh, or ActivateDataToXML with a different URL, clears that
 * cache so the next access reloads. A load counts as correct only if it succeeds and the root
 * element is ActivateData.
 */
using System;
using System.IO;
using System.Xml;

namespace BriteTix.Common
{
    public class RemoteActivateData
    {
        private string _urlToActivateServer = "";
        private bool _isCorrect = false;
        private XmlDocument _xmlActivateData = null;

        /// <summary>
        /// The path ActivateData is relative to the document node, so it matches only a root
        /// element with that name.
        /// </summary>
        private bool isActivateXML(XmlDocument ActivateXML)
        {
            if (ActivateXML == null) return false;
            if (ActivateXML.SelectSingleNode("ActivateData") == null) return false;
            return true;
        }

        private XmlDocument xmlActivateData
        {
            get
            {
                // A null cache means either no load yet or a failed last load, so both cases fetch
                // again here.
                if (_xmlActivateData == null)
                {
                    _xmlActivateData = new XmlDocument();
                    try
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // With DTDs prohibited, a response containing a DOCTYPE throws and ends up
                        // in the catch below.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        using (XmlReader reader = XmlReader.Create(urlToActivateServer, settings))
                        {
                            _xmlActivateData.Load(reader);
                        }
                        _isCorrect = isActivateXML(_xmlActivateData);
                    }
                    catch
                    {
                        // Any exception discards the partly loaded document, so later reads retry
                        // the fetch.
                        _xmlActivateData = null;
                        _isCorrect = false;
                    };
                }
                return _xmlActivateData;
            }
        }

        public string urlToActivateServer
        {
            get
            {
                return _urlToActivateServer;
            }
            set
            {
                // This setter does not clear the cached document, so the next read still returns
                // data from the old URL.
                _urlToActivateServer = value;
            }
        }

        public bool isCorrect
        {
            get
            {
                return _isCorrect;
            }
            set
            {
                _isCorrect = value;
            }
        }

        public XmlDocument ActivateDataToXML(string urlToServer)
        {
            if (urlToActivateServer != urlToServer)
            {
                urlToActivateServer = urlToServer;
                Refresh();
            }
            return xmlActivateData;
        }

        public XmlDocument ActivateDataToXML()
        {
            return xmlActivateData;
        }

        public string ActivateCode
        {
            get
            {
                String result = null;
                if (xmlActivateData != null)
                {
                    // If the load failed, each xmlActivateData access here tries the fetch again.
                    if (xmlActivateData.SelectSingleNode("ActivateData/ActivateCode") != null)
                    {
                        result = xmlActivateData.SelectSingleNode("ActivateData/ActivateCode").InnerText;
                    }
                }
                return result;
            }
        }

        public string ResultMessage
        {
            get
            {
                String result = null;
                if (xmlActivateData != null)
                {
                    if (xmlActivateData.SelectSingleNode("ActivateData/ResultMessage") != null)
                    {
                        result = xmlActivateData.SelectSingleNode("ActivateData/ResultMessage").InnerText;
                    }
                }
                return result;
            }
        }

        public bool Refresh()
        {
            _xmlActivateData = null;
            // Reading the property runs the load that sets _isCorrect, and the returned document
            // itself is ignored.
            XmlDocument updateXMLdoc = xmlActivateData;
            return isCorrect;
        }
    }
}
