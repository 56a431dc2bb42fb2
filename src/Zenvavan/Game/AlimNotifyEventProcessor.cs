/*
 * Looks up a handler for an ALIM_CODE in a dictionary filled when the singleton is constructed,
 * and runs it if one is registered. Only ALIM_BUY_ITEM is mapped, and its handler just writes a
 * debug log line.
 */
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Common.Network.Alim;


namespace Zenvavan.Game
{
        /// <summary>
        /// Alim 핸들링 프로세서.
        /// </summary>
	public class AlimNotifyEventProcessor : BaseSingleton<AlimNotifyEventProcessor>
	{		
		delegate void EventProcessor( ALIM_CODE i_codeAlim );

		readonly Dictionary<ALIM_CODE, EventProcessor> m_dicProcessor = new Dictionary<ALIM_CODE, EventProcessor>();
		
		public AlimNotifyEventProcessor()
		{
			onRegister();
		}
		/// <summary>
		/// Returns true whether or not a handler ran, so callers cannot tell from the result that a
		/// code went unhandled.
		/// </summary>
		public bool execute( ALIM_CODE i_codeAlim )
		{
			if( true == m_dicProcessor.ContainsKey( i_codeAlim ) )
			{
				m_dicProcessor[ i_codeAlim ]( i_codeAlim );
			}
	
			return true;
		}
		
		void onRegister()
		{			
			m_dicProcessor[ ALIM_CODE.ALIM_BUY_ITEM ]					= imp.itemBuy;
			
		}		

		private static class imp
		{
			public static void itemBuy( ALIM_CODE i_codeAlim )
			{

                Debug.Log("Test Alim Event");
			}
		}
	}
}
