/*
 * One ranking entry that Write appends to a Proud Message and Read restores in the order uuid,
 * rank, level, job, name, score; both ends must keep that order. m_name starts null.
 */
using System;
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class CRankerInfo
	{	
		public System.Guid	m_uuid;	
		public int 			m_rank = 0;
		public int			m_level = 0;
		public int			m_job = 0;
		public string 		m_name;
		public int			m_score = 0;
		
		public	void		Write	( Message msg )
		{
			msg.Write( m_uuid );
			msg.Write( m_rank );
			msg.Write( m_level );
			msg.Write( m_job );
			msg.Write( m_name );
			msg.Write( m_score );
		}
		
		public	void		Read	( Message msg )
		{
			msg.Read( out m_uuid );
			msg.Read( out m_rank );
			msg.Read( out m_level );
			msg.Read( out m_job );
			msg.Read( out m_name );
			msg.Read( out m_score );
		}
	}
}
