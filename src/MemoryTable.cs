/*
 * Gathers every row of the quest, item, name-string and skill tables from the CTableManager
 * singleton into one IRow list held by this component. onTest clears the list first, so repeated
 * calls replace its contents instead of growing it. Rows are added in a fixed order: quests,
 * items, name strings, then skills.
 */
using UnityEngine;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Core;
using System.Collections.Generic;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.OutPlay;

public class MemoryTable : MonoBehaviour
{
	/// <summary>
	/// Rows of all four tables share this list, which compiles only because each row class is
	/// assignable to IRow.
	/// </summary>
	List<IRow> aList = new List<IRow>();
	
	void Awake()
	{
	}
	
	public void onTest()
	{
		Debug.Log("00000");
		
		aList.Clear();
		
		// Each table call returns its key array, and each key is then turned into its row by the
		// matching row getter.
		int[] aKeys = BaseSingleton<CTableManager>.instance.getQuestTable();
		
		foreach( int key in aKeys )
		{
			CQuestTableRow cRow = BaseSingleton<CTableManager>.instance.getQuestTableRow(key);
			aList.Add(cRow);
		}
		
		int[] aItemKeys = BaseSingleton<CTableManager>.instance.getItemTable();
		
		foreach( int key in aItemKeys )
		{
			CItemTableRow cItemRow = BaseSingleton<CTableManager>.instance.getItemTableRow(key);
			aList.Add(cItemRow);	
		}
		
		int[] aNameStringKeys = BaseSingleton<CTableManager>.instance.getNameStringTable();
		
		foreach( int key in aNameStringKeys )
		{
			CNameStringRow cItemRow = BaseSingleton<CTableManager>.instance.getNameStringTableRow(key);
			aList.Add(cItemRow);	
		}
		
		int[] aSkillKeys = BaseSingleton<CTableManager>.instance.GetSkillTable();
		foreach( int key in aSkillKeys )
		{
			CPCSkillTableRow cItemRow = BaseSingleton<CTableManager>.instance.GetSkillTableRow(key);
			aList.Add(cItemRow);	
		}
		
		
	
	}
}
