/*
 * Parses a connection settings XML string into a login IP, a port, a bundle update XML URL and an
 * update-needed flag, all exposed through read-only properties. Every value comes from ServerInfo
 * children of a top-level ConnectInfo node. Anything missing keeps its default: an empty string, 0
 * or false.
 */
using UnityEngine;
using System.Xml;
namespace Zenvavan.Framework
{
    public class ConnectConfig2
    {
        private string m_strLoginIP = string.Empty;
        private string m_strBundleUpdateXmlUrl = string.Empty;
        private int m_nPort = 0;
        private bool m_bNeedUpdate;


        public ConnectConfig2(string i_strTrim)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            // Malformed XML throws out of the constructor; only the attribute parses below are
            // caught.
            doc.LoadXml(i_strTrim);

            XmlNode root = null;

            foreach (XmlNode cChild in doc.ChildNodes)
            {
                if (cChild.Name == "ConnectInfo")
                {
                    root = cChild;
                }
            }

            if (root == null)
            {
                return;
            }

            // Each ServerInfo node overwrites the values set by an earlier one, so the last node
            // wins for the attributes it carries.
            foreach (XmlNode cChild in root.ChildNodes)
            {
                if (cChild.Name == "ServerInfo")
                {
                    XmlAttribute pIP = cChild.Attributes["IP"];
                    XmlAttribute pPort = cChild.Attributes["Port"];
                    XmlAttribute pURI = cChild.Attributes["BundleUpdateXml"];
                    foreach (XmlAttribute pAttribute in cChild.Attributes)
                    {
                        if (pAttribute.Name == "UpdateApp")
                        {
                            try
                            {
                                // bool.Parse accepts True or False in any case, with surrounding
                                // spaces allowed; any other text is logged and the previous value
                                // kept.
                                m_bNeedUpdate = bool.Parse(pAttribute.Value);

                            }
                            catch (System.Exception e)
                            {
                                Debug.Log("m_bNeedUpdate parse error" + e.Message);
                            }
                            break;
                        }
                    }


                    try
                    {
                        // A missing Port attribute leaves pPort null. The resulting
                        // NullReferenceException is caught and logged here just like a non-numeric
                        // value, and the port stays unchanged.
                        m_nPort = int.Parse(pPort.Value);
                    }
                    catch (System.Exception cExcept)
                    {
                        Debug.Log("Xml Parse Port is not Numberic" + cExcept.Message);
                    }

                    // A missing or empty IP or URL is only logged; whichever attribute exists is
                    // still stored, even if it is empty.
                    if (pIP == null || string.IsNullOrEmpty(pIP.Value) ||
                        pURI == null || string.IsNullOrEmpty(pURI.Value))
                    {
                        Debug.Log("Xml Parse wrong");
                    }

                    if (pIP != null)
                        m_strLoginIP = pIP.Value;
                    if (pURI != null)
                        m_strBundleUpdateXmlUrl = pURI.Value;

                }
            }
        }

        public string pLoginIP
        {
            get
            {
                return m_strLoginIP;
            }
        }

        public int pPort
        {
            get
            {
                return m_nPort;
            }
        }

        public string pBundleUpdateXmlUrl
        {
            get
            {
                return m_strBundleUpdateXmlUrl;
            }
        }
        public bool pNeedUpdate
        {
            get
            {
                return m_bNeedUpdate;
            }
        }
    }
}
