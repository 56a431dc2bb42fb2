/*
 * Converts a CHARACTER_TYPE into a small numeric index, or into a job name passed through the
 * Localizer, with fallbacks for types not listed.
 */
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Render;

namespace Zenvavan.Game
{
	public class EnumJobtoText
	{	
		/// <summary>
		/// Static scratch string reused by GetText.
		/// </summary>
		static string strJob = "Error Text";
		
		/// <summary>
		/// Indices are not contiguous. Nothing returns 3, PYROCUTTER and ARCHER both return 2, and
		/// unlisted types return 0, the same as WARRIOR.
		/// </summary>
		public static int GetNum(CHARACTER_TYPE i_eJob)
		{
			switch( i_eJob)
			{
			case CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR:				return 0;
            case CHARACTER_TYPE.CHARACTER_TYPE_PALADIN:             return 1;
            case CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER:          return 2;
            case CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS:           return 4;
            case CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE:           return 5;
            case CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST:        return 6;
            case CHARACTER_TYPE.CHARACTER_TYPE_ARCHER:              return 2;
            }
            return 0;
        }
		
        public static string GetText(CHARACTER_TYPE i_eJob)
		{
			// Resetting to the fallback first keeps an unmatched type from returning the previous
			// call's result.
			strJob = "Error Text";
			
			switch(i_eJob)
			{
                case CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR:				strJob = "기사";			break;
                case CHARACTER_TYPE.CHARACTER_TYPE_PALADIN:				strJob = "성기사";			break;
                case CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER:			strJob = "파이로커터";		break;
                case CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS:			strJob = "마법사";			break;
                case CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE:			strJob = "흑마도사";		break;
                case CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST:		strJob = "원소술사";		break;
                case CHARACTER_TYPE.CHARACTER_TYPE_ARCHER:				strJob = "궁수";			break;
			}
			
			// The Korean name, or the fallback text, is the key passed to findString, so the
			// returned text depends on the Localizer's table.
			strJob = BaseSingleton< Localizer >.instance.findString( strJob );
			
			return strJob;
		}
	}
}
