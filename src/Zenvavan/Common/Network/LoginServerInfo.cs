/*
 * Static endpoint settings: three server address strings, each with its own port. The local port
 * differs from the public one.
 */
namespace Zenvavan.Common.Network
{
    public class LoginServerInfo
    {
        public static string m_strPublicIP = "203.0.113.10";
        public static string m_strLocalIP = "192.168.130.31";
        public static string m_strGCloudIP = "203.0.113.20";
        public static ushort m_usLocalIP_Port = 43556;
        public static ushort m_usPublicIP_Port = 33555;
        public static ushort m_usGCloudIP_Port = 33555;
    }
}
