/*
 * Holds overall and weekly ranking figures and moves them through a Proud Message. Write and Read
 * both walk the overall block, then the weekly block, in the same twelve-field order, so a change
 * to one method must be mirrored in the other or values land in the wrong fields.
 */
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class CMyRankInfo
	{			
		public float		percent;
		public int 			rank;
		public int			score;
		public int			win;
		public int			draw;
		public int			lose;
		
		public float		weekPercent;
		public int 			weekRank;
		public int			weekScore;
		public int			weekWin;
		public int			weekDraw;
		public int 			weekLose;

		/// <summary>
		/// Both rank fields start at -1, while every other field starts at zero.
		/// </summary>
		public CMyRankInfo() 
		{
			percent = 0f;
			rank 	= -1;
			score 	= 0;
			win 	= 0;
			draw 	= 0;
			lose 	= 0;
			
			weekPercent = 0f;
			weekRank 	= -1;
			weekScore 	= 0;
			weekWin 	= 0;
			weekDraw 	= 0;
			weekLose 	= 0;
		}
		
		public void		Write	( Message msg )
		{
			msg.Write( percent );
			msg.Write( rank );
			msg.Write( score );
			msg.Write( win );
			msg.Write( draw );
			msg.Write( lose );
			
			msg.Write( weekPercent );
			msg.Write( weekRank );
			msg.Write( weekScore );
			msg.Write( weekWin );
			msg.Write( weekDraw );
			msg.Write( weekLose );
		}
		
		public void		Read	( Message msg )
		{
			msg.Read( out percent );
			msg.Read( out rank );
			msg.Read( out score );
			msg.Read( out win );
			msg.Read( out draw );
			msg.Read( out lose );
			
			msg.Read( out weekPercent );
			msg.Read( out weekRank );
			msg.Read( out weekScore );
			msg.Read( out weekWin );
			msg.Read( out weekDraw );
			msg.Read( out weekLose );
		}
	}
}
