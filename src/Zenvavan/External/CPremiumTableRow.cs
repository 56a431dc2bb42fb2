/*
 * Maps one row of a premium-benefit table between three forms: a string-column row from a text
 * table, a binary body, and a size figure. doField fills the private fields from columns in a
 * fixed order, doSerialize writes them through TableHelper.insertToBin in that same order, and
 * doDeserialize reads them back through TableHelper.searchFromBin, again in that order. The shared
 * field order is the contract between all three methods, so a field added, removed or moved must
 * change in every one of them, and in calcMemSize. The getters expose the parsed values read-only.
 */
using System.Collections.Generic;

namespace Zenvavan.External
{
	/// <summary>
	/// Marked serializable so runtime serializers can persist the private fields; m_id is not
	/// declared here and comes from the IRow base, which also defines the overridden methods.
	/// </summary>
	[System.Serializable]
	public class CPremiumTableRow : IRow {
		/// <summary>
		/// The only variable-length field in this row, so it is the only term in calcMemSize that
		/// depends on the data rather than on the field types.
		/// </summary>
		private string m_Comment;
		private int m_Evasion;
		private int m_Groggy;
		private int m_GroggyRecoveryHP;
		/// <summary>
		/// Boolean fields are parsed from text columns and counted as one byte each in calcMemSize,
		/// unlike the four-byte ints.
		/// </summary>
		private bool m_RemoteNPC;
		private bool m_PremiumAvatar;
		private int m_PremiumAvatarDiscount;
		private int m_UpgradeSuccess;
		private int m_Crafting;
		private int m_SpecialGauge;
		private bool m_AutoLoot;
		private int m_AutoPotion;
		private int m_Grade4DropChance;
		/// <summary>
		/// Item1 through Item8 each form a triple of id, Amount and Interval, kept adjacent and in
		/// that order in every parse, write and read method.
		/// </summary>
		private int m_Item1;
		private int m_Item1Amount;
		private int m_Item1Interval;
		private int m_Item2;
		private int m_Item2Amount;
		private int m_Item2Interval;
		private int m_Item3;
		private int m_Item3Amount;
		private int m_Item3Interval;
		private int m_Item4;
		private int m_Item4Amount;
		private int m_Item4Interval;
		private int m_Item5;
		private int m_Item5Amount;
		private int m_Item5Interval;
		private int m_Item6;
		private int m_Item6Amount;
		private int m_Item6Interval;
		private int m_Item7;
		private int m_Item7Amount;
		private int m_Item7Interval;
		private int m_Item8;
		private int m_Item8Amount;
		private int m_Item8Interval;
		private int m_Duration;
		private bool m_Shop;
		private int m_Level;
		private int m_RepurchaseCode;
	
		/// <summary>
		/// Fields start at their defaults (null string, zero, false) until doField or doDeserialize
		/// fills them.
		/// </summary>
		public CPremiumTableRow() {}
		
		/// <summary>
		/// No setters exist, so within this class the values change only through doField and
		/// doDeserialize.
		/// </summary>
		public string getComment(){ return m_Comment; }
		public int getEvasion(){ return m_Evasion; }
		public int getGroggy(){ return m_Groggy; }
		public int getGroggyRecoveryHP(){ return m_GroggyRecoveryHP; }
		public bool getRemoteNPC(){ return m_RemoteNPC; }
		public bool getPremiumAvatar(){ return m_PremiumAvatar; }
		public int getPremiumAvatarDiscount(){ return m_PremiumAvatarDiscount; }
		public int getUpgradeSuccess(){ return m_UpgradeSuccess; }
		public int getCrafting(){ return m_Crafting; }
		public int getSpecialGauge(){ return m_SpecialGauge; }
		public bool getAutoLoot(){ return m_AutoLoot; }
		public int getAutoPotion(){ return m_AutoPotion; }
		public int getGrade4DropChance(){ return m_Grade4DropChance; }
		public int getItem1(){ return m_Item1; }
		public int getItem1Amount(){ return m_Item1Amount; }
		public int getItem1Interval(){ return m_Item1Interval; }
		public int getItem2(){ return m_Item2; }
		public int getItem2Amount(){ return m_Item2Amount; }
		public int getItem2Interval(){ return m_Item2Interval; }
		public int getItem3(){ return m_Item3; }
		public int getItem3Amount(){ return m_Item3Amount; }
		public int getItem3Interval(){ return m_Item3Interval; }
		public int getItem4(){ return m_Item4; }
		public int getItem4Amount(){ return m_Item4Amount; }
		public int getItem4Interval(){ return m_Item4Interval; }
		public int getItem5(){ return m_Item5; }
		public int getItem5Amount(){ return m_Item5Amount; }
		public int getItem5Interval(){ return m_Item5Interval; }
		public int getItem6(){ return m_Item6; }
		public int getItem6Amount(){ return m_Item6Amount; }
		public int getItem6Interval(){ return m_Item6Interval; }
		public int getItem7(){ return m_Item7; }
		public int getItem7Amount(){ return m_Item7Amount; }
		public int getItem7Interval(){ return m_Item7Interval; }
		public int getItem8(){ return m_Item8; }
		public int getItem8Amount(){ return m_Item8Amount; }
		public int getItem8Interval(){ return m_Item8Interval; }
		public int getDuration(){ return m_Duration; }
		public bool getShop(){ return m_Shop; }
		public int getLevel(){ return m_Level; }
		public int getRepurchaseCode(){ return m_RepurchaseCode; }
		/// <summary>
		/// Parses one row by position: i_row needs at least 42 entries (indices 0 to 41), fewer
		/// throws IndexOutOfRangeException partway through, leaving earlier fields already set, and
		/// any extra columns are ignored.
		/// </summary>
		public override void doField(string[] i_row){
			int idx = 0;
			// Column 0 is the row id, stored in the inherited m_id; column 1 is the comment text,
			// and the benefit values start at column 2.
			TableHelper.parsing( i_row[idx++], out m_id );
			TableHelper.parsing( i_row[idx++], out m_Comment );
			TableHelper.parsing( i_row[idx++], out m_Evasion );
			TableHelper.parsing( i_row[idx++], out m_Groggy );
			TableHelper.parsing( i_row[idx++], out m_GroggyRecoveryHP );
			TableHelper.parsing( i_row[idx++], out m_RemoteNPC );
			TableHelper.parsing( i_row[idx++], out m_PremiumAvatar );
			TableHelper.parsing( i_row[idx++], out m_PremiumAvatarDiscount );
			TableHelper.parsing( i_row[idx++], out m_UpgradeSuccess );
			TableHelper.parsing( i_row[idx++], out m_Crafting );
			TableHelper.parsing( i_row[idx++], out m_SpecialGauge );
			TableHelper.parsing( i_row[idx++], out m_AutoLoot );
			TableHelper.parsing( i_row[idx++], out m_AutoPotion );
			TableHelper.parsing( i_row[idx++], out m_Grade4DropChance );
			// The eight item triples occupy columns 14 to 37; for example Item3 is column 20,
			// Item3Amount 21 and Item3Interval 22.
			TableHelper.parsing( i_row[idx++], out m_Item1 );
			TableHelper.parsing( i_row[idx++], out m_Item1Amount );
			TableHelper.parsing( i_row[idx++], out m_Item1Interval );
			TableHelper.parsing( i_row[idx++], out m_Item2 );
			TableHelper.parsing( i_row[idx++], out m_Item2Amount );
			TableHelper.parsing( i_row[idx++], out m_Item2Interval );
			TableHelper.parsing( i_row[idx++], out m_Item3 );
			TableHelper.parsing( i_row[idx++], out m_Item3Amount );
			TableHelper.parsing( i_row[idx++], out m_Item3Interval );
			TableHelper.parsing( i_row[idx++], out m_Item4 );
			TableHelper.parsing( i_row[idx++], out m_Item4Amount );
			TableHelper.parsing( i_row[idx++], out m_Item4Interval );
			TableHelper.parsing( i_row[idx++], out m_Item5 );
			TableHelper.parsing( i_row[idx++], out m_Item5Amount );
			TableHelper.parsing( i_row[idx++], out m_Item5Interval );
			TableHelper.parsing( i_row[idx++], out m_Item6 );
			TableHelper.parsing( i_row[idx++], out m_Item6Amount );
			TableHelper.parsing( i_row[idx++], out m_Item6Interval );
			TableHelper.parsing( i_row[idx++], out m_Item7 );
			TableHelper.parsing( i_row[idx++], out m_Item7Amount );
			TableHelper.parsing( i_row[idx++], out m_Item7Interval );
			TableHelper.parsing( i_row[idx++], out m_Item8 );
			TableHelper.parsing( i_row[idx++], out m_Item8Amount );
			TableHelper.parsing( i_row[idx++], out m_Item8Interval );
			// Duration, Shop, Level and RepurchaseCode take the last four columns, 38 to 41, after
			// Item8Interval.
			TableHelper.parsing( i_row[idx++], out m_Duration );
			TableHelper.parsing( i_row[idx++], out m_Shop );
			TableHelper.parsing( i_row[idx++], out m_Level );
			TableHelper.parsing( i_row[idx++], out m_RepurchaseCode );
		}
	
		/// <summary>
		/// Writes every field into i_aBody in exactly the order doDeserialize reads them; swapping
		/// two lines here without the matching swap there would shift every later value when read
		/// back.
		/// </summary>
		public override void doSerialize(ref List<byte> i_aBody ){
			// byteSize and idx are only out targets that each insertToBin call overwrites; the
			// list passed by ref is what carries the result across calls.
			int byteSize = 0;
			int idx = 0;
			// m_id goes first so the binary row starts with its id, matching the first
			// searchFromBin call in doDeserialize.
			TableHelper.insertToBin( m_id, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Comment, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Evasion, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Groggy, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_GroggyRecoveryHP, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_RemoteNPC, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_PremiumAvatar, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_PremiumAvatarDiscount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_UpgradeSuccess, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Crafting, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_SpecialGauge, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_AutoLoot, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_AutoPotion, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Grade4DropChance, ref i_aBody, out byteSize, out idx );
			// Item triples are written id, Amount, Interval for Item1 through Item8, the same
			// grouping doField and doDeserialize use.
			TableHelper.insertToBin( m_Item1, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item1Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item1Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item2, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item2Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item2Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item3, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item3Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item3Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item4, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item4Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item4Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item5, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item5Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item5Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item6, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item6Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item6Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item7, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item7Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item7Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item8, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item8Amount, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Item8Interval, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Duration, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Shop, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Level, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_RepurchaseCode, ref i_aBody, out byteSize, out idx );
		}
	
		/// <summary>
		/// Reads one row starting at byte offset i_start and returns in i_end the offset just past
		/// the last field, so a caller can start the next row at i_end.
		/// </summary>
		public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ){
			// i_end is seeded with i_start so it can act as a running cursor: each searchFromBin
			// call reads at the current i_end and moves it past the value it consumed.
			i_end = i_start;
			// The read order must mirror doSerialize field for field; a mismatch leaves i_end at a
			// wrong offset, and every later field is then read from the wrong bytes.
			TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Evasion, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Groggy, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_GroggyRecoveryHP, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_RemoteNPC, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_PremiumAvatar, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_PremiumAvatarDiscount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_UpgradeSuccess, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Crafting, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_SpecialGauge, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_AutoLoot, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_AutoPotion, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Grade4DropChance, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item1, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item1Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item1Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item2, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item2Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item2Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item3, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item3Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item3Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item4, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item4Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item4Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item5, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item5Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item5Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item6, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item6Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item6Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item7, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item7Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item7Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item8, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item8Amount, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Item8Interval, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Duration, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Shop, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Level, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_RepurchaseCode, i_aBody, i_end, out i_end );
		}
		
		/// <summary>
		/// Sums a byte figure for the row: 4 per int, 1 per bool and 2 per character of m_Comment,
		/// since sizeof(char) is 2 in C#.
		/// </summary>
		public override uint calcMemSize(  ){
			uint uiTotalCapacity = 0;
			// Terms follow field order, with the leading 4 at m_id's position; only m_Comment
			// varies, so a comment of "Gold" adds 8 and an empty one adds 0, and a null m_Comment
			// throws NullReferenceException on Length.
			uiTotalCapacity += (uint)(4 + m_Comment.Length * sizeof(char) + 4 + 4 + 4 + 1 + 1 + 4 + 4 + 4 + 4 + 1 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 1 + 4 + 4);
			return uiTotalCapacity;
		}
	
	}
}
