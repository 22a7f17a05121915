/*
 * Reads a version record from an XML file fetched over HTTP, first from the host in App_MyWebPri
 * and then from App_MyWebSec if that fails. Once the root element is checked, each text node goes
 * into the result field named by the last element start tag: version, releasedate, weburl or
 * description, and other elements are ignored. A failure on the second host or while reading
 * propagates to the caller, and the reader is closed in every case.
 */
using System;
using System.Xml;

namespace Ixlano.ST {
    public class VersionCheck {
        private XmlTextReader xmlReader;

        public VersionCheck.VersionCheckResult ReadXML() {
            VersionCheck.VersionCheckResult result = new VersionCheckResult();
            string sElementName = String.Empty;
            try {
                // Any error on the first host, including a root element not named
                // App_Xml_Root_Element, lands in the catch below, which closes that reader and
                // repeats the same steps with the second host.
                try {
                    this.xmlReader = new XmlTextReader("http://" + global::Ixlano.ST.Properties.Resources.App_MyWebPri + "//" + Properties.Resources.App_Xml_VersionFile);
                    this.xmlReader.DtdProcessing = DtdProcessing.Ignore;
                    this.xmlReader.MoveToContent();
                    if (this.xmlReader.NodeType != XmlNodeType.Element || this.xmlReader.Name != Properties.Resources.App_Xml_Root_Element) {
                        throw new Exception();
                    }
                } catch {
                    if (xmlReader != null) { xmlReader.Close(); }
                    this.xmlReader = new XmlTextReader("http://" + global::Ixlano.ST.Properties.Resources.App_MyWebSec + "//" + Properties.Resources.App_Xml_VersionFile);
                    this.xmlReader.DtdProcessing = DtdProcessing.Ignore;
                    this.xmlReader.MoveToContent();
                    if (this.xmlReader.NodeType != XmlNodeType.Element || this.xmlReader.Name != Properties.Resources.App_Xml_Root_Element) {
                        throw new Exception();
                    }
                }
                while (xmlReader.Read()) {
                    if (xmlReader.NodeType == XmlNodeType.Element) {
                        // sElementName is not reset at end tags, so text after a closing tag is
                        // still filed under the last opened element.
                        sElementName = xmlReader.Name;
                    } else {
                        if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.HasValue)) {
                            switch (sElementName) {
                                case "version":
                                    // Parses with the invariant culture, so a bad value
                                    // throws and the whole check fails.
                                    result.Version = decimal.Parse(xmlReader.Value, System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                case "releasedate":
                                    // Unlike version above, this parses with the current culture,
                                    // so the accepted date formats depend on the machine settings.
                                    result.Date = DateTime.Parse(xmlReader.Value);
                                    break;
                                case "weburl":
                                    result.WebURL = xmlReader.Value;
                                    break;
                                case "description":
                                    result.Description = xmlReader.Value;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                result = null;
                throw ex;
            } finally {
                if (this.xmlReader != null) { this.xmlReader.Close(); }
            }

            return result;
        }

        /// <summary>
        /// Fields with no matching element keep their defaults: zero, DateTime.MinValue or null.
        /// </summary>
        public class VersionCheckResult {
            public decimal Version {
                get;
                set;
            }
            public DateTime Date {
                get;
                set;
            }
            public string Description {
                get;
                set;
            }
            public string WebURL {
                get;
                set;
            }
        }
    }
}
