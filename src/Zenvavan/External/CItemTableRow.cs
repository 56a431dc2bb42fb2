/*
 * Holds one row of an item table and moves it between three forms: a row of text cells, a byte
 * list for writing, and a byte array for reading. doField fills the private fields from the cells.
 * doSerialize appends the same fields to a byte list, and doDeserialize reads them back from a
 * byte array at an offset. All three walk one fixed sequence of 73 values, starting with the
 * inherited m_id. calcMemSize adds up a byte count from the field types and the two string
 * lengths. The get methods return only what doField or doDeserialize last stored, so a row needs
 * one of those calls before its getters give table data.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.External
{
	/// <summary>
	/// Row type for the item table. m_id is not declared here, yet every conversion method reads
	/// and writes it first, so it comes from IRow. Each column has a private field and a get
	/// method. A new column needs a line at the same position in doField, doSerialize and
	/// doDeserialize, plus a term in calcMemSize; otherwise every later value shifts by one slot.
	/// </summary>
	[System.Serializable]
	public class CItemTableRow : IRow
	{
		

		/// <summary>
		/// The body is empty, so a new row has 0 in its numbers, false in its flags and null in
		/// both strings. Calling calcMemSize on such a row throws, because it reads
		/// m_Comment.Length.
		/// </summary>
		public CItemTableRow()
		{
			
		}
		
		
		
		/// <summary>
		/// Text from cell 1, the first column after the id. calcMemSize weighs it at two bytes per
		/// character.
		/// </summary>
		private System.String m_Comment;
		public System.String getComment()
		{ 
			return m_Comment; 
		}
		
		/// <summary>
		/// Cell 2. Each numeric field is parsed by the TableHelper.parsing overload chosen by its
		/// own out type. The same kind of cell text is therefore read as Int32 here, as Boolean for
		/// the flag columns and as Single for m_Potency.
		/// </summary>
		private System.Int32 m_part;
		public System.Int32 getpart()
		{ 
			return m_part; 
		}
		
		private System.Int32 m_Job;
		public System.Int32 getJob()
		{ 
			return m_Job; 
		}
		
		/// <summary>
		/// The second of the two string columns, from cell 4; like m_Comment, it adds two bytes per
		/// character in calcMemSize.
		/// </summary>
		private System.String m_ItemName;
		public System.String getItemName()
		{ 
			return m_ItemName; 
		}
		
		private System.Int32 m_Grade;
		public System.Int32 getGrade()
		{ 
			return m_Grade; 
		}
		
		private System.Int32 m_NeedLv;
		public System.Int32 getNeedLv()
		{ 
			return m_NeedLv; 
		}
		
		private System.Int32 m_MinATK;
		public System.Int32 getMinATK()
		{ 
			return m_MinATK; 
		}
		
		private System.Int32 m_MaxATK;
		public System.Int32 getMaxATK()
		{ 
			return m_MaxATK; 
		}
		
		private System.Int32 m_DEF;
		public System.Int32 getDEF()
		{ 
			return m_DEF; 
		}
		
		/// <summary>
		/// The FixedMB and FixedSB fields come in Type/Value pairs in adjacent cells 10 to 15. Each
		/// half is stored and returned on its own, and the class never checks one half against the
		/// other.
		/// </summary>
		private System.Int32 m_FixedMB_Type;
		public System.Int32 getFixedMB_Type()
		{ 
			return m_FixedMB_Type; 
		}
		
		private System.Int32 m_FixedMB_Value;
		public System.Int32 getFixedMB_Value()
		{ 
			return m_FixedMB_Value; 
		}
		
		private System.Int32 m_FixedSB1_Type;
		public System.Int32 getFixedSB1_Type()
		{ 
			return m_FixedSB1_Type; 
		}
		
		private System.Int32 m_FixedSB1_Value;
		public System.Int32 getFixedSB1_Value()
		{ 
			return m_FixedSB1_Value; 
		}
		
		private System.Int32 m_FixedSB2_Type;
		public System.Int32 getFixedSB2_Type()
		{ 
			return m_FixedSB2_Type; 
		}
		
		private System.Int32 m_FixedSB2_Value;
		public System.Int32 getFixedSB2_Value()
		{ 
			return m_FixedSB2_Value; 
		}
		
		/// <summary>
		/// Cell 16, the last Int32 before the first run of Boolean columns.
		/// </summary>
		private System.Int32 m_SetID;
		public System.Int32 getSetID()
		{ 
			return m_SetID; 
		}
		
		/// <summary>
		/// One of the four Boolean columns, with m_EquipBound, m_StackEnable and
		/// m_IsPotencyPercent. Each weighs 1 byte in calcMemSize, against 4 for an Int32 column.
		/// </summary>
		private System.Boolean m_GetBound;
		public System.Boolean getGetBound()
		{ 
			return m_GetBound; 
		}
		
		private System.Boolean m_EquipBound;
		public System.Boolean getEquipBound()
		{ 
			return m_EquipBound; 
		}
		
		private System.Int32 m_SellPrice;
		public System.Int32 getSellPrice()
		{ 
			return m_SellPrice; 
		}
		
		private System.Int32 m_ShapeMain1;
		public System.Int32 getShapeMain1()
		{ 
			return m_ShapeMain1; 
		}
		
		private System.Int32 m_ShapeMain2;
		public System.Int32 getShapeMain2()
		{ 
			return m_ShapeMain2; 
		}
		
		private System.Int32 m_ShapeDeco1;
		public System.Int32 getShapeDeco1()
		{ 
			return m_ShapeDeco1; 
		}
		
		private System.Int32 m_ShapeDeco2;
		public System.Int32 getShapeDeco2()
		{ 
			return m_ShapeDeco2; 
		}
		
		private System.Int32 m_ShapeDeco3;
		public System.Int32 getShapeDeco3()
		{ 
			return m_ShapeDeco3; 
		}
		
		private System.Boolean m_StackEnable;
		public System.Boolean getStackEnable()
		{ 
			return m_StackEnable; 
		}
		
		/// <summary>
		/// Cell 26, stored apart from m_StackEnable in cell 25; nothing in this class ties the two
		/// values together.
		/// </summary>
		private System.Int32 m_StackMax;
		public System.Int32 getStackMax()
		{ 
			return m_StackMax; 
		}
		
		private System.Int32 m_IconIndex;
		public System.Int32 getIconIndex()
		{ 
			return m_IconIndex; 
		}
		
		/// <summary>
		/// The only Single column, in cell 28. calcMemSize counts it as 4 bytes, the same as an
		/// Int32.
		/// </summary>
		private System.Single m_Potency;
		public System.Single getPotency()
		{ 
			return m_Potency; 
		}
		
		private System.Boolean m_IsPotencyPercent;
		public System.Boolean getIsPotencyPercent()
		{ 
			return m_IsPotencyPercent; 
		}
		
		/// <summary>
		/// Cell 30, an Int32 read right after the m_IsPotencyPercent flag.
		/// </summary>
		private System.Int32 m_PotencyTime;
		public System.Int32 getPotencyTime()
		{ 
			return m_PotencyTime; 
		}
		
		private System.Int32 m_Booster;
		public System.Int32 getBooster()
		{ 
			return m_Booster; 
		}
		
		private System.Int32 m_CraftNPC;
		public System.Int32 getCraftNPC()
		{ 
			return m_CraftNPC; 
		}
		
		/// <summary>
		/// Craft inputs are stored as id/amount pairs in consecutive cells: 33 and 34 for the first
		/// material, 35 and 36 for the second.
		/// </summary>
		private System.Int32 m_CraftMaterial1;
		public System.Int32 getCraftMaterial1()
		{ 
			return m_CraftMaterial1; 
		}
		
		private System.Int32 m_CraftMaterial1Amount;
		public System.Int32 getCraftMaterial1Amount()
		{ 
			return m_CraftMaterial1Amount; 
		}
		
		private System.Int32 m_CraftMaterial2;
		public System.Int32 getCraftMaterial2()
		{ 
			return m_CraftMaterial2; 
		}
		
		private System.Int32 m_CraftMaterial2Amount;
		public System.Int32 getCraftMaterial2Amount()
		{ 
			return m_CraftMaterial2Amount; 
		}
		
		private System.Int32 m_CraftTime;
		public System.Int32 getCraftTime()
		{ 
			return m_CraftTime; 
		}
		
		private System.Int32 m_CraftCost;
		public System.Int32 getCraftCost()
		{ 
			return m_CraftCost; 
		}
		
		private System.Int32 m_CraftnowCost;
		public System.Int32 getCraftnowCost()
		{ 
			return m_CraftnowCost; 
		}
		
		/// <summary>
		/// Level-up inputs follow the craft layout, with two id/amount pairs in cells 40 to 43 and
		/// then m_LvupCost in cell 44.
		/// </summary>
		private System.Int32 m_LvupMaterial1;
		public System.Int32 getLvupMaterial1()
		{ 
			return m_LvupMaterial1; 
		}
		
		private System.Int32 m_LvupMaterial1Amount;
		public System.Int32 getLvupMaterial1Amount()
		{ 
			return m_LvupMaterial1Amount; 
		}
		
		private System.Int32 m_LvupMaterial2;
		public System.Int32 getLvupMaterial2()
		{ 
			return m_LvupMaterial2; 
		}
		
		private System.Int32 m_LvupMaterial2Amount;
		public System.Int32 getLvupMaterial2Amount()
		{ 
			return m_LvupMaterial2Amount; 
		}
		
		private System.Int32 m_LvupCost;
		public System.Int32 getLvupCost()
		{ 
			return m_LvupCost; 
		}
		
		/// <summary>
		/// Breakup1 has material/amount pairs for four grades in cells 45 to 52, then its cost in
		/// cell 53 and four Get values in cells 54 to 57. Breakup2 and Breakup3 carry only a cost
		/// and four Get values each, in cells 58 to 62 and 63 to 67.
		/// </summary>
		private System.Int32 m_Breakup1Grade1Material;
		public System.Int32 getBreakup1Grade1Material()
		{ 
			return m_Breakup1Grade1Material; 
		}
		
		private System.Int32 m_Breakup1Grade1Amount;
		public System.Int32 getBreakup1Grade1Amount()
		{ 
			return m_Breakup1Grade1Amount; 
		}
		
		private System.Int32 m_Breakup1Grade2Material;
		public System.Int32 getBreakup1Grade2Material()
		{ 
			return m_Breakup1Grade2Material; 
		}
		
		private System.Int32 m_Breakup1Grade2Amount;
		public System.Int32 getBreakup1Grade2Amount()
		{ 
			return m_Breakup1Grade2Amount; 
		}
		
		private System.Int32 m_Breakup1Grade3Material;
		public System.Int32 getBreakup1Grade3Material()
		{ 
			return m_Breakup1Grade3Material; 
		}
		
		private System.Int32 m_Breakup1Grade3Amount;
		public System.Int32 getBreakup1Grade3Amount()
		{ 
			return m_Breakup1Grade3Amount; 
		}
		
		private System.Int32 m_Breakup1Grade4Material;
		public System.Int32 getBreakup1Grade4Material()
		{ 
			return m_Breakup1Grade4Material; 
		}
		
		private System.Int32 m_Breakup1Grade4Amount;
		public System.Int32 getBreakup1Grade4Amount()
		{ 
			return m_Breakup1Grade4Amount; 
		}
		
		private System.Int32 m_Breakup1Cost;
		public System.Int32 getBreakup1Cost()
		{ 
			return m_Breakup1Cost; 
		}
		
		private System.Int32 m_Breakup1Grade1Get;
		public System.Int32 getBreakup1Grade1Get()
		{ 
			return m_Breakup1Grade1Get; 
		}
		
		private System.Int32 m_Breakup1Grade2Get;
		public System.Int32 getBreakup1Grade2Get()
		{ 
			return m_Breakup1Grade2Get; 
		}
		
		private System.Int32 m_Breakup1Grade3Get;
		public System.Int32 getBreakup1Grade3Get()
		{ 
			return m_Breakup1Grade3Get; 
		}
		
		private System.Int32 m_Breakup1Grade4Get;
		public System.Int32 getBreakup1Grade4Get()
		{ 
			return m_Breakup1Grade4Get; 
		}
		
		private System.Int32 m_Breakup2Cost;
		public System.Int32 getBreakup2Cost()
		{ 
			return m_Breakup2Cost; 
		}
		
		private System.Int32 m_Breakup2Grade1Get;
		public System.Int32 getBreakup2Grade1Get()
		{ 
			return m_Breakup2Grade1Get; 
		}
		
		private System.Int32 m_Breakup2Grade2Get;
		public System.Int32 getBreakup2Grade2Get()
		{ 
			return m_Breakup2Grade2Get; 
		}
		
		private System.Int32 m_Breakup2Grade3Get;
		public System.Int32 getBreakup2Grade3Get()
		{ 
			return m_Breakup2Grade3Get; 
		}
		
		private System.Int32 m_Breakup2Grade4Get;
		public System.Int32 getBreakup2Grade4Get()
		{ 
			return m_Breakup2Grade4Get; 
		}
		
		private System.Int32 m_Breakup3Cost;
		public System.Int32 getBreakup3Cost()
		{ 
			return m_Breakup3Cost; 
		}
		
		private System.Int32 m_Breakup3Grade1Get;
		public System.Int32 getBreakup3Grade1Get()
		{ 
			return m_Breakup3Grade1Get; 
		}
		
		private System.Int32 m_Breakup3Grade2Get;
		public System.Int32 getBreakup3Grade2Get()
		{ 
			return m_Breakup3Grade2Get; 
		}
		
		private System.Int32 m_Breakup3Grade3Get;
		public System.Int32 getBreakup3Grade3Get()
		{ 
			return m_Breakup3Grade3Get; 
		}
		
		private System.Int32 m_Breakup3Grade4Get;
		public System.Int32 getBreakup3Grade4Get()
		{ 
			return m_Breakup3Grade4Get; 
		}
		
		/// <summary>
		/// The three socket and gem costs occupy cells 68 to 70, followed by m_LevelupNext in cell
		/// 71.
		/// </summary>
		private System.Int32 m_SocketCost;
		public System.Int32 getSocketCost()
		{ 
			return m_SocketCost; 
		}
		
		private System.Int32 m_RemoveGemCost;
		public System.Int32 getRemoveGemCost()
		{ 
			return m_RemoveGemCost; 
		}
		
		private System.Int32 m_SalvageGemCost;
		public System.Int32 getSalvageGemCost()
		{ 
			return m_SalvageGemCost; 
		}
		
		private System.Int32 m_LevelupNext;
		public System.Int32 getLevelupNext()
		{ 
			return m_LevelupNext; 
		}
		
		/// <summary>
		/// Cell 72, the last column, held as an Int32 rather than text. It is also the last value
		/// written and read, so a row with fewer than 73 cells fails at this line or earlier.
		/// </summary>
		private System.Int32 m_ItemDescription;
		public System.Int32 getItemDescription()
		{ 
			return m_ItemDescription; 
		}
		


		/// <summary>
		/// Fills the row from one table line already split into cells, reading i_row[0] through
		/// i_row[72] in the fixed order below. aFill is post-incremented, so each line uses one
		/// cell and hands the next index to the following line. An array shorter than 73 cells
		/// throws IndexOutOfRangeException at the first missing index, after earlier fields have
		/// already been overwritten. Cells past index 72 are ignored.
		/// </summary>
		public override void doField( string[] i_row )
		{
			// Running cell index; after the last line it equals 73, the number of columns this row
			// expects.
			int aFill = 0;

			
			// Cell 0 is the inherited m_id, so the item's own columns start at cell 1 with
			// m_Comment. For example, i_row[4] lands in m_ItemName and i_row[28] in m_Potency.
			TableHelper.parsing(  i_row[aFill++], out m_id );
			TableHelper.parsing( i_row[aFill++], out m_Comment );
			TableHelper.parsing( i_row[aFill++], out m_part );
			TableHelper.parsing( i_row[aFill++], out m_Job );
			TableHelper.parsing( i_row[aFill++], out m_ItemName );
			TableHelper.parsing( i_row[aFill++], out m_Grade );
			TableHelper.parsing( i_row[aFill++], out m_NeedLv );
			TableHelper.parsing( i_row[aFill++], out m_MinATK );
			TableHelper.parsing( i_row[aFill++], out m_MaxATK );
			TableHelper.parsing( i_row[aFill++], out m_DEF );
			TableHelper.parsing( i_row[aFill++], out m_FixedMB_Type );
			TableHelper.parsing( i_row[aFill++], out m_FixedMB_Value );
			TableHelper.parsing( i_row[aFill++], out m_FixedSB1_Type );
			TableHelper.parsing( i_row[aFill++], out m_FixedSB1_Value );
			TableHelper.parsing( i_row[aFill++], out m_FixedSB2_Type );
			TableHelper.parsing( i_row[aFill++], out m_FixedSB2_Value );
			TableHelper.parsing( i_row[aFill++], out m_SetID );
			TableHelper.parsing( i_row[aFill++], out m_GetBound );
			TableHelper.parsing( i_row[aFill++], out m_EquipBound );
			TableHelper.parsing( i_row[aFill++], out m_SellPrice );
			TableHelper.parsing( i_row[aFill++], out m_ShapeMain1 );
			TableHelper.parsing( i_row[aFill++], out m_ShapeMain2 );
			TableHelper.parsing( i_row[aFill++], out m_ShapeDeco1 );
			TableHelper.parsing( i_row[aFill++], out m_ShapeDeco2 );
			TableHelper.parsing( i_row[aFill++], out m_ShapeDeco3 );
			TableHelper.parsing( i_row[aFill++], out m_StackEnable );
			TableHelper.parsing( i_row[aFill++], out m_StackMax );
			TableHelper.parsing( i_row[aFill++], out m_IconIndex );
			TableHelper.parsing( i_row[aFill++], out m_Potency );
			TableHelper.parsing( i_row[aFill++], out m_IsPotencyPercent );
			TableHelper.parsing( i_row[aFill++], out m_PotencyTime );
			TableHelper.parsing( i_row[aFill++], out m_Booster );
			TableHelper.parsing( i_row[aFill++], out m_CraftNPC );
			TableHelper.parsing( i_row[aFill++], out m_CraftMaterial1 );
			TableHelper.parsing( i_row[aFill++], out m_CraftMaterial1Amount );
			TableHelper.parsing( i_row[aFill++], out m_CraftMaterial2 );
			TableHelper.parsing( i_row[aFill++], out m_CraftMaterial2Amount );
			TableHelper.parsing( i_row[aFill++], out m_CraftTime );
			TableHelper.parsing( i_row[aFill++], out m_CraftCost );
			TableHelper.parsing( i_row[aFill++], out m_CraftnowCost );
			TableHelper.parsing( i_row[aFill++], out m_LvupMaterial1 );
			TableHelper.parsing( i_row[aFill++], out m_LvupMaterial1Amount );
			TableHelper.parsing( i_row[aFill++], out m_LvupMaterial2 );
			TableHelper.parsing( i_row[aFill++], out m_LvupMaterial2Amount );
			TableHelper.parsing( i_row[aFill++], out m_LvupCost );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade1Material );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade1Amount );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade2Material );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade2Amount );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade3Material );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade3Amount );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade4Material );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade4Amount );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Cost );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade1Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade2Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade3Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup1Grade4Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup2Cost );
			TableHelper.parsing( i_row[aFill++], out m_Breakup2Grade1Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup2Grade2Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup2Grade3Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup2Grade4Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup3Cost );
			TableHelper.parsing( i_row[aFill++], out m_Breakup3Grade1Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup3Grade2Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup3Grade3Get );
			TableHelper.parsing( i_row[aFill++], out m_Breakup3Grade4Get );
			TableHelper.parsing( i_row[aFill++], out m_SocketCost );
			TableHelper.parsing( i_row[aFill++], out m_RemoveGemCost );
			TableHelper.parsing( i_row[aFill++], out m_SalvageGemCost );
			TableHelper.parsing( i_row[aFill++], out m_LevelupNext );
			TableHelper.parsing( i_row[aFill++], out m_ItemDescription );
			
			
		}
		
		
		/// <summary>
		/// Writes all 73 values into i_aBody in the same order doField reads them, starting with
		/// m_id. The calls pass only values, never field names, so doDeserialize can rebuild the
		/// row only by reading the same types in the same order. Moving, adding or removing a line
		/// here without the same change there shifts every later value into the wrong field.
		/// </summary>
		public override void doSerialize( ref List< byte > i_aBody )
		{
			int aBoxHead;
			int aBoxBody;
			// m_id goes first, matching the first read in doDeserialize.
			TableHelper.insertToBin( m_id, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Comment, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_part, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Job, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_ItemName, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Grade, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_NeedLv, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_MinATK, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_MaxATK, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_DEF, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_FixedMB_Type, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_FixedMB_Value, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_FixedSB1_Type, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_FixedSB1_Value, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_FixedSB2_Type, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_FixedSB2_Value, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_SetID, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_GetBound, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_EquipBound, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_SellPrice, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_ShapeMain1, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_ShapeMain2, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_ShapeDeco1, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_ShapeDeco2, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_ShapeDeco3, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_StackEnable, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_StackMax, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_IconIndex, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Potency, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_IsPotencyPercent, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_PotencyTime, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Booster, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftNPC, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftMaterial1, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftMaterial1Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftMaterial2, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftMaterial2Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftTime, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftCost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_CraftnowCost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_LvupMaterial1, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_LvupMaterial1Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_LvupMaterial2, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_LvupMaterial2Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_LvupCost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade1Material, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade1Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade2Material, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade2Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade3Material, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade3Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade4Material, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade4Amount, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Cost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade1Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade2Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade3Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup1Grade4Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup2Cost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup2Grade1Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup2Grade2Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup2Grade3Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup2Grade4Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup3Cost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup3Grade1Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup3Grade2Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup3Grade3Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Breakup3Grade4Get, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_SocketCost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_RemoveGemCost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_SalvageGemCost, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_LevelupNext, ref i_aBody, out aBoxHead, out aBoxBody );
			// The last value appended; doDeserialize likewise ends with m_ItemDescription.
			TableHelper.insertToBin( m_ItemDescription, ref i_aBody, out aBoxHead, out aBoxBody );
		}
		
		/// <summary>
		/// Rebuilds the row from i_aBody starting at byte offset i_start, and reports through i_end
		/// where its data stopped. Rows stored back to back can then be read by passing each row's
		/// i_end as the next row's i_start. Fields are matched purely by position and by the out
		/// field's type, which selects the searchFromBin overload.
		/// </summary>
		public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end )
		{
			// Seeds the cursor. Each read below starts at i_end and writes the position after its
			// value back into i_end, so the offset moves forward one field at a time.
			i_end = i_start;
			TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_part, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Job, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_ItemName, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Grade, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_NeedLv, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_MinATK, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_MaxATK, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_DEF, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_FixedMB_Type, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_FixedMB_Value, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_FixedSB1_Type, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_FixedSB1_Value, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_FixedSB2_Type, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_FixedSB2_Value, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_SetID, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_GetBound, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_EquipBound, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_SellPrice, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_ShapeMain1, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_ShapeMain2, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_ShapeDeco1, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_ShapeDeco2, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_ShapeDeco3, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_StackEnable, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_StackMax, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_IconIndex, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Potency, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_IsPotencyPercent, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_PotencyTime, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Booster, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftNPC, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftMaterial1, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftMaterial1Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftMaterial2, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftMaterial2Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftTime, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftCost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_CraftnowCost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LvupMaterial1, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LvupMaterial1Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LvupMaterial2, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LvupMaterial2Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LvupCost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade1Material, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade1Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade2Material, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade2Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade3Material, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade3Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade4Material, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade4Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Cost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade1Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade2Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade3Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup1Grade4Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup2Cost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup2Grade1Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup2Grade2Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup2Grade3Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup2Grade4Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup3Cost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup3Grade1Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup3Grade2Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup3Grade3Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Breakup3Grade4Get, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_SocketCost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_RemoveGemCost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_SalvageGemCost, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LevelupNext, i_aBody, i_end, out i_end );
			// On return, i_end points just past this value, ready to be the i_start of whatever
			// follows in the buffer.
			TableHelper.searchFromBin( out m_ItemDescription, i_aBody, i_end, out i_end );
		}
		
		/// <summary>
		/// Estimates the row's size from its field types rather than measuring serialized bytes. It
		/// counts 4 per Int32 or Single, 1 per Boolean, and sizeof(char), which is 2, per string
		/// character, with no extra term for a string's length. The leading 4 stands before the
		/// m_Comment term, in m_id's place in the field order. m_Comment and m_ItemName must be
		/// non-null when this runs, since reading Length on a null string throws
		/// NullReferenceException.
		/// </summary>
		public override uint calcMemSize()
		{
			// Only the two string terms vary between rows. With everything else fixed, a
			// 3-character m_Comment adds 6 and a 10-character m_ItemName adds 20, so lengthening
			// the name by one character raises the result by 2. The sum is formed as an int and
			// then cast to uint.
			uint aRtn = (uint) ( 
4 + m_Comment.Length * sizeof(char) + 
4 + 
4 + m_ItemName.Length * sizeof(char) + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
1 + 
1 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
1 + 
4 + 
4 + 
4 + 
1 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4 + 
4
 );
				return aRtn;
		}
	}
	
	
	

}
