/*
 * Static helpers turn item grades, special bonus types, item types and table codes into display
 * colors, localized text and recipe inventory tabs. The table-code helpers take the item type from
 * the millions part of the code, and getTabByTableCode chains that lookup into the recipe tab
 * mapping.
 */
using Zenvavan.Common.Item;
using Zenvavan.Common;
using Zenvavan.Core;
using UnityEngine;
using Zenvavan.Game.UI;

namespace Zenvavan.Framework.Network.DataClass
{
// 쓰기 좋은 함수모음들을 모아둡니다.
public static class ItemHelper
{
	private const float COLOR_MAX = 255.0f;
	
	
	/// <summary>
	/// Grades 1 to 5 map to UIWorld's item colors, and any other grade gives white.
	/// </summary>
	public static Color getGradeColor( int i_grade)
	{
		switch( i_grade)
		{
		case 1:	return BaseMonoSingleton<UIWorld>.instance.getColor( eColorType.E_ITEM_LOW);
		case 2:	return BaseMonoSingleton<UIWorld>.instance.getColor( eColorType.E_ITEM_NORMAL);
		case 3:	return BaseMonoSingleton<UIWorld>.instance.getColor( eColorType.E_ITEM_HIGH);
		case 4:	return BaseMonoSingleton<UIWorld>.instance.getColor( eColorType.E_ITEM_RARE);
		case 5:	return BaseMonoSingleton<UIWorld>.instance.getColor( eColorType.E_ITEM_LEGEND);	
		}
		return Color.white;
	}

	public static string getSpecialBonusString( ITEM_SPECIAL_BONUS_TYPE i_type, int i_value)
	{
		// Only types 1 to 9 have text; others return null. The string id is 514000111 plus the
		// type, so type 3 uses 514000114, and the value is scaled by 0.1 before formatting, so 25
		// shows as 2.5.
		if( (int)i_type <= 0 || 10 <= (int)i_type ) {
			return null;
		}

		int type_string = 514000111 + (int)i_type;
		string str = Localizer.instance.getString( type_string);
		float value = ((float) i_value) * 0.1f;
		return string.Format( str, value);
	}
	
	public static INVEN_TAB getRecipeTabByItemType ( ITEM_TYPE i_type )
	{
		// Item types not listed below stay INVEN_UNKNOWN.
		INVEN_TAB cTab = INVEN_TAB.INVEN_UNKNOWN;
		// 아이템타입에 따른 판넬 분류
		switch ( i_type  ) {
		case ITEM_TYPE.ITEM_TYPE_WEAPON:
			cTab = INVEN_TAB.INVEN_PRODUCTION_RECIPE_WEAPON;
			break;
		case ITEM_TYPE.ITEM_TYPE_HELM:
		case ITEM_TYPE.ITEM_TYPE_TOP:
		case ITEM_TYPE.ITEM_TYPE_GLOVES:
		case ITEM_TYPE.ITEM_TYPE_BOTTOM:
		case ITEM_TYPE.ITEM_TYPE_SHOES:
			cTab = INVEN_TAB.INVEN_PRODUCTION_RECIPE_DEFENSE;
			break;
		case ITEM_TYPE.ITEM_TYPE_NECKLACE :
		case ITEM_TYPE.ITEM_TYPE_RING:
		case ITEM_TYPE.ITEM_TYPE_EARRING:
			cTab = INVEN_TAB.INVEN_PRODUCTION_RECIPE_ACCESSORIES;
			break;
		case ITEM_TYPE.ITEM_TYPE_GEM :
			cTab = INVEN_TAB.INVEN_PRODUCTION_RECIPE_GEM;
			break;
		}
		return cTab;
	}

	// 코드에서 ITEMTYPE추출
	public static ITEM_TYPE getTypeByTableCode( int i_code ) {
		// The type is the code divided by one million, kept only from 300 to 399. For example,
		// 305123456 gives 305, while 12345678 gives 12 and so returns unknown.
		int type = i_code / 1000000;
		if( type < 300 || 400 <= type ) {
			return ITEM_TYPE.ITEM_TYPE_UNKNOWN;
		}
		ITEM_TYPE	eType = (ITEM_TYPE) type;
		return eType;
	}

	public static INVEN_TAB	getTabByTableCode( int i_code ) {
		return getRecipeTabByItemType(getTypeByTableCode(i_code));
	}

	public static bool isTempCashItem( int i_code ) {
		// Uses the same millions split: 381000123 / 1000000 = 381, so it returns true.
		int type = i_code / 1000000;
		if( type == 381 ) {
			return true;
		}
		return false;
	}
} // EndClass ItemHelper
}
