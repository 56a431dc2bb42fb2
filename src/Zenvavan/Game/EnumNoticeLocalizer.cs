/*
 * Picks the CNoticeShout text field that matches the Localizer's current language.
 */
using System;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Common.Notice;

namespace Zenvavan.Game
{
	public class EnumNoticeLocalizer
	{
		public static String GetText( CNoticeShout noticeShout )
		{
			String sText = null;

			switch( BaseSingleton< Localizer >.instance.pLanguage )
			{
			case Localizer.eLanguage.Korean :	
				sText = noticeShout.m_subStance_kor;
				break;
			case Localizer.eLanguage.English : 	
				sText = noticeShout.m_subStance_eng;		
				break;
			case Localizer.eLanguage.Chinese_Sim :	
				sText = noticeShout.m_subStance_gan;		
				break;
			case Localizer.eLanguage.Chinese_Tra :	
				sText = noticeShout.m_subStance_bun;		
				break;
			case Localizer.eLanguage.Japanese :
				sText = noticeShout.m_subStance_jpn;		
				break;
			// Spanish, Portuguese, German, French and any other language leave sText null, so
			// callers get null for them.
			case Localizer.eLanguage.Spanish :	
				break;
			case Localizer.eLanguage.Portuguese :	
				break;
			case Localizer.eLanguage.German :	
				break;
			case Localizer.eLanguage.French :	
				break;
			default :
				break;
			}
			
			return sText;
		}
	}
}
