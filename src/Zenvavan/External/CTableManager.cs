/*
 * Loads every game data table once, in the singleton's constructor, into one TableBinaryData
 * store, then answers typed lookups from it. Most accessors forward straight to that store:
 * getRow<T> fetches a row by its integer code, getBatch lists the codes of one row type, and
 * isValid tests a code. A handful go further. They scan a whole batch to filter rows by a column,
 * build field or method names at run time, or pick a random match among several rows. Lookups read
 * whatever loadData returned, and clearRow empties that same store.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Reflection;
using Zenvavan.Core;

using Zenvavan.Common;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.OutPlay;
using Zenvavan.Game.UI;
using Zenvavan.Framework;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Reflection.Emit;

#pragma warning disable
namespace Zenvavan.External
{
    public class CTableManager : BaseSingleton<CTableManager>
    {
        /// <summary>
        /// The single table store that every accessor reaches through pData. It stays null if
        /// loadData returned null, and then any accessor without its own null test throws
        /// NullReferenceException on first use.
        /// </summary>
        private Zenvavan.External.TableBinaryData m_data;

        //테이블은 전부 여기 있어야함!!
        public CTableManager()
        {
            // Memory is sampled before and after the load, and the real time between the two
            // readings is logged in seconds. For example, start 1.20 and end 3.45 logs 2.25 sec.
            MainFramework.MemoryCheck("Talble Loading Start");
            float start = 0.0f;
            float end = 0.0f;
            start = Time.realtimeSinceStartup;
            m_data = TableBinaryData.loadData();
            end = Time.realtimeSinceStartup;
            Debug.Log(string.Format("Table Loading Time : {0} sec",end-start));

            MainFramework.MemoryCheck("Talble Loading End");
        }



        /// <summary>
        /// Private alias for m_data with no null check of its own, so handling a missing store is
        /// left to each caller, as findSceneLoaingTableRow does.
        /// </summary>
        private Zenvavan.External.TableBinaryData pData
        {
            get
            {
                return m_data;
            }
        }

        /// <summary>
        /// 등록해둔 테이블을 한번에 모두 지우는 함수 
        /// 바이너리형이든 엑셀형이든 상관없이 등록해둔 테이블을 모두 삭제한다.
        /// </summary>
        public void clearRow()
        {
            // The guard makes this a no-op when loadData produced no store.
            if (m_data != null)
                m_data.clearRow();
        }

        public string BUILD_VERSION
        {
            get
            {
                return m_data.BUILD_VERSION;
            }
        }

        /// <summary>
        /// Byte order recorded in the loaded data, as opposed to pEndian below, which reports the
        /// byte order of the machine running the game. Comparing the two shows whether they agree.
        /// </summary>
        public eEndian pEndianData
        {
            get
            {
                return m_data.pEndian;
            }
        }

        public eEndian pEndian
        {
            get
            {
                // BitConverter.IsLittleEndian describes the current process, so this value never
                // depends on the table data.
                return System.BitConverter.IsLittleEndian ? eEndian.Little : eEndian.Big;
            }
        }

        public Zenvavan.External.CColorTableRow getCColorTableRow(int i_index)
        {
            return pData.getRow<Zenvavan.External.CColorTableRow>(i_index);
        }

        public Zenvavan.External.CPCStatTableRow getStatsPCTableRow(int i_index)
        {
            return pData.getRow<CPCStatTableRow>(i_index);
        }

        public Zenvavan.External.CTownTableRow getTownTableRow(int i_index)
        {
            return pData.getRow<Zenvavan.External.CTownTableRow>(i_index);
        }

        public Zenvavan.External.CStageTableRow getStageTableRow(int i_index)
        {
            return pData.getRow<Zenvavan.External.CStageTableRow>(i_index);
        }
        /// <summary>
        /// Only the key is passed to isValid, with no row type, so this answers the same as
        /// isValidCode for that code. The same holds for every other isValid method here that
        /// forwards straight to pData.isValid.
        /// </summary>
        public bool isValidStageTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }

        public int getExpByLevel(int i_level)
        {
            //경험치 테이블과는 다른 방식으로 되는데 이건 L2 Etc13 가독성떨어짐 클라만 따로 필드에 경험치를 명기해줌
            //사용하지못할듯 했으나 내부적으로는 가독성이좋으니... 아직 내부테이블에서 100레벨까지 다 작성이 되어잇지 않아서 이렇게 했다. 
            int keyTable = 101000000 + i_level;
            // Level rows are keyed by adding the level to a fixed base, so level 7 looks up
            // 101000007. A level with no row yields 0 experience instead of a failed lookup.
            if (pData.isValid(keyTable) == false)
                return 0;
            Zenvavan.External.CLevelupExpTableRow row = pData.getRow<Zenvavan.External.CLevelupExpTableRow>(keyTable);
            return row.getLevelupExp();
        }

        public string getPCShapePath(int i_index, int i_nType)
        {
            // The method to call is chosen by name at run time, so i_nType 3 resolves to
            // getShapePath3 on CPCShapeTableRow. If no method of that name exists, GetMethod
            // returns null and the Invoke line throws NullReferenceException.
            string strField = "getShapePath" + i_nType;
            Zenvavan.External.CPCShapeTableRow row = pData.getRow<CPCShapeTableRow>(i_index);

            Type type = typeof(Zenvavan.External.CPCShapeTableRow);
            MethodInfo methodInfo = type.GetMethod(strField, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (string)methodInfo.Invoke(row, null);
        }

        public string getPCDecoShapePath(int i_index, int i_nType)
        {
            // Same reflection lookup as getPCShapePath with the getDecoShapePath prefix, so type 1
            // calls getDecoShapePath1. The row is fetched without a validity test, so callers can
            // check isValidPCShape first.
            string strField = "getDecoShapePath" + i_nType;
            Zenvavan.External.CPCShapeTableRow row = pData.getRow<CPCShapeTableRow>(i_index);

            Type type = typeof(Zenvavan.External.CPCShapeTableRow);
            MethodInfo methodInfo = type.GetMethod(strField, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (string)methodInfo.Invoke(row, null);
        }
        public bool isValidPCShape(int i_index)
        {
            if (!pData.isValid(i_index))
                return false;
            return true;
        }

        public Zenvavan.External.CItemTableRow getItemTableRow(int i_index)
        {
            return pData.getRow <Zenvavan.External.CItemTableRow> (i_index);
        }

        public int[] getItemTable()
        {
            // Uses the enum overload of getBatch to list item codes, where the other list methods
            // use the generic overload.
            return pData.getBatch(CTableRowFactory.eType.E_CItemTableRow);
        }

        public bool isValidItemTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }

        public Zenvavan.External.CItemTableRow[] findItemByCraftNPC(int i_codeNpc)
        {
            List<CItemTableRow> lst = new List<CItemTableRow>();
            // Linear scan over every item code. Each valid row whose craft NPC equals i_codeNpc is
            // kept in batch order, and no match gives an empty array rather than null.
            int[] lstCode = pData.getBatch<CItemTableRow>();
            foreach (int index in lstCode)
            {

                if (isValidItemTableRow(index) == true)
                {
                    CItemTableRow row = getItemTableRow(index);
                    if (i_codeNpc == row.getCraftNPC())
                    {
                        lst.Add(row);
                    }
                }
            }
            return lst.ToArray();
        }

        public int[] findItemCodeByCraftNPC(int i_codeNpc)
        {
            List<int> lst = new List<int>();
            // Same scan and filter as findItemByCraftNPC, but it collects codes instead of rows,
            // so the two results line up index for index.
            int[] lstCode = pData.getBatch<CItemTableRow>();
            foreach (int index in lstCode)
            {

                if (isValidItemTableRow(index) == true)
                {
                    CItemTableRow row = getItemTableRow(index);
                    if (i_codeNpc == row.getCraftNPC())
                    {
                        lst.Add(index);
                    }
                }
            }
            return lst.ToArray();
        }


        public int[] findItemCodeByCraftNPC(int i_codeNpc,INVEN_TAB i_tab)
        {
            List<int> lst = new List<int>();
            int[] lstCode = pData.getBatch<CItemTableRow>();
            foreach (int index in lstCode)
            {
             
                if (isValidItemTableRow(index) == true)
                {
                    CItemTableRow row = getItemTableRow(index);
                 
                    // A throwaway Item is built from the table code alone only so its pCanNotUse
                    // flag can be read. Flagged items are dropped before the NPC and tab test
                    // runs.
                    Zenvavan.Framework.Network.DataClass.Item itemTemp = new Zenvavan.Framework.Network.DataClass.Item(Zenvavan.Common.INVEN_TAB.INVEN_UNKNOWN, 0, index, 0);
                    if (itemTemp.pCanNotUse == true)//사용하지 못하는 아이템임 안보이게한다.
                        continue;
                  
                    // Both conditions must hold: the craft NPC matches, and ItemHelper maps the
                    // code to the requested inventory tab.
                    if (i_codeNpc == row.getCraftNPC() && ItemHelper.getTabByTableCode(index) == i_tab)
                    {
                        lst.Add(index);
                    }
                }
            }
            return lst.ToArray();
        }

        public Zenvavan.External.CMonsterGeneralTableRow getMonsterGeneralTableRow(int i_index)
        {
            return pData.getRow<CMonsterGeneralTableRow>(i_index);
        }

        public CPCSkillTableRow GetSkillTableRow(int i_nIndex)
        {
            return pData.getRow<CPCSkillTableRow>(i_nIndex);
        }

        public int[] GetSkillTable()
        {
            return pData.getBatch<CPCSkillTableRow>();
        }

        public CHitTableRow GetHitTableRow(int i_nIndex)
        {
            return pData.getRow<CHitTableRow>(i_nIndex);
        }

        public int[] GetHitTable()
        {
            return pData.getBatch<CHitTableRow>();
        }

        public CComboSkillTableRow GetCComboSkillTableRow(int i_nIndex)
        {
            return pData.getRow<CComboSkillTableRow>(i_nIndex);
        }

        public int[] GetComboSkillTable()
        {
            return pData.getBatch<CComboSkillTableRow>();
        }

        public CBuffTableRow GetBuffTableRow(int i_nIndex)
        {
            return pData.getRow<CBuffTableRow>(i_nIndex);
        }

        public int[] GetBuffTable()
        {
            return pData.getBatch<CBuffTableRow>();
        }

        public Zenvavan.External.CSetItemTableRow getSetItemTableRow(int i_index)
        {
            return pData.getRow<CSetItemTableRow>(i_index);
        }
        public bool  isValidSetItemTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }
        
        public Zenvavan.External.CNPCGeneralTableRow getNPCGeneralTableRow(int i_index)
        {
            return pData.getRow<CNPCGeneralTableRow>(i_index);
        }

        public bool isValidNPCGeneralTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }
        public Zenvavan.External.CShopTableRow getShopTableRow(int i_index)
        {
            return pData.getRow<Zenvavan.External.CShopTableRow>(i_index);
        }

        public bool isValidShopTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }

        public Zenvavan.External.CRandomChestTableRow getRandomChestRow(int i_index)
        {
            return pData.getRow<CRandomChestTableRow>(i_index);
        }

        public bool isValidRandomChestTable(int i_index)
        {
            return pData.isValid(i_index);
        }

        public CPvPRewardTableRow getPvPRewardRow(int i_index)
        {
            return pData.getRow<CPvPRewardTableRow>(i_index);
        }

        public int[] getPvPRewardTable()
        {
            return pData.getBatch<CPvPRewardTableRow>();
        }

        public bool isValidPvPRewardTable(int i_index)
        {
            return pData.isValid(i_index);
        }

        public CRewardMailTableRow getRewardMailRow(int i_index)
        {
            return pData.getRow<CRewardMailTableRow>(i_index);
        }

        public bool isValidRewardMailTable(int i_index)
        {
            return pData.isValid(i_index);
        }

        public CPremiumTableRow getPremiumTableRow(int i_index)
        {
            return pData.getRow<CPremiumTableRow>(i_index);
        }

        public bool isValidPremiumTable(int i_index)
        {
            return pData.isValid(i_index);
        }

        public Zenvavan.External.CEnchantRateTableRow getEnchantRateTableRow(int i_index)
        {
            return pData.getRow<CEnchantRateTableRow>(i_index);
        }

        public Zenvavan.External.CPackageTableRow getPackageTableRow(int i_index)
        {
            return pData.getRow<CPackageTableRow>(i_index);
        }

        public Zenvavan.External.CSceneLoadingTableRow findSceneLoaingTableRow(int i_idLoading)
        {
            //여러곳에서 참조할 수 있으니 캐싱하면 안된다!
            //iQuest 패킷으로 else 문을 타고 참조할 경우가 있다! 이때 이 함수의 리턴값이 null이 되어버려서
            //고사양에선? 게임에 진입안되는 현상이 가끔 나타났다.
            if (pData == null)
            {
                // Unlike the other lookups, this one tests for a missing store and returns null
                // instead of throwing.
                Debug.Log("if(null==pData)");
                return null;
            }
            //하나의 로딩씬이 여러개의 번호에 맵핑되어있을수 있기떄문에 
            List<CSceneLoadingTableRow> lst = new List<CSceneLoadingTableRow>();
            // Scans every scene loading row and keeps each non-null row whose loading ID matches.
            // This costs one full pass over the batch per call.
            foreach (int codeIndex in pData.getBatch<CSceneLoadingTableRow>())
            {             
                CSceneLoadingTableRow row = pData.getRow<CSceneLoadingTableRow>(codeIndex);
                if (row != null && row.getLoadingID() == i_idLoading)
                {
                    lst.Add(row);
                }
            }
            CSceneLoadingTableRow rowRt = null;
            if (lst.Count > 0)
            {
                // Random.Range with int arguments excludes the upper bound, so with 3 matches rad
                // is 0, 1 or 2. Repeated calls for the same ID can return different rows, and no
                // match returns null.
                int rad = UnityEngine.Random.Range(0, lst.Count);
                rowRt = lst[rad];
            }
           
            return rowRt;
        }

        public int[] getQuestTable()
        {
            return pData.getBatch<CQuestTableRow>();
        }

        public Zenvavan.External.CQuestTableRow getQuestTableRow(int i_index)
        {
            return pData.getRow<CQuestTableRow>(i_index);
        }

        public bool isValidQuestTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }

        public int[] getNameStringTable()
        {
            return pData.getBatch<CNameStringRow>();
        }
        public Zenvavan.External.CNameStringRow getNameStringTableRow(int i_index)
        {
            return pData.getRow<CNameStringRow>(i_index);
        }
        public bool isValidNameStringTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }
       

        /// <summary>
        /// 테이블에 추가해둔 테이블을 모두 찾아서 비교해봐도 존재하지 않음
        /// </summary>
        /// <param name="i_code"></param>
        /// <returns></returns>
        public bool isValidCode(int i_code)
        {
            return pData.isValid(i_code);
        }
        /// <summary>
        /// 첫번째 인자의 i_code로 구성된 테이블의 키가 유효한지 체크.
        /// 유효성체크하는 로직은 run time이므로 매제네릭별로 함수 만드는것 좋지 않음.
        /// </summary>
        /// <param name="i_code"></param>
        /// <returns></returns>
        public bool isValidCode<T>(int i_code)
            where T : IRow
        {
            // Validity here rests on getRow<T> for this code. A null row counts as invalid, and
            // any non-null row counts as valid.
            T row = pData.getRow<T>(i_code);
            if (null == row)
                return false;
            return true;
        }

        public bool excuteCheatItem(string i_strCheat)
        {
            // Walks every cheat row and stops at the first whose cheat name matches, returning
            // true. A false result means no row carries that name.
            int [] lstCode = pData.getBatch<CCheatItemTableRow>();
            foreach (int index in lstCode)
            {

                CCheatItemTableRow row = pData.getRow<CCheatItemTableRow>(index);
                // ToLower on both sides makes the match case-insensitive, so ITEMSET and itemset
                // select the same row.
                if (row.getCheat().ToLower() == i_strCheat.ToLower())
                {
                    //테이블에 추가해둔 아이템들 아이템 체크해서 아이템 생성. 
                    for (int i = 0; i < 10; i++)
                    {
                        // For i from 0 to 9 the field names come out as Item00 through Item09.
                        // Each is paired with a matching _Count field, for example Item03 and
                        // Item03_Count.
                        string strField = string.Format("Item{0}", i);
                        if (i < 10)
                        {
                            strField = string.Format("Item0{0}", i);
                        }
                        int itemCode = 0;
                        row.getDataByKey(strField, out itemCode);
                        int count = 0;
                        row.getDataByKey(strField + "_Count", out count);

                        // Slots whose code fails isValid are skipped and send no console command.
                        if (!pData.isValid(itemCode))
                            continue;

                        // Each remaining slot is granted through a console command string passed
                        // to Console.OnParse. For example, code 5001 with count 2 gives s:item
                        // 5001 2.
                        string cheatItem = string.Format("s:item {0} {1}", itemCode, count);
                        Zenvavan.Game.UI.OutPlay.Console.instance.OnParse(cheatItem);
                    }

                    return true;
                }
            }

            return false;
        }



        public Zenvavan.External.CBoosterTableRow getBoosterTableRow(int i_index)
        {
            return pData.getRow<CBoosterTableRow>(i_index);
        }

        public bool isValidBoosterTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }





        public CMiniShopTableRow getMiniShopTableRow(int i_index)
        {
            return pData.getRow<CMiniShopTableRow>(i_index);
        }

        public int[] getMiniShopTable()
        {
            return pData.getBatch<CMiniShopTableRow>();
        }

        public CLoginBonusTableRow getLoginBonusTable(int i_index)
        {
            return pData.getRow<CLoginBonusTableRow>(i_index);
        }

        public int[] getLoginBonusTable()
        {
            return pData.getBatch<CLoginBonusTableRow>();
        }




        public int []getInAppProductTable()
        {
            return pData.getBatch<CInAppProductTableRow>();
        }

        public CInAppProductTableRow getInAppProductTableRow(int i_index)
        {
            return pData.getRow<CInAppProductTableRow>(i_index);
        }

        public int[] getInServerNumberTable()
        {
            return pData.getBatch<CServerNumberTableRow>();
        }
        public CServerNumberTableRow getInServerNumberTableRow(int i_index)
        {
            return pData.getRow<CServerNumberTableRow>(i_index);
        }



        public int getCostByStep(int i_index, int i_step)
        {
            int cost = 0;
            CEtcCostTableRow row = pData.getRow<CEtcCostTableRow>(i_index);
            string field =string.Empty;
            // The step picks the column name, padded to two digits below 10: step 3 reads
            // CostStep03 and step 12 reads CostStep12. The row itself is read without a validity
            // test.
            if (i_step < 10)
            {
                field = string.Format("CostStep0{0}",i_step);
            }
            else
            {
                field = string.Format("CostStep{0}", i_step);
            }
            row.getDataByKey(field, out cost);
            return cost;
        }





        public bool isValidPvpStageTableRow(int i_index)
        {
            return pData.isValid(i_index);
        }
        public Zenvavan.External.CPvPStageTableRow getPvpStageTableRow(int i_index)
        {
            return pData.getRow<CPvPStageTableRow>(i_index);
        }



        public int searchPortalTableCodeByStageCode(int i_codeStage)
        {
            int codeStage = 0;
            int count = 10;
            // For each portal row, checks the Easy, Normal, Hard and Hell slots in that order,
            // slots 1 to 10 each, and returns the first portal code holding i_codeStage. A miss
            // returns 0, so a stage code of 0 cannot be told apart from not found.
            int[] lstCode = pData.getBatch(CTableRowFactory.eType.E_CPortalTableRow); ;
            foreach (int index in lstCode)
            {
                CPortalTableRow row = pData.getRow<CPortalTableRow>(index);
                // count fixes ten slots per difficulty, so field names run from StageIndexEasy1 to
                // StageIndexEasy10, and likewise for the other three.
                for (int i = 1; i <= count; i++)
                {
                    row.getDataByKey(string.Format("StageIndexEasy{0}",i), out codeStage);
                    if (codeStage == i_codeStage)
                    {
                        return index;
                    }
                }
                for (int i = 1; i <= count; i++)
                {
                    row.getDataByKey(string.Format("StageIndexNormal{0}", i), out codeStage);
                    if (codeStage == i_codeStage)
                    {
                        return index;
                    }
                }
                for (int i = 1; i <= count; i++)
                {
                    row.getDataByKey(string.Format("StageIndexHard{0}", i), out codeStage);
                    if (codeStage == i_codeStage)
                    {
                        return index;
                    }
                }
                for (int i = 1; i <= count; i++)
                {
                    row.getDataByKey(string.Format("StageIndexHell{0}", i), out codeStage);
                    if (codeStage == i_codeStage)
                    {
                        return index;
                    }
                }
            }
            return 0; 
        }

    }
}
