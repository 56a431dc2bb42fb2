/*
 * Maps each table row class to an eType value and back. create builds an empty row object for a
 * type value, and getType finds the value for a row class from the class's name. TableBinaryHeader
 * stores these values in its file as plain ints, and TableBinaryBody passes them to create before
 * the new row deserializes itself, so the enum's order is part of the stored data.
 */
using System;
using UnityEngine;

namespace Zenvavan.External
{
	public static class CTableRowFactory
	{
		/// <summary>
		/// Values run from 0 upward after E_UNKNOWN = -1, and TableBinaryHeader writes them to its
		/// file and reads them back as ints. Inserting, removing or reordering a member shifts
		/// every later value, and existing header files would then map codes to the wrong row
		/// class. Each member must be named "E_" plus the simple name of its row class, or getType
		/// cannot find it.
		/// </summary>
		public enum eType
		{
			E_UNKNOWN = -1,
			E_CBoosterTableRow,
			E_CBuffTableRow,
			E_CCharacterCostomizingTableRow,
			E_CCheatItemTableRow,
			E_CColorTableRow,
			E_CComboSkillTableRow,
			E_CEnchantRateTableRow,
			E_CEtcCostTableRow,
			E_CHitTableRow,
			E_CInAppProductTableRow,
			E_CItemTableRow,
			E_CLevelupExpTableRow,
			E_CLoginBonusTableRow,
			E_CMiniShopTableRow,
			E_CMonsterGeneralTableRow,
			E_CMonsterHitTableRow,
			E_CNameStringRow,
			E_CNPCGeneralTableRow,
			E_CPackageTableRow,
			E_CPCShapeTableRow,
			E_CPCSkillTableRow,
			E_CPCStatTableRow,
			E_CPremiumTableRow,
			E_CQuestTableRow,
			E_CRandomChestTableRow,
			E_CRewardMailTableRow,
			E_CSceneLoadingTableRow,
			E_CSetItemTableRow,
			E_CShopTableRow,
			E_CSkillRow,
			E_CStageTableRow,
			E_CTownTableRow,
			E_CPvPRewardTableRow,
			E_CPvPStageTableRow,
			E_CPortalTableRow,
			E_CServerNumberTableRow,
			E_CSpecialBonusTableRow,
			E_CStockStructRow,
			
			/// <summary>
			/// This is not a row type. Because members are numbered from 0, it equals the count of
			/// row types above it, and create returns null for it.
			/// </summary>
			E_CNT,
		}
		
		/// <summary>
		/// Compares i_type with each row member in turn and returns a new, empty row of the
		/// matching class. E_UNKNOWN, E_CNT and any value that no branch matches leave result null,
		/// so callers must check for null. A new row type needs both an enum member and a branch
		/// here.
		/// </summary>
		public static IRow create( eType i_type )
		{
			IRow result = null;
			if( i_type == eType.E_CBoosterTableRow )
			{
				result = new CBoosterTableRow();
			} else if( i_type == eType.E_CBuffTableRow )
			{
				result = new CBuffTableRow();
			} else if( i_type == eType.E_CCharacterCostomizingTableRow )
			{
				result = new CCharacterCostomizingTableRow();
			} else if( i_type == eType.E_CCheatItemTableRow )
			{
				result = new CCheatItemTableRow();
			} else if( i_type == eType.E_CColorTableRow )
			{
				result = new CColorTableRow();
			} else if( i_type == eType.E_CComboSkillTableRow )
			{
				result = new CComboSkillTableRow();
			} else if( i_type == eType.E_CEnchantRateTableRow )
			{
				result = new CEnchantRateTableRow();
			} else if( i_type == eType.E_CEtcCostTableRow )
			{
				result = new CEtcCostTableRow();
			} else if( i_type == eType.E_CHitTableRow )
			{
				result = new CHitTableRow();
			} else if( i_type == eType.E_CInAppProductTableRow )
			{
				result = new CInAppProductTableRow();
			} else if( i_type == eType.E_CItemTableRow )
			{
				result = new CItemTableRow();
			} else if( i_type == eType.E_CLevelupExpTableRow )
			{
				result = new CLevelupExpTableRow();
			} else if( i_type == eType.E_CLoginBonusTableRow )
			{
				result = new CLoginBonusTableRow();
			} else if( i_type == eType.E_CMiniShopTableRow )
			{
				result = new CMiniShopTableRow();
			} else if( i_type == eType.E_CMonsterGeneralTableRow )
			{
				result = new CMonsterGeneralTableRow();
			} else if( i_type == eType.E_CMonsterHitTableRow )
			{
				result = new CMonsterHitTableRow();
			} else if( i_type == eType.E_CNameStringRow )
			{
				result = new CNameStringRow();
			} else if( i_type == eType.E_CNPCGeneralTableRow )
			{
				result = new CNPCGeneralTableRow();
			} else if( i_type == eType.E_CPackageTableRow )
			{
				result = new CPackageTableRow();
			} else if( i_type == eType.E_CPCShapeTableRow )
			{
				result = new CPCShapeTableRow();
			} else if( i_type == eType.E_CPCSkillTableRow )
			{
				result = new CPCSkillTableRow();
			} else if( i_type == eType.E_CPCStatTableRow )
			{
				result = new CPCStatTableRow();
			} else if( i_type == eType.E_CPremiumTableRow )
			{
				result = new CPremiumTableRow();
			} else if( i_type == eType.E_CQuestTableRow )
			{
				result = new CQuestTableRow();
			} else if( i_type == eType.E_CRandomChestTableRow )
			{
				result = new CRandomChestTableRow();
			} else if( i_type == eType.E_CRewardMailTableRow )
			{
				result = new CRewardMailTableRow();
			} else if( i_type == eType.E_CSceneLoadingTableRow )
			{
				result = new CSceneLoadingTableRow();
			} else if( i_type == eType.E_CSetItemTableRow )
			{
				result = new CSetItemTableRow();
			} else if( i_type == eType.E_CShopTableRow )
			{
				result = new CShopTableRow();
			} else if( i_type == eType.E_CSkillRow )
			{
				result = new CSkillRow();
			} else if( i_type == eType.E_CStageTableRow )
			{
				result = new CStageTableRow();
			} else if( i_type == eType.E_CTownTableRow )
			{
				result = new CTownTableRow();
			} else if( i_type == eType.E_CPvPRewardTableRow )
			{
				result = new CPvPRewardTableRow();
			} else if( i_type == eType.E_CPvPStageTableRow )
			{
				result = new CPvPStageTableRow();
			} else if( i_type == eType.E_CPortalTableRow )
			{
				result = new CPortalTableRow();
			} else if( i_type == eType.E_CServerNumberTableRow )
			{
				result = new CServerNumberTableRow();
			} else if( i_type == eType.E_CSpecialBonusTableRow )
			{
				result = new CSpecialBonusTableRow();
			} else if( i_type == eType.E_CStockStructRow )
			{
				result = new CStockStructRow();
			}
			
			return result;
		}
		
		/// <summary>
		/// The cast does not check the range. An int such as 999 becomes an eType that no member
		/// names, falls through every branch of create and yields null.
		/// </summary>
		public static IRow create( int i_type )
		{
			eType eType = (eType)i_type;
			return create( eType );
		}
		
		/// <summary>
		/// Builds the member name from the type's full name. For Zenvavan.External.CItemTableRow,
		/// the text after the last dot is CItemTableRow, which gives E_CItemTableRow. A type with
		/// no namespace has no dot, so LastIndexOf returns -1 and the whole name is kept. A name
		/// that matches no member makes Enum.Parse throw ArgumentException; it does not return
		/// E_UNKNOWN.
		/// </summary>
		public static eType getType<T>() where T : IRow
		{
			string strType	= typeof(T).ToString();
			
			int nSrartPos	= strType.LastIndexOf( "." )+1;
			strType		= strType.Substring( nSrartPos );
			
			strType		= string.Format( "E_{0}" , strType );
			eType result	= (eType)Enum.Parse( typeof(eType), strType );
			
			return result;
		}
	}

} // end namespace Zenvavan
