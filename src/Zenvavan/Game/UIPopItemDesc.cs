/*
 * Builds the item-detail popup from either an inventory Item (updateUI) or a chat-style
 * ItemLinkInfo (UpdateItemLink). Both paths fill the same labels: name, level, grade, type, attack
 * and defense, durability, binding text, bonus lines, the socketed gem and the set-item panel.
 * Attack and defense go through onCalcState, which scales the table's base value by the enchant
 * rate for the reinforce level. updateUI stores the item's tab and slot, which the gem and socket
 * button handlers pass to GemInfo. While enabled, the component listens to
 * ItemInfoMng.updateItemUIHandler and redraws when that same item changes. m_cTableData must be
 * assigned before pType is set, because that setter reads the job code from it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;

using Zenvavan.External;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
	/// <summary>
	/// The serialized references are assigned on the popup's GameObject. Many writers below skip a
	/// reference that is left unassigned, so one popup prefab can leave out some sections.
	/// </summary>
	public class UIPopItemDesc : MonoBehaviour
	{
		[SerializeField]
		private UILabel			m_uiName		= null;
        [SerializeField]
        private UILabel m_uiAttack = null;
        [SerializeField]
        private UILabel m_uiDefence = null;
        [SerializeField]
        private UILabel m_uiLevel = null;
        [SerializeField]
        private UILabel m_uiType = null;
        [SerializeField]
        private UILabel m_uiGrade = null; 
        /// <summary>
        /// Label for the item's bonus at index 0. In updateUI, this label being assigned also
        /// decides whether the whole stats block is filled.
        /// </summary>
        [SerializeField]
        private UILabel m_uiMB = null;
        [SerializeField]
        private UILabel m_uiSB1 = null;
        [SerializeField]
        private UILabel m_uiSB2 = null;
		[SerializeField]
		private UILabel m_uiDurability = null;	
		[SerializeField]
		private UILabel m_UiBonudTxt = null;	
		/// <summary>
		/// Used once to create m_uiItem: excute is called on it and its UIInvenItem component is
		/// then cached.
		/// </summary>
		[SerializeField]
		private ZenvavanInstanser m_cUiItemPrefab = null;
		/// <summary>
		/// Socket state switch: 0 is written for an empty socket, 1 for a random one and 2 for one
		/// that cannot be used.
		/// </summary>
		[SerializeField]
		private UISwitchSprite m_cJewelState = null;
		[SerializeField]
		private UISprite m_cJewelIcon = null;
		[SerializeField]
		private UILabel m_cJewelName = null;
		[SerializeField]
		private UILabel m_cJewel_MB = null;
		[SerializeField]
		private UILabel m_cJewel_SB_1 = null;
		[SerializeField]
		private UILabel m_cJewel_SB_2 = null;
		[SerializeField]
		private UILabel m_cJewel_Reinforce = null;
		[SerializeField]
		private UILabel m_cSetItemTitle = null;
		/// <summary>
		/// Set 0 when every listed set category has a matching equipped item, and 1 otherwise.
		/// </summary>
		[SerializeField]
		private UISwitchSprite m_cSetItemUse = null;
		[SerializeField]
		private GameObject m_cSetItemInfoObj = null;
		/// <summary>
		/// These three colours are applied by onSetResultColor for eSuccess, eFail and eNothing in
		/// turn.
		/// </summary>
		[SerializeField]
		private UnityEngine.Color m_clrSuccess = Color.yellow;
		[SerializeField]
		private UnityEngine.Color m_clrFail = Color.red;
		[SerializeField]
		private UnityEngine.Color m_clrNothing = Color.white;
		[SerializeField]
		private UIGrid m_SetItemGrid = null;
		/// <summary>
		/// Both arrays are indexed by set category 0 to 7 (helm, top, gloves, bottoms, shoes, ring,
		/// earring, necklace), and the set code reads indices 0 to 7, so each needs at least eight
		/// entries.
		/// </summary>
		[SerializeField]
		private GameObject[] m_caSetItemBgIcon = null;
		[SerializeField]
		private UISprite[] m_caSetItemCheck = null;
		[SerializeField]
		private UILabel m_cMB = null;
		[SerializeField]
		private UILabel m_cSB_1 = null;
		[SerializeField]
		private UILabel m_cSB_2 = null;
		[SerializeField]
		private UILabel m_cSpecial = null;
		/// <summary>
		/// Set to 1 when the item is a description item and to 0 otherwise.
		/// </summary>
		[SerializeField]
		private UISwitchSprite m_switchType = null;
		[SerializeField]
		private UILabel m_cDesc = null;
		/// <summary>
		/// Visible only for the user, equip and warehouse-equip tabs. Its pSwitch receives the
		/// socket type as an int.
		/// </summary>
		[SerializeField]
		private UISwitchSprite m_switchGemBtn = null;

		/// <summary>
		/// Row codes passed to getEnchantRateTableRow by onCalcState to choose the attack or
		/// defense rate row.
		/// </summary>
		const int		CODE_ENCHANT_ATTACK		= 700000100;
        const int       CODE_ENCHANT_DEFENCE    = 700000200;

        /// <summary>
        /// Localization IDs indexed by bonus type minus one. Type 0 is also mapped to index 0 by
        /// setBonus, but its line is then hidden.
        /// </summary>
        private readonly int[] ID_BONUS = new int[] { 514000141, 514000142, 514000143, 514000144, 514000145, 514000146, 514000147, 514000148 };

        /// <summary>
        /// Indexed by grade minus one, so pGrade accepts grades 1 to 5.
        /// </summary>
        private readonly int[] ID_GRADE = new int[] { 514000029, 514000030, 514000031, 514000032, 514000033 };

        /// <summary>
        /// Index 0 is shown for get-bound items and index 1 for equip-bound items. Index 2 is
        /// appended on a new line when the item's belong value is non-zero.
        /// </summary>
        readonly int[] ID_BONUD = { 514000034, 514000035, 514000095 };

		/// <summary>
		/// Item icon widget created from m_cUiItemPrefab on first use and reused afterwards.
		/// </summary>
		private UIInvenItem			m_uiItem				= null;
		/// <summary>
		/// Table row of the item being shown. pType reads the job from it, so it must be set first.
		/// </summary>
		private CItemTableRow		m_cTableData			= null;			
		/// <summary>
		/// Mean of the enchanted minimum and maximum attack, written in updateUI.
		/// </summary>
		private float					m_fAttackAverage		= 0.0f;			
        /// <summary>
        /// Holds the last value written through pDefense.
        /// </summary>
        private int                     m_DefenseAverage        = 0;        


		/// <summary>
		/// True only after updateUI finds that every listed set category is matched by an equipped
		/// item. The pType setter resets it to false.
		/// </summary>
		private bool				m_bSetItemEquipOK		= false;

		/// <summary>
		/// Tab and slot captured by updateUI. The gem handlers and onUpdateItemUI use them to find
		/// the item again in ItemInfoMng.
		/// </summary>
		private INVEN_TAB			m_selectTab				= INVEN_TAB.INVEN_UNKNOWN;
		private int					m_selectSlot			= 0;
        public UIPopItemDesc()
        { }
        public bool pSetItemEquipOK
        {
            get
            {
                return m_bSetItemEquipOK;
            }

            set
            {
                m_bSetItemEquipOK = value;
            }
        }
        public string pName
        {
            set
            {
                if (null != m_uiName)
                {
                    m_uiName.text = value;
                }
            }
        }
        /// <summary>
        /// For example, 25 is shown as "LV. 25".
        /// </summary>
        public int pLevel
        {
            set
            {
                if (null != m_uiLevel)
                {
                    m_uiLevel.text = string.Format("LV. {0}", value);
                }
            }
        }

        /// <summary>
        /// Picks the type caption. Weapons are matched on the exact job code, while armor is
        /// matched on the job's tens digit together with the slot type. Ring, earring and necklace
        /// are checked after the armor branch, so their caption wins for any job. A job code that
        /// matches none of these cases leaves the caption empty.
        /// </summary>
        public ITEM_TYPE pType
        {
            set
            {
                if (null == m_uiType)
                {
                    return;
                }

                int nWeaponType = 0;

                pSetItemEquipOK = false;

                // Integer division keeps the tens digit, so job 21 gives 2 and job 13 gives 1.
                nWeaponType = (int)(m_cTableData.getJob() / 10);

                m_uiType.text = string.Empty;
                // 무기 파트
                if (value == ITEM_TYPE.ITEM_TYPE_WEAPON)
                {
                    // Only job codes 11, 12, 13, 21, 22 and 23 produce a weapon caption.
                    if (m_cTableData.getJob() == 11)
                    {
                        m_uiType.text = Localizer.instance.getString(514000010);
                    }
                    else if (m_cTableData.getJob() == 12)
                    {
                        m_uiType.text = Localizer.instance.getString(514000011);
                    }
                    else if (m_cTableData.getJob() == 13)
                    {
                        m_uiType.text = Localizer.instance.getString(514000012);
                    }
                    else if (m_cTableData.getJob() == 21)
                    {
                        m_uiType.text = Localizer.instance.getString(514000013);
                    }
                    else if (m_cTableData.getJob() == 22)
                    {
                        m_uiType.text = Localizer.instance.getString(514000014);
                    }
                    else if (m_cTableData.getJob() == 23)
                    {
                        m_uiType.text = Localizer.instance.getString(514000015);
                    }
                }
                // 방어구 파트
                else
                {
                    // A tens digit of 1 or 2 selects one of two caption sets for helm, top,
                    // gloves, bottom and shoes.
                    if (nWeaponType == 1)
                    {
                        if (value == ITEM_TYPE.ITEM_TYPE_HELM)
                        {
                            m_uiType.text = Localizer.instance.getString(514000016);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_TOP)
                        {
                            m_uiType.text = Localizer.instance.getString(514000018);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_GLOVES)
                        {
                            m_uiType.text = Localizer.instance.getString(514000020);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_BOTTOM)
                        {
                            m_uiType.text = Localizer.instance.getString(514000022);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_SHOES)
                        {
                            m_uiType.text = Localizer.instance.getString(514000024);
                        }
                    }
                    else if (nWeaponType == 2)
                    {
                        if (value == ITEM_TYPE.ITEM_TYPE_HELM)
                        {
                            m_uiType.text = Localizer.instance.getString(514000017);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_TOP)
                        {
                            m_uiType.text = Localizer.instance.getString(514000019);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_GLOVES)
                        {
                            m_uiType.text = Localizer.instance.getString(514000021);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_BOTTOM)
                        {
                            m_uiType.text = Localizer.instance.getString(514000023);
                        }
                        else if (value == ITEM_TYPE.ITEM_TYPE_SHOES)
                        {
                            m_uiType.text = Localizer.instance.getString(514000025);
                        }
                    }
                    // 악세서리 파트
                    if (value == ITEM_TYPE.ITEM_TYPE_RING)
                    {
                        m_uiType.text = Localizer.instance.getString(514000026);
                    }
                    else if (value == ITEM_TYPE.ITEM_TYPE_EARRING)
                    {
                        m_uiType.text = Localizer.instance.getString(514000027);
                    }
                    else if (value == ITEM_TYPE.ITEM_TYPE_NECKLACE)
                    {
                        m_uiType.text = Localizer.instance.getString(514000028);
                    }
                }
            }
        }

        /// <summary>
        /// Grade 0 leaves the label unchanged. Grades 1 to 5 read ID_GRADE at grade minus one, so
        /// grade 3 reads index 2.
        /// </summary>
        public int pGrade
        {
            set
            {
                if (value == 0)
                {
                    return;
                }

                if (null != m_uiGrade)
                {
                    m_uiGrade.text = Localizer.instance.getString(ID_GRADE[value - 1]);
                }
            }
        }
        /// <summary>
        /// Name and grade labels share the grade colour.
        /// </summary>
        public Color pGradeColor
        {
            set
            {
                if (null != m_uiName)
                {
                    m_uiName.color = value;
                }
                if (null != m_uiGrade)
                {
                    m_uiGrade.color = value;
                }
            }
        }
        /// <summary>
        /// The parent row is hidden unless both values are positive. For example, 0~0 hides the
        /// row, while 12~18 shows it.
        /// </summary>
        public void setAttack(int i_min, int i_max)
        {
            m_uiAttack.text = string.Format("{0}~{1}", i_min, i_max);
            m_uiAttack.transform.parent.gameObject.SetActive(i_min > 0 && i_max > 0 ? true : false);
        }
        /// <summary>
        /// The label's parent row is hidden when the value is 0 or less, but the value is still
        /// stored for the getter.
        /// </summary>
        public int pDefense
        {
            get
            {
                return m_DefenseAverage;
            }

            set
            {
                m_uiDefence.text = string.Format("{0}", value);
                m_uiDefence.transform.parent.gameObject.SetActive(value > 0 ? true : false);

                m_DefenseAverage = value;
            }
        }
		public float pAttackAverage
		{
			get
			{
				return m_fAttackAverage;
			}

			set
			{
				m_fAttackAverage		= value;
			}
		}
		/// <summary>
		/// Code 0 leaves the previous description text in place.
		/// </summary>
		public int pCodeDesc
		{
			set
			{
				if(value == 0)
				{
					return;
				}
				
				if(null != m_cDesc)
				{
                    m_cDesc.text = Localizer.instance.getString(value);
				}
			}
		}
		public bool pIsActiveGemButton
		{
			set
			{
				if(null != m_switchGemBtn)
				{
					m_switchGemBtn.gameObject.SetActive(value);
				}
			}
		}

		/// <summary>
		/// Only helm, top, gloves, bottom and shoes show durability. A value of 73 prints "73/100"
		/// in white, and 0 or less prints a localized string in red. Any other item type gets empty
		/// text.
		/// </summary>
		public void setDurability(Item i_item)
		{
			if(null == m_uiDurability)
			{
				return;
			}

			float fDrubility = i_item.pDurability;

			// 내구도 적용하는 아이템 타입을 걸러내기
			bool	bDrubilityItemType = false;
			switch(i_item.pItemType)
			{
				case ITEM_TYPE.ITEM_TYPE_HELM:
				case ITEM_TYPE.ITEM_TYPE_TOP:
				case ITEM_TYPE.ITEM_TYPE_GLOVES:
				case ITEM_TYPE.ITEM_TYPE_BOTTOM:
				case ITEM_TYPE.ITEM_TYPE_SHOES:
				{
					bDrubilityItemType = true;
				}
				break;
			}
			if(bDrubilityItemType)
			{
				if(fDrubility > 0)
				{
					m_uiDurability.text		= string.Format("{0}/{1}", fDrubility, 100);
					m_uiDurability.color	= Color.white;
				}
				else
				{
					m_uiDurability.text		= Localizer.instance.getString(514000049);
					m_uiDurability.color	= Color.red;
				}
			}
			else
			{
				m_uiDurability.text			= string.Empty;
			}
		}
        /// <summary>
        /// Writes "&lt;bonus name&gt; : &lt;value&gt;" for a bonus type. Type n reads
        /// ID_BONUS[n-1], so type 3 with value 12 shows the name at index 2 and ": 12". A value of
        /// -1 prints "?". The label is hidden when the type or the value is 0.
        /// </summary>
        public void setBonus(UILabel i_ui, int i_type, int i_value)
        {
            if(null == i_ui)
            {
                return;
            }

            // Types outside 0 to 8 clear the text and return without changing visibility. Type 8
            // is still accepted, because it reads index 7.
            if(i_type < 0 || i_type > ID_BONUS.Length)
            {
                i_ui.text = string.Empty;
                return;
            }

            if (i_value != -1)
            {
                i_ui.text = string.Format("{0} : {1}", Localizer.instance.getString(ID_BONUS[i_type == 0 ? 0 : i_type - 1]), i_value);
            }
            else
            {
                i_ui.text = string.Format("{0} : {1}", Localizer.instance.getString(ID_BONUS[i_type == 0 ? 0 : i_type - 1]), "?");
            }

            i_ui.gameObject.SetActive((i_type == 0 || i_value == 0)  ? false : true);
        }

        /// <summary>
        /// Any eTypeResult value other than the three listed leaves the label colour unchanged.
        /// </summary>
        private void onSetResultColor(UILabel i_label, eTypeResult i_type)
        {
            if (null == i_label)
            {
                return;
            }

            switch(i_type)
            {
                case eTypeResult.eSuccess:
                {
                    i_label.color = m_clrSuccess;
                }
                break;
                case eTypeResult.eFail:
                {
                    i_label.color = m_clrFail;
                }
                break;
                case eTypeResult.eNothing:
                {
                    i_label.color = m_clrNothing;
                }
                break;
            }
        }
        public void setAttackResult(eTypeResult i_type)
        {
            onSetResultColor(m_uiAttack, i_type);
        }
        public void setDefenceResult(eTypeResult i_type)
        {
            onSetResultColor(m_uiDefence, i_type);
        }
        public void setMBResult(eTypeResult i_type)
        {
            onSetResultColor(m_uiMB, i_type);
        }
        public void setSB1Result(eTypeResult i_type)
        {
            onSetResultColor(m_uiSB1, i_type);
        }
        public void setSB2Result(eTypeResult i_type)
        {
            onSetResultColor(m_uiSB2, i_type);
        }

        /// <summary>
        /// Applies one result colour to all five stat labels at once.
        /// </summary>
        public eTypeResult pTypeResult
        {
            set
            {
                onSetResultColor(m_uiAttack, value);
                onSetResultColor(m_uiDefence, value);
                onSetResultColor(m_uiMB, value);
                onSetResultColor(m_uiSB1, value);
                onSetResultColor(m_uiSB2, value);
            }
        }
		/// <summary>
		/// Hides the gem icon, the gem bonus lines and the gem reinforce label. The gem name and
		/// state switch are left for the socket branches to set.
		/// </summary>
		public void JewelNotInfo()
		{
			if(null != m_cJewelIcon)
			{
				m_cJewelIcon.gameObject.SetActive(false);
			}
			if(null != m_cJewel_MB)
			{
				m_cJewel_MB.gameObject.SetActive(false);
			}
			if(null != m_cJewel_SB_1)
			{
				m_cJewel_SB_1.gameObject.SetActive(false);
			}
			if(null != m_cJewel_SB_2)
			{
				m_cJewel_SB_2.gameObject.SetActive(false);
			}
			if(null != m_cJewel_Reinforce)
			{
				m_cJewel_Reinforce.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Fills the popup from an inventory item. A null item clears the selection and hides the
		/// popup. A missing table row stops the method right after the gem-button visibility is
		/// set, so the remaining labels keep their old contents.
		/// </summary>
		public void updateUI(Item i_data)
		{
			if(null != i_data)
			{
				m_selectTab				= (INVEN_TAB)i_data.pTab;
				m_selectSlot			= i_data.pSlot;

				gameObject.SetActive(true);
			}
			else
			{
				m_selectTab				= INVEN_TAB.INVEN_UNKNOWN;
				m_selectSlot			= 0;

				gameObject.SetActive(false);

				return;
			}

			// Gem actions are offered only for these three tabs.
			if((m_selectTab == INVEN_TAB.INVEN_USER) || (m_selectTab == INVEN_TAB.INVEN_EQUIP) || (m_selectTab == INVEN_TAB.INVEN_WAREHOUSE_EQUIP))
			{
				if(null != m_switchGemBtn)
				{
					m_switchGemBtn.gameObject.SetActive(true);
				}
			}
			else
			{
				if(null != m_switchGemBtn)
				{
					m_switchGemBtn.gameObject.SetActive(false);
				}
			}

			// This check runs after the tab check, so while pUserInfoOnOff is true the gem button
			// stays hidden on every tab.
			if (BaseSingleton<FriendInfo>.instance.pUserInfoOnOff)
			{
				if(null != m_switchGemBtn)
				{
					m_switchGemBtn.gameObject.SetActive(false);
				}
			}

			int nType = 0;
			int nValue = 0;

			m_cTableData = i_data.pTableRowData;
            if (m_cTableData == null)
                return;


			if(null != m_cTableData)
			{
				pCodeDesc = m_cTableData.getItemDescription();
			}

			if(null != m_switchType)
			{
				m_switchType.pSwitch = false == i_data.pIsDescItem ? 0 : 1;
			}

            // Reinforced items get the level appended, so reinforce 7 reads "<name> +7".
            if (i_data.pReinforce > 0)
            {
                pName = string.Format("{0} +{1}", Localizer.instance.findString(m_cTableData.getItemName()), i_data.pReinforce);
            }
            else
            {
                pName = string.Format("{0}", Localizer.instance.findString(m_cTableData.getItemName()));
            }

			setDurability(i_data);

            // The stats, binding, bonus and icon section runs only when m_uiMB is assigned.
            if (m_uiMB != null)
            {
                pLevel = m_cTableData.getNeedLv();
                pGrade = m_cTableData.getGrade();
                // Must run before the set-item check further down, because this setter resets
                // pSetItemEquipOK to false.
                pType = i_data.pItemType;
                pDefense = onCalcState(CODE_ENCHANT_DEFENCE, m_cTableData.getDEF(), i_data.pReinforce);
                pGradeColor = i_data.pColor;
                setAttack(
                    onCalcState(CODE_ENCHANT_ATTACK, m_cTableData.getMinATK(), i_data.pReinforce),
                    onCalcState(CODE_ENCHANT_ATTACK, m_cTableData.getMaxATK(), i_data.pReinforce));

                // For example, an enchanted minimum of 10 and maximum of 15 gives 12.5.
                pAttackAverage = ((onCalcState(CODE_ENCHANT_ATTACK, m_cTableData.getMinATK(), i_data.pReinforce) +
                    onCalcState(CODE_ENCHANT_ATTACK, m_cTableData.getMaxATK(), i_data.pReinforce)) / 2.0f);

				if(null != m_UiBonudTxt)
				{
					m_UiBonudTxt.gameObject.SetActive(false);
					
					// The get-bound check comes first, so an item flagged both ways shows only the
					// get-bound text.
					if(m_cTableData.getGetBound())
					{
						m_UiBonudTxt.gameObject.SetActive(true);
						m_UiBonudTxt.text = Localizer.instance.getString(ID_BONUD[0]);
						m_UiBonudTxt.color = new Color(255, 0, 0, 255);
					}
					else if(m_cTableData.getEquipBound())
					{
						m_UiBonudTxt.gameObject.SetActive(true);
						m_UiBonudTxt.color = new Color(255, 0, 0, 255);
						if(0 == i_data.pBelong)
						{
							m_UiBonudTxt.text = Localizer.instance.getString(ID_BONUD[1]);
						}
						else
						{
							m_UiBonudTxt.text = Localizer.instance.getString(ID_BONUD[1]);
							m_UiBonudTxt.text += "\n" + Localizer.instance.getString(ID_BONUD[2]);
						}
					}
				}

                // mb type
                nType = 0;
                nValue = 0;
                // Bonus indices 0, 1 and 2 feed the three bonus labels. Unknown bonuses show "?"
                // on every line instead.
                if (false == i_data.pIsUnknownBonus)
                {
                    i_data.getBonus(0, out nType, out nValue);
                    setBonus(m_uiMB, nType, nValue);

                    // sb type
                    nType = 0;
                    nValue = 0;

                    i_data.getBonus(1, out nType, out nValue);
                    setBonus(m_uiSB1, nType, nValue);

                    // sb2 type
                    nType = 0;
                    nValue = 0;

                    i_data.getBonus(2, out nType, out nValue);
                    setBonus(m_uiSB2, nType, nValue);

                    if (null != m_cSpecial)
                    {
                        m_cSpecial.text = i_data.pSpecialBonusString;
                    }
                }
                else
                {
                    m_uiMB.text = "?";
                    m_uiSB1.text = "?";
                    m_uiSB2.text = "?";
                    m_cSpecial.text = "?";
                }

                // The icon widget is created only once. Later calls just assign the new item and
                // keep it unselectable.
                if (null == m_uiItem && (null != m_cUiItemPrefab))
                {
                    m_cUiItemPrefab.excute();
                    m_uiItem = m_cUiItemPrefab.getComponent<UIInvenItem>();
                }

                if (null != m_uiItem)
                {
					m_uiItem.pItemData = i_data;
                    m_uiItem.pCanSelect = false;
                }
            }




			// Jewel info

			JewelNotInfo();


			// The gem button sprite follows the socket type's numeric value.
			if(null != m_switchGemBtn)
			{
				m_switchGemBtn.pSwitch = (int)(i_data.pSocketType);
			}

			// The state switch value and the name text depend on the socket type. A random socket
			// leaves the icon as JewelNotInfo hid it.
			if(i_data.pSocketType == SOCKET_TYPE.SOCKET_IMPOSSIBLE)		// 장착불가
			{
				if(m_cJewelState != null)
				{
					m_cJewelState.pSwitch = 2;
				}
				if(null != m_cJewelIcon)
				{
					m_cJewelIcon.gameObject.SetActive(false);
				}
				if(null != m_cJewelName)
				{
					m_cJewelName.text = "[FF0000]" + Localizer.instance.getString(514000158);
				}
			}
			else if(i_data.pSocketType == SOCKET_TYPE.SOCKET_EMPTY)		// 비어있음
			{
				if(m_cJewelState != null)
				{
					m_cJewelState.pSwitch = 0;
				}
				if(null != m_cJewelIcon)
				{
					m_cJewelIcon.gameObject.SetActive(false);
				}
				if(null != m_cJewelName)
				{
					m_cJewelName.text = Localizer.instance.getString(514000160);
				}
			}
			else if(i_data.pSocketType == SOCKET_TYPE.SOCKET_RANDOM)		// 랜덤
			{
				if(m_cJewelState != null)
				{
					m_cJewelState.pSwitch = 1;
				}
				if(null != m_cJewelName)
				{
					m_cJewelName.text = "[FFFF00]" + Localizer.instance.getString(514000159);
				}
			}

			// Relies on pGem being present whenever the socket type is SOCKET_HAVE. The icon and
			// the three gem bonus lines come from that gem.
			if(i_data.pSocketType == SOCKET_TYPE.SOCKET_HAVE)				// 장착
			{
                // 아이템 값셋팅

                nType = 0;
                nValue = 0;
                if (null != m_cJewelIcon)
                {
                    m_cJewelIcon.gameObject.SetActive(true);
                    m_cJewelIcon.atlas = i_data.pGem.pIconAtlas;
                    m_cJewelIcon.spriteName = i_data.pGem.pIconSpriteName;
                }
                if (null != m_cJewelName)
                {
                    m_cJewelName.text = string.Empty;
                }

				nType = 0;
				nValue = 0;

				i_data.pGem.getBonus(0, out nType, out nValue);
				setBonus(m_cJewel_MB, nType, nValue);

				nType = 0;
				nValue = 0;

				i_data.pGem.getBonus(1, out nType, out nValue);
				setBonus(m_cJewel_SB_1, nType, nValue);

				nType = 0;
				nValue = 0;

				i_data.pGem.getBonus(2, out nType, out nValue);
				setBonus(m_cJewel_SB_2, nType, nValue);

				// A gem reinforce of 0 hides the label, 1 to 9 shows "+n", and anything above 9
				// shows "+MAX".
				if(null != m_cJewel_Reinforce)
				{
					int k_gemReinforce = i_data.pGem.pReinforce;

					if(k_gemReinforce == 0)
					{
						m_cJewel_Reinforce.gameObject.SetActive(false);
					}
					else
					{
						m_cJewel_Reinforce.gameObject.SetActive(true);
						if(k_gemReinforce > 9)
						{
							m_cJewel_Reinforce.text = "+MAX";
						}
						else
						{
							m_cJewel_Reinforce.text = string.Format("+{0}", (k_gemReinforce));
						}
					}
				}
			}

			// Set-item panel. It lights the categories the set lists, ticks those matched by
			// equipped items, decides whether the set is complete, and shows the set bonuses.
			if (i_data.pSetItemTableRowData != null)
			{

				// With no check sprites configured, the rest of the set panel is left as it was.
				if (m_caSetItemCheck.Length <= 0)
					return;

				if ( null != m_cSetItemInfoObj )
					m_cSetItemInfoObj.gameObject.SetActive(true);

				// 세트 아이템 보유 상태
				foreach (GameObject i_cObj in m_caSetItemBgIcon)
					i_cObj.gameObject.SetActive(false);

				// All background icons and tick sprites are turned off first, so marks from a
				// previously shown item do not remain.
				foreach (UISprite i_cCheck in m_caSetItemCheck)
					i_cCheck.gameObject.SetActive(false);

				if (m_cSetItemTitle != null)
				{
					m_cSetItemTitle.text = Localizer.instance.findString(i_data.pSetItemTableRowData.getSetName());
				}

				int nTotalCnt = 0;
				int nInvenCnt = 0;

				// Per category: k_bArTotalCheck marks that the set lists an item there, and
				// k_bArInvenCheckTF marks that an equipped item matches it.
				bool[] k_bArTotalCheck   = new bool[8];		// 필요한 아이템 의 TRUE FALSE
				bool[] k_bArInvenCheckTF = new bool[8];		// 필요한 아이템 인벤에 있느냐 TRUE FALSE

				for (int k = 0; k < 8; k++)
				{
					k_bArTotalCheck[k] = false;
					k_bArInvenCheckTF[k] = false;
				}

				// Candidate table IDs per category. Armor categories list two alternatives and
				// accessory categories list three. An ID of 0 or less means the category is
				// unused.
				List<int>[] k_iArInvenCheck = new List<int>[8];		// 셋트아이템 테이블 갯수만큼(아이템 스프라이트 변경)

				for (int k = 0; k < 8; k++)
				{
					k_iArInvenCheck[k] = new List<int>();
					if (0 == k)
					{
						k_iArInvenCheck[0].Add(i_data.pSetItemTableRowData.getHelm1());
						k_iArInvenCheck[0].Add(i_data.pSetItemTableRowData.getHelm2());
					}
					else if (1 == k)
					{
						k_iArInvenCheck[1].Add(i_data.pSetItemTableRowData.getTop1());
						k_iArInvenCheck[1].Add(i_data.pSetItemTableRowData.getTop2());
					}
					else if (2 == k)
					{
						k_iArInvenCheck[2].Add(i_data.pSetItemTableRowData.getGloves1());
						k_iArInvenCheck[2].Add(i_data.pSetItemTableRowData.getGloves2());
					}
					else if (3 == k)
					{
						k_iArInvenCheck[3].Add(i_data.pSetItemTableRowData.getBottoms1());
						k_iArInvenCheck[3].Add(i_data.pSetItemTableRowData.getBottoms2());
					}
					else if (4 == k)
					{
						k_iArInvenCheck[4].Add(i_data.pSetItemTableRowData.getShoes1());
						k_iArInvenCheck[4].Add(i_data.pSetItemTableRowData.getShoes2());
					}
					else if (5 == k)
					{
						k_iArInvenCheck[5].Add(i_data.pSetItemTableRowData.getRing1());
						k_iArInvenCheck[5].Add(i_data.pSetItemTableRowData.getRing2());
						k_iArInvenCheck[5].Add(i_data.pSetItemTableRowData.getRing3());
					}
					else if (6 == k)
					{
						k_iArInvenCheck[6].Add(i_data.pSetItemTableRowData.getEarring1());
						k_iArInvenCheck[6].Add(i_data.pSetItemTableRowData.getEarring2());
						k_iArInvenCheck[6].Add(i_data.pSetItemTableRowData.getEarring3());
					}
					else if (7 == k)
					{
						k_iArInvenCheck[7].Add(i_data.pSetItemTableRowData.getNecklace1());
						k_iArInvenCheck[7].Add(i_data.pSetItemTableRowData.getNecklace2());
						k_iArInvenCheck[7].Add(i_data.pSetItemTableRowData.getNecklace3());
					}
				}

				// A category's background icon is shown if any of its candidate IDs is positive.
				for (int k = 0; k < 8; k++)
				{
					for (int n = 0; n < k_iArInvenCheck[k].Count; n++)
					{
						if (k_iArInvenCheck[k][n] > 0)
						{
							m_caSetItemBgIcon[k].gameObject.SetActive(true);
							break;
						}
					}
				}

				// Scans slots 0 to 8 of tab index 0 in the NetworkManager's item store. Each
				// occupied slot is compared against every candidate ID.
				for (int eqSlot = 0; eqSlot < 9; eqSlot++)
				{
					Item item = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[0, eqSlot];

					if (item != null)
					{
						if ( null != m_cSetItemInfoObj )
							m_cSetItemInfoObj.gameObject.SetActive(true);

						// Categories are marked as required only inside this loop. If no slot is
						// occupied, both counts stay 0 and the set counts as incomplete.
						for (int k = 0; k < 8; k++)
						{
							for (int n = 0; n < k_iArInvenCheck[k].Count; n++)
							{
								if (k_iArInvenCheck[k][n] > 0)
								{
									k_bArTotalCheck[k] = true;

									if (k_iArInvenCheck[k][n] == item.pTableID)
									{
										m_caSetItemCheck[k].gameObject.SetActive(true);
										k_bArInvenCheckTF[k] = true;
									}
								}
							}
						}
					}
				}

				// Counting the true flags turns the two arrays into "categories required" and
				// "categories matched".
				foreach (bool b in k_bArTotalCheck)
				{
					if (b)
						nTotalCnt++;
				}

				foreach (bool b in k_bArInvenCheckTF)
				{
					if (b)
						nInvenCnt++;
				}

				// Complete only when every required category is matched. For example, a set
				// listing helm, top and gloves with only helm and top equipped gives 3 against 2,
				// so the switch is 1.
				if (nTotalCnt == nInvenCnt && nInvenCnt > 0)
				{
					if (null != m_cSetItemUse)
					{
						m_cSetItemUse.pSwitch = 0;
					}
					pSetItemEquipOK = true;
				}
				else
				{
					if (null != m_cSetItemUse)
					{
						m_cSetItemUse.pSwitch = 1;
					}
				}

				// 보너스 정보
				setBonus(m_cMB, i_data.pSetItemTableRowData.getMB_Type(), i_data.pSetItemTableRowData.getMB_Value());
				// The set's bonus lines use the same formatting and hiding rules as the item
				// bonuses.
				setBonus(m_cSB_1, i_data.pSetItemTableRowData.getSB1_Type(), i_data.pSetItemTableRowData.getSB1_Value());
				setBonus(m_cSB_2, i_data.pSetItemTableRowData.getSB2_Type(), i_data.pSetItemTableRowData.getSB2_Value());

				// Icons were just toggled, so the grid is laid out again after this frame ends.
				StartCoroutine(SetitemReposion());
			}
			else
			{
				// Clears the set title and set bonus texts before the panel is hidden.
				SetItemInfoClear();
				if ( null != m_cSetItemInfoObj )
					m_cSetItemInfoObj.gameObject.SetActive(false);
			}
		}
		/// <summary>
		/// Empties the set bonus and title labels but leaves their visibility unchanged.
		/// </summary>
		void SetItemInfoClear()
		{
			if (null != m_cMB)
			{
				m_cMB.text = string.Empty;
			}
			if (null != m_cSB_1)
			{
				m_cSB_1.text = string.Empty;
			}
			if (null != m_cSB_2)
			{
				m_cSB_2.text = string.Empty;
			}
			if (null != m_cSetItemTitle)
			{
				m_cSetItemTitle.text = string.Empty;
			}
		}


		/// <summary>
		/// Returns the stat after enchanting, rounded to the nearest int. The rate comes from the
		/// column "Plus&lt;n&gt;Success" of the enchant row chosen by i_code, read as a percent.
		/// For example, base 100, reinforce 3 and rate 15 give 1.15 × 100 = 115. Base 33 at rate 10
		/// gives 36.3 + 0.5, which truncates to 36.
		/// </summary>
		public int onCalcState(int i_code, int i_baseState, int i_reinforce)
		{
			float k_fState = (float)i_baseState;
			CEnchantRateTableRow k_result = BaseSingleton<CTableManager>.instance.getEnchantRateTableRow(i_code);

			// Reinforce 0 returns the base unchanged without reading any rate.
			if(i_reinforce == 0)
			{
				return i_baseState;
			}

			int k_iReinforce = i_reinforce;

			float k_fRateData = 0.0f;

			string k_sRateKey = string.Format("Plus{0}Success", k_iReinforce);

			// If the row has no value under that key, the base value passes through unscaled.
			if(k_result.getDataByKey(k_sRateKey, out k_fRateData))
			{
				k_fState = (1.0f + (k_fRateData * 0.01f)) * (float)i_baseState;
			}

			return (int)(k_fState + 0.5f);
		}

		// 장비 부분 (캐릭터)
		public void onSocketCraft()
		{
			// Sends a socket-craft request for the stored tab and slot, and only for the three
			// tabs that show the gem button.
			if((m_selectTab == INVEN_TAB.INVEN_USER) || (m_selectTab == INVEN_TAB.INVEN_EQUIP) || (m_selectTab == INVEN_TAB.INVEN_WAREHOUSE_EQUIP))
			{
				BaseSingleton<GemInfo>.instance.confirmSocketCraftReq(m_selectTab, m_selectSlot);
			}
		}

		// 장비 부분 (캐릭터)
		public void onGemIn()
		{
			if((m_selectTab == INVEN_TAB.INVEN_USER) || (m_selectTab == INVEN_TAB.INVEN_EQUIP) || (m_selectTab == INVEN_TAB.INVEN_WAREHOUSE_EQUIP))
			{
				// The item is looked up again by tab and slot rather than held, so an emptied slot
				// makes the handler do nothing.
				Item k_item = BaseSingleton<ItemInfoMng>.instance[(int)(m_selectTab), m_selectSlot];

				if(k_item == null)
				{
					return;
				}

				BaseSingleton<GemInfo>.instance.popupGemInUI(k_item);
			}
		}

		// 장비 부분 (캐릭터)
		public void onGemDelete()
		{
			if((m_selectTab == INVEN_TAB.INVEN_USER) || (m_selectTab == INVEN_TAB.INVEN_EQUIP) || (m_selectTab == INVEN_TAB.INVEN_WAREHOUSE_EQUIP))
			{
                BaseSingleton<GemInfo>.instance.confirmGemDeleteReq(m_selectTab, m_selectSlot);
			}
		}

		// 장비 부분 (캐릭터)
		public void onGemExtraction()
		{
			if((m_selectTab == INVEN_TAB.INVEN_USER) || (m_selectTab == INVEN_TAB.INVEN_EQUIP) || (m_selectTab == INVEN_TAB.INVEN_WAREHOUSE_EQUIP))
			{
				BaseSingleton<GemInfo>.instance.confirmGemExtractionReq(m_selectTab, m_selectSlot);
			}
		}

		// S -> U
		private void onUpdateItemUI(Item i_item)
		{
			// Redraws only when the changed item is the one found at the stored tab and slot.
			// Changes to any other item are ignored.
			Item k_selectItem = BaseSingleton<ItemInfoMng>.instance[(int)(m_selectTab), m_selectSlot];

			if(k_selectItem == null)
			{
				return;
			}

			if(i_item != k_selectItem)
			{
				return;
			}

			updateUI(k_selectItem);
		}
        /// <summary>
        /// Waiting until the end of the frame lets the icon activations made this frame settle
        /// before UIGrid.Reposition lays the grid out.
        /// </summary>
        IEnumerator SetitemReposion()
        {
            yield return new WaitForEndOfFrame();
            m_SetItemGrid.Reposition();
        }
		/// <summary>
		/// The handler is attached while the popup is enabled and detached in OnDisable, so a
		/// hidden popup does not redraw.
		/// </summary>
		void OnEnable()
		{
			ItemInfoMng.updateItemUIHandler	+= onUpdateItemUI;
		}
		
		void OnDisable()
		{
			ItemInfoMng.updateItemUIHandler	-= onUpdateItemUI;
		}

		/// <summary>
		/// Fills the popup from link data and table rows instead of an inventory item. The
		/// selection is not recorded, and the set panel shows lit categories and bonuses but no
		/// equip ticks or completion state.
		/// </summary>
		public void UpdateItemLink(ItemLinkInfo i_stItemLinkInfo)
		{
            if(i_stItemLinkInfo.Reinforce > 0)
            {
                pName = string.Format("{0} +{1}", i_stItemLinkInfo.ItemName, i_stItemLinkInfo.Reinforce);
            }
            else
            {
                pName = string.Format("{0}", i_stItemLinkInfo.ItemName);
            }
			
            // 테이블 ID 테이블 가져오기
			CItemTableRow cTableData = BaseSingleton<CTableManager>.instance.getItemTableRow(i_stItemLinkInfo.TableIndex);

			// Assigned before pType below, because that setter reads the job code from
			// m_cTableData.
			m_cTableData = cTableData;


			pGradeColor = ItemHelper.getGradeColor(i_stItemLinkInfo.Grade);
			pGrade = i_stItemLinkInfo.Grade;
			pType = (ITEM_TYPE)i_stItemLinkInfo.Type;
			// Attack and defense use the same enchant scaling as updateUI, with the link's
			// reinforce level.
			pDefense = onCalcState(CODE_ENCHANT_DEFENCE, m_cTableData.getDEF(), i_stItemLinkInfo.Reinforce);

			setAttack(
				onCalcState(CODE_ENCHANT_ATTACK, m_cTableData.getMinATK(), i_stItemLinkInfo.Reinforce),
				onCalcState(CODE_ENCHANT_ATTACK, m_cTableData.getMaxATK(), i_stItemLinkInfo.Reinforce));

			setBonus(m_uiMB, i_stItemLinkInfo.MB_TypeBonus, i_stItemLinkInfo.MB_ValueBonus);
			setBonus(m_uiSB1, i_stItemLinkInfo.SB1_TypeBonus, i_stItemLinkInfo.SB1_ValueBonus);
			setBonus(m_uiSB2, i_stItemLinkInfo.SB2_TypeBonus, i_stItemLinkInfo.SB2_ValueBonus);
			m_cSpecial.text = i_stItemLinkInfo.SpecialBonusString;

			// 내구도 적용하는 아이템 타입을 걸러내기
			bool	bDrubilityItemType = false;
			// Same armor-only durability rule as setDurability, but it reads Durability from the
			// link data.
			switch((ITEM_TYPE)i_stItemLinkInfo.Type)
			{
				case ITEM_TYPE.ITEM_TYPE_HELM:
				case ITEM_TYPE.ITEM_TYPE_TOP:
				case ITEM_TYPE.ITEM_TYPE_GLOVES:
				case ITEM_TYPE.ITEM_TYPE_BOTTOM:
				case ITEM_TYPE.ITEM_TYPE_SHOES:
				{
					bDrubilityItemType = true;
				}
				break;
			}
			if(bDrubilityItemType)
			{
				if(i_stItemLinkInfo.Durability > 0)
				{
					m_uiDurability.text		= string.Format("{0}/{1}", i_stItemLinkInfo.Durability, 100);
					m_uiDurability.color	= Color.white;
				}
				else
				{
					m_uiDurability.text		= Localizer.instance.getString(514000049);
					m_uiDurability.color	= Color.red;
				}
			}
			else
			{
				m_uiDurability.text			= string.Empty;
			}

			// Same binding rules as updateUI, with Belong taken from the link.
			if(null != m_UiBonudTxt)
			{
				m_UiBonudTxt.gameObject.SetActive(false);

				if(m_cTableData.getGetBound())
				{
					m_UiBonudTxt.gameObject.SetActive(true);
					m_UiBonudTxt.text = Localizer.instance.getString(ID_BONUD[0]);
					m_UiBonudTxt.color = new Color(255, 0, 0, 255);
				}
				else if(m_cTableData.getEquipBound())
				{
					m_UiBonudTxt.gameObject.SetActive(true);
					m_UiBonudTxt.color = new Color(255, 0, 0, 255);
					if(0 == i_stItemLinkInfo.Belong)
					{
						m_UiBonudTxt.text = Localizer.instance.getString(ID_BONUD[1]);
					}
					else
					{
						m_UiBonudTxt.text = Localizer.instance.getString(ID_BONUD[1]);
						m_UiBonudTxt.text += "\n" + Localizer.instance.getString(ID_BONUD[2]);
					}
				}
			}

			// The icon set is found by the table row's icon index and passed to the icon widget
			// along with the reinforce level and the required level.
			IconLibrary.IconSet iconset = BaseMonoSingleton<Zenvavan.Game.UI.IconLibrary>.instance.FindIcon(cTableData.getIconIndex());

			if(null == m_uiItem && (null != m_cUiItemPrefab))
			{
				m_cUiItemPrefab.excute();
				m_uiItem = m_cUiItemPrefab.getComponent<UIInvenItem>();
			}

			if(null != m_uiItem)
			{
				m_uiItem.pCanSelect = false;
				m_uiItem.ItemLinkIconSetting(iconset.m_Sprite.name, iconset.m_UIAtlas, i_stItemLinkInfo.Reinforce, cTableData.getNeedLv());
			}

			CSetItemTableRow k_pSetTable = null;
			// An index of 0 or less, or a table lookup that finds no row, means there is no set
			// panel to show.
			if (i_stItemLinkInfo.SetItemTableIndex > 0)  // 세트아이템
			{
				k_pSetTable = BaseSingleton<Zenvavan.External.CTableManager>.instance.getSetItemTableRow(i_stItemLinkInfo.SetItemTableIndex);

				if (k_pSetTable != null)
				{
					if ( null != m_cSetItemInfoObj )
						m_cSetItemInfoObj.gameObject.SetActive(true);

					if (m_cSetItemTitle != null)
					{
						m_cSetItemTitle.text = Localizer.instance.findString(k_pSetTable.getSetName());
					}

					// 이하 세트 아이템 램프 아이콘
					for (int i = 0; i < 8; i++)
						m_caSetItemBgIcon[i].gameObject.SetActive(false);

					// Same category layout as in updateUI: armor categories hold two candidate IDs
					// and accessory categories hold three.
					List<int>[] k_iArInvenCheck = new List<int>[8];		// 셋트아이템 테이블 갯수만큼(아이템 스프라이트 변경)

					for (int k = 0; k < 8; k++)
					{
						k_iArInvenCheck[k] = new List<int>();
						if (0 == k)
						{
							k_iArInvenCheck[0].Add(k_pSetTable.getHelm1());
							k_iArInvenCheck[0].Add(k_pSetTable.getHelm2());
						}
						else if (1 == k)
						{
							k_iArInvenCheck[1].Add(k_pSetTable.getTop1());
							k_iArInvenCheck[1].Add(k_pSetTable.getTop2());
						}
						else if (2 == k)
						{
							k_iArInvenCheck[2].Add(k_pSetTable.getGloves1());
							k_iArInvenCheck[2].Add(k_pSetTable.getGloves2());
						}
						else if (3 == k)
						{
							k_iArInvenCheck[3].Add(k_pSetTable.getBottoms1());
							k_iArInvenCheck[3].Add(k_pSetTable.getBottoms2());
						}
						else if (4 == k)
						{
							k_iArInvenCheck[4].Add(k_pSetTable.getShoes1());
							k_iArInvenCheck[4].Add(k_pSetTable.getShoes2());
						}
						else if (5 == k)
						{
							k_iArInvenCheck[5].Add(k_pSetTable.getRing1());
							k_iArInvenCheck[5].Add(k_pSetTable.getRing2());
							k_iArInvenCheck[5].Add(k_pSetTable.getRing3());
						}
						else if (6 == k)
						{
							k_iArInvenCheck[6].Add(k_pSetTable.getEarring1());
							k_iArInvenCheck[6].Add(k_pSetTable.getEarring2());
							k_iArInvenCheck[6].Add(k_pSetTable.getEarring3());
						}
						else if (7 == k)
						{
							k_iArInvenCheck[7].Add(k_pSetTable.getNecklace1());
							k_iArInvenCheck[7].Add(k_pSetTable.getNecklace2());
							k_iArInvenCheck[7].Add(k_pSetTable.getNecklace3());
						}
					}

					for (int k = 0; k < 8; k++)
					{
						for (int n = 0; n < k_iArInvenCheck[k].Count; n++)
						{
							if (k_iArInvenCheck[k][n] > 0)
							{
								m_caSetItemBgIcon[k].gameObject.SetActive(true);
								break;
							}
						}
					}

					// 보너스 정보
					setBonus(m_cMB, k_pSetTable.getMB_Type(), k_pSetTable.getMB_Value());
					setBonus(m_cSB_1, k_pSetTable.getSB1_Type(), k_pSetTable.getSB1_Value());
					setBonus(m_cSB_2, k_pSetTable.getSB2_Type(), k_pSetTable.getSB2_Value());

					// Background icons were toggled above, so the grid is repositioned after this
					// frame ends.
					StartCoroutine(SetitemReposion());
				}
			}
			else
			{
				// Unlike updateUI, this branch hides the panel without clearing the set title and
				// bonus texts.
				if ( null != m_cSetItemInfoObj )
					m_cSetItemInfoObj.gameObject.SetActive(false);
			}
		}
    }
}
