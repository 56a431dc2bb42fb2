/*
 * Turns a response XML whose root element is mcc into a server type. The type is the integer in
 * cloud_url, returned only when result_value is exactly 1. Malformed XML, a missing mcc root or
 * any other result_value gives E_NONE.
 */
using System.Xml;
using UnityEngine;

namespace Zenvavan.Framework
{
    public class ServerTypeSelector
    {
        /// <summary>
        /// XML 정보를 파싱하여 서버 타입 리턴
        /// </summary>
        public static ApplicationVersion.E_SERVER_TYPE GetType( string i_strTrim )
        {
            Debug.Log( "ServerTypeSelector.GetType " + i_strTrim );

            // Set by any result_value child whose text is exactly 1 and checked only after the
            // loop, so the order of the children does not matter.
            bool isResultValue = false;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // Parse errors are logged and mapped to E_NONE rather than thrown to the caller.
            try
            {
                xmlDoc.LoadXml( i_strTrim );
            }
            catch( System.Exception e )
            {
                Debug.Log( e.Message );
                return ApplicationVersion.E_SERVER_TYPE.E_NONE;
            }
            

            XmlNode xmlMcc = null;

            foreach( XmlNode node in xmlDoc.ChildNodes )
            {
                if( node.Name == "mcc" )
                {
                    xmlMcc = node;
                }
            }

            if( xmlMcc == null )
                return ApplicationVersion.E_SERVER_TYPE.E_NONE;

            ApplicationVersion.E_SERVER_TYPE eServerType = ApplicationVersion.E_SERVER_TYPE.E_NONE;

            foreach( XmlNode node in xmlMcc.ChildNodes )
            {
                if( node.Name == "result_value" )
                {
                    if( node.InnerText == "1" )
                        isResultValue = true;
                }

                if( node.Name == "cloud_url" )
                {
                    try
                    {
                        // The integer is cast straight to the enum, so cloud_url text 2 yields the
                        // member with value 2. Non-integer text falls back to E_NONE, and with
                        // several cloud_url children the last one wins.
                        eServerType = (ApplicationVersion.E_SERVER_TYPE)(int.Parse( node.InnerText ));
                    }
                    catch( System.Exception e )
                    {
                        eServerType = ApplicationVersion.E_SERVER_TYPE.E_NONE;
                        Debug.Log( e.Message );
                    }                    
                }
            }

            if( isResultValue == false )
            {
                return ApplicationVersion.E_SERVER_TYPE.E_NONE;
            }

            return eServerType;
        }
    }
}
