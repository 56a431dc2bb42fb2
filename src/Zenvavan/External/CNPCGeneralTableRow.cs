/*
 * Holds one row of an NPC table and moves it between three forms: parsed text columns, a byte list
 * written through TableHelper, and those bytes read back. doField, doSerialize and doDeserialize
 * each handle the inherited m_id first and then the same twenty-one fields in one fixed order.
 * Column position, write order and read order must therefore stay in step, so adding or moving a
 * field means changing all three methods plus calcMemSize. Fields are set only by the two loaders
 * and read back through plain getters.
 */
using System.Collections.Generic;
using System;
using Zenvavan;
using Zenvavan.External;

namespace Zenvavan.External
{
/// <summary>
/// The Serializable attribute only marks the type for runtime serializers. The byte layout that
/// doField's partners produce comes from doSerialize, not from this attribute.
/// </summary>
[System.Serializable]
public class CNPCGeneralTableRow : IRow {
	/// <summary>
	/// The constructor assigns nothing, so string fields stay null until a loader runs. Four fields
	/// are strings: Comment, Name, UITitle and ModelName; the rest are int or bool.
	/// </summary>
	private string m_Comment;
	private string m_Name;
	private int m_Level;
	private string m_UITitle;
	private int m_UIDescription;
	private string m_ModelName;
	private int m_Faction;
	private int m_TriggerRadius;
	/// <summary>
	/// Each M...Use bool is followed by its M...Index int. Every method that lists fields keeps
	/// each pair adjacent in that order.
	/// </summary>
	private bool m_MQuestUse;
	private int m_MQuestIndex;
	private bool m_MItemShopUse;
	private int m_MItemShopIndex;
	private bool m_MItemCraftUse;
	private int m_MItemCraftIndex;
	private bool m_MStorageUse;
	private int m_MStorageIndex;
	private bool m_MPremiumUse;
	private int m_MPremiumIndex;
	private bool m_MAutoMatchUse;
	private int m_MAutoMatchIndex;
	private bool m_DirectLink;
	
	/// <summary>
	/// Leaves every field at its default: null strings, 0 ints and false bools. doField or
	/// doDeserialize must run before calcMemSize, which reads .Length on the strings.
	/// </summary>
	public CNPCGeneralTableRow() {
	}
    
    /// <summary>
    /// Getters return the stored value unchanged; no member of the class writes a field except the
    /// two loaders.
    /// </summary>
    public string getComment() {
        return m_Comment;
    }
    
    public string getName() {
        return m_Name;
    }
    
    public int getLevel() {
        return m_Level;
    }
    
    public string getUITitle() {
        return m_UITitle;
    }
    
    public int getUIDescription() {
        return m_UIDescription;
    }
    
    public string getModelName() {
        return m_ModelName;
    }
    
    public int getFaction() {
        return m_Faction;
    }
    
    public int getTriggerRadius() {
        return m_TriggerRadius;
    }
    
    public bool getMQuestUse() {
        return m_MQuestUse;
    }
    
    public int getMQuestIndex() {
        return m_MQuestIndex;
    }
    
    public bool getMItemShopUse() {
        return m_MItemShopUse;
    }
    
    public int getMItemShopIndex() {
        return m_MItemShopIndex;
    }
    
    public bool getMItemCraftUse() {
        return m_MItemCraftUse;
    }
    
    public int getMItemCraftIndex() {
        return m_MItemCraftIndex;
    }
    
    public bool getMStorageUse() {
        return m_MStorageUse;
    }
    
    public int getMStorageIndex() {
        return m_MStorageIndex;
    }
    
    public bool getMPremiumUse() {
        return m_MPremiumUse;
    }
    
    public int getMPremiumIndex() {
        return m_MPremiumIndex;
    }
    
    public bool getMAutoMatchUse() {
        return m_MAutoMatchUse;
    }
    
    public int getMAutoMatchIndex() {
        return m_MAutoMatchIndex;
    }
    
    public bool getDirectLink() {
        return m_DirectLink;
    }
    
	/// <summary>
	/// Reads i_row by position: column 0 is the id and columns 1 to 21 follow the declared field
	/// order, 22 columns in all. A shorter array throws IndexOutOfRangeException part way, leaving
	/// the earlier fields already set; extra columns are ignored. The type of each out argument
	/// picks the TableHelper.parsing overload for int, string or bool.
	/// </summary>
	public override void doField(string[] i_row) {
		int index = 0;
		TableHelper.parsing(i_row[index++], out m_id);
		TableHelper.parsing(i_row[index++], out m_Comment);
		TableHelper.parsing(i_row[index++], out m_Name);
		TableHelper.parsing(i_row[index++], out m_Level);
		TableHelper.parsing(i_row[index++], out m_UITitle);
		TableHelper.parsing(i_row[index++], out m_UIDescription);
		TableHelper.parsing(i_row[index++], out m_ModelName);
		TableHelper.parsing(i_row[index++], out m_Faction);
		TableHelper.parsing(i_row[index++], out m_TriggerRadius);
		TableHelper.parsing(i_row[index++], out m_MQuestUse);
		TableHelper.parsing(i_row[index++], out m_MQuestIndex);
		TableHelper.parsing(i_row[index++], out m_MItemShopUse);
		TableHelper.parsing(i_row[index++], out m_MItemShopIndex);
		TableHelper.parsing(i_row[index++], out m_MItemCraftUse);
		TableHelper.parsing(i_row[index++], out m_MItemCraftIndex);
		TableHelper.parsing(i_row[index++], out m_MStorageUse);
		TableHelper.parsing(i_row[index++], out m_MStorageIndex);
		TableHelper.parsing(i_row[index++], out m_MPremiumUse);
		TableHelper.parsing(i_row[index++], out m_MPremiumIndex);
		TableHelper.parsing(i_row[index++], out m_MAutoMatchUse);
		TableHelper.parsing(i_row[index++], out m_MAutoMatchIndex);
		TableHelper.parsing(i_row[index++], out m_DirectLink);
	}
	
	/// <summary>
	/// Writes the id and then every field in the order doField reads them. doDeserialize reads the
	/// values back purely by position, so both methods must list fields identically. size and
	/// oldIndex are overwritten by each call and never read afterward.
	/// </summary>
	public override void doSerialize( ref List<byte> i_aBody ) {
		int size = 0;
		int oldIndex = 0;
		TableHelper.insertToBin(m_id, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Comment, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Name, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Level, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_UITitle, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_UIDescription, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ModelName, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Faction, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_TriggerRadius, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MQuestUse, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MQuestIndex, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MItemShopUse, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MItemShopIndex, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MItemCraftUse, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MItemCraftIndex, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MStorageUse, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MStorageIndex, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MPremiumUse, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MPremiumIndex, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MAutoMatchUse, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MAutoMatchIndex, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DirectLink, ref i_aBody, out size, out oldIndex);
	}
	
	/// <summary>
	/// Each read starts at the running i_end and replaces it with the position where that value
	/// ended. On return, i_end points just past m_DirectLink, which is where a caller can start the
	/// next row.
	/// </summary>
	public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
		i_end = i_start;
		TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Name, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Level, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_UITitle, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_UIDescription, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ModelName, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Faction, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_TriggerRadius, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MQuestUse, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MQuestIndex, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MItemShopUse, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MItemShopIndex, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MItemCraftUse, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MItemCraftIndex, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MStorageUse, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MStorageIndex, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MPremiumUse, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MPremiumIndex, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MAutoMatchUse, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MAutoMatchIndex, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DirectLink, i_aBody, i_end, out i_end);
	}
	
    /// <summary>
    /// Counts 4 bytes per int, 1 per bool and 2 per string char; only character data is counted,
    /// with no length or object overhead. The fixed part is 11 ints (44 bytes) plus 7 bools (7
    /// bytes) = 51. For example, a row with Name "Guard" and the other strings empty gives 51 + 5*2
    /// = 61. A null string throws NullReferenceException.
    /// </summary>
    public override uint calcMemSize() {
	    uint sizeof_CNPCGeneralTableRow = (uint)(
		    sizeof( int )+				// id
		    m_Comment.Length*2+
		    m_Name.Length*2+
		    sizeof( int )+				// Level
		    m_UITitle.Length*2+
		    sizeof( int )+				// UIDescription
		    m_ModelName.Length*2+
		    sizeof( int )+				// Faction
		    sizeof( int )+				// TriggerRadius
		    sizeof( bool )+				// MQuestUse
		    sizeof( int )+				// MQuestIndex
		    sizeof( bool )+				// MItemShopUse
		    sizeof( int )+				// MItemShopIndex
		    sizeof( bool )+				// MItemCraftUse
		    sizeof( int )+				// MItemCraftIndex
		    sizeof( bool )+				// MStorageUse
		    sizeof( int )+				// MStorageIndex
		    sizeof( bool )+				// MPremiumUse
		    sizeof( int )+				// MPremiumIndex
		    sizeof( bool )+				// MAutoMatchUse
		    sizeof( int )+				// MAutoMatchIndex
		    sizeof( bool )+				// DirectLink
		    0);
	    return sizeof_CNPCGeneralTableRow;
    }
}
}
