/*
 * Carries a client device's identity and environment values across a Proud Message. Write appends
 * the nine fields in a fixed order and Read fills this instance back in that same order, so both
 * ends must keep the sequence and field types matched or every later value is read wrong.
 */
using Nettention.Proud;

namespace Zenvavan.Common.Auth
{
	public class DeviceInfo
	{
		public string	m_uuid			= string.Empty;
		public int		m_platform		= 0;
		public string	m_platformVer	= string.Empty;
		public int 		m_market		= 0;
		public int 		m_saleCD		= 0;
		public string 	m_appVer		= string.Empty;
		public string 	m_language		= string.Empty;
		public string	m_deviceModel	= string.Empty;
		public long     m_did           = 0;
		
		public DeviceInfo() {}
		
		public void Write(Message msg)
		{
			msg.Write( m_uuid );
			msg.Write( m_platform );
			msg.Write( m_platformVer );
			msg.Write( m_market );
			msg.Write( m_saleCD );
			msg.Write( m_appVer );
			msg.Write( m_language );
			msg.Write( m_deviceModel );
			msg.Write( m_did );
		}
		
		public void Read(Message msg)
		{
			msg.Read( out m_uuid );
			msg.Read( out m_platform );
			msg.Read( out m_platformVer );
			msg.Read( out m_market );
			msg.Read( out m_saleCD );
			msg.Read( out m_appVer );
			msg.Read( out m_language );
			msg.Read( out m_deviceModel );
			msg.Read( out m_did );
		}
	}
}
