// Stand-in game server (not the game's real servers): the lobby's trade side — inventory, items, reinforce, craft, gems, shop,
// charge, in-app purchase, premium, boosters, mail, friends, skills and attendance, answered from the hero's state and the game's tables.
//
// For the other parts:
// - GiveItem(hero, code, count) puts an item into the hero's bag (stacking first, then the first free slot of the tab its type
//   goes to, new serial from World.NextSerial) and returns the item it ended in (null: no room or no such item, nothing changed). It sends
//   nothing: the caller tells its client (ItemInsertNotify for an item whose serial is new, ItemUpdateNotify for a stack).
// - SendTradeMail(hero, sender, title, text, type, value, items) puts a mail into a hero's box (MAIL_ATTACH_TYPE and value,
//   items may be null) and sends MailArriveNotify when the hero is in the lobby.
// - Money and diamonds are hero.m_info.m_money / m_diamond; the trade state of a hero is hero.m_trade (HeroTrade: tab sizes,
//   skills, friends, mails, avatars, booster slots in use m_aBoostCode / m_aBoostEnd...); premium ends at CHeroInfo.m_premiumRemainTime;
//   m_world.m_tradeRandom decides enchants, random chests and decomposition (replace it with a seeded Random in tests).
// - SendTradeState must be called after NotifyNextLogonSuccess (the client drops listener calls before it).
// - OnTradeEquipChanged(remote, hero) is called after the worn items change: LobbyTown may implement it (StatNotify).
//
// Tables are read through Tables.Row / Tables.Codes (Tables.cs). Codes the logic reads besides the
// item, shop, package, random chest, premium, booster, skill, login bonus and in-app product rows the goods and items name:
// - EtcCost 393000000 + tab: diamonds for 5 more slots of a bag or storage tab, by step (slots / 5).
// - EtcCost 393000200: diamonds for the next booster slot, by step (slots + 1).
// - EtcCost 393000300..393000305, by step (the enchant level to reach, 1..10): 300 enchant stones needed, 301 insurance gold,
//   302 normal-chance option diamonds, 303 high-chance option gold, 304 random option gold, 305 restore diamonds.
// - EtcCost 393000306: CostStep01 the weapon enchant stone item code, CostStep02 the armour/accessory stone item code.
// - EtcCost 393000307: repair gold per missing durability point, by item grade (1..5).
// - EnchantRate 700000300 / 700000301 / 700000302: PlusNSuccess = percent chance to reach +N with the normal, high and
//   random options (a missing option row uses 700000300; 700000100 / 700000200 stay the client's stat bonus rows).
// - Shop 390000406: the price of a skill reset (SkillManagedUI); shop categories as MENU_CATEGORY (0 random box, 1 avatar,
//   2 premium, 3 general, 4-14 NPC, 15 potion, 16 revival coin, 17 stamina, 18 gold, 19 diamond, 20 material); a shop row
//   with Cash > 0 costs diamonds, else gold.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Nettention.Proud;
using Zenvavan.Common;
using Zenvavan.Common.Character;
using Zenvavan.Common.Friend;
using Zenvavan.Common.Item;
using Zenvavan.Common.Mail;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Skill;
using Zenvavan.External;

namespace GameServer
{
	/// <summary>A mail in a hero's box; each attached item has its own id (the client detaches items by it).</summary>
	public class TradeMail
	{
		public Guid m_uuid = Guid.NewGuid();
		public string m_sender;
		public string m_title;
		public string m_content;
		public byte m_state;
		public readonly byte[] m_type = new byte[3];
		public readonly int[] m_value = new int[3];
		public DateTime m_date = DateTime.Now;
		public readonly List<CItem> m_items = new List<CItem>();
		public readonly List<Guid> m_itemIds = new List<Guid>();
	}

	/// <summary>A friend list entry: state 1 a request waiting for this hero's answer, 2 a friend.</summary>
	public class TradeFriend
	{
		public Hero m_hero;
		public byte m_state;
	}

	/// <summary>What the trade side keeps of a hero.</summary>
	public class HeroTrade
	{
		public bool m_bInit;
		public readonly byte[] m_aTabSize = new byte[TradeRules.TAB_COUNT];
		public readonly List<CSkill> m_skills = new List<CSkill>();
		public readonly List<TradeFriend> m_friends = new List<TradeFriend>();
		public readonly List<TradeMail> m_mails = new List<TradeMail>();
		public readonly List<int> m_avatars = new List<int>();
		public int m_iBaseAvatar;
		public int m_iBoostSlots = 1;
		public readonly int[] m_aBoostCode = new int[TradeRules.BOOST_SLOT_MAX];
		public readonly DateTime[] m_aBoostEnd = new DateTime[TradeRules.BOOST_SLOT_MAX];
		/// <summary>The day from which premium daily items are still to be received.</summary>
		public DateTime m_premiumDailyFrom;
		/// <summary>Items being made (in the production tab), by serial: when they are done.</summary>
		public readonly Dictionary<long, DateTime> m_production = new Dictionary<long, DateTime>();
		/// <summary>The item of the last enchant and its level before it, until ItemEnchantCompleteReq or a restore.</summary>
		public CItem m_enchantItem;
		public byte m_enchantBefore;
		/// <summary>The random chest (shop index) whose drawing is open: the next draw is the discounted "once more".</summary>
		public int m_iChestShop;
		/// <summary>Repurchase offers sent with ExpireNotify: security key -> expire type and shop index.</summary>
		public readonly Dictionary<Guid, KeyValuePair<byte, int>> m_expireKeys = new Dictionary<Guid, KeyValuePair<byte, int>>();
		public int m_iPotionShop;
		public DateTime m_attendanceDate;
		public byte m_continueDay;
		/// <summary>How many players named this hero as their recommender (Entry's RecommendFriendReq may count it up).</summary>
		public int m_iRecommendCount;
		public int m_iInAppCount;
	}

	/// <summary>An in-app purchase order: issued by InAppPurchaseReq, settled by InAppPurchaseResultReq.</summary>
	public class TradeOrder
	{
		public Hero m_hero;
		public int m_iShopIndex;
		public bool m_bDone;
	}

	public partial class Hero
	{
		public readonly HeroTrade m_trade = new HeroTrade();
	}

	public partial class World
	{
		/// <summary>Decides enchant results, random chest draws and decomposition; a test may put a seeded Random here.</summary>
		public Random m_tradeRandom = new Random();
		public readonly Dictionary<long, TradeOrder> m_tradeOrders = new Dictionary<long, TradeOrder>();
		long m_lTradeBuySeq;

		public long NextBuySeq()
		{
			return ++m_lTradeBuySeq;
		}
	}

	/// <summary>Table look-ups and item rules of the trade side.</summary>
	public static class TradeRules
	{
		public const byte TAB_WEAR = 0, TAB_EQUIP = 1, TAB_RECOVER = 2, TAB_GEM = 3, TAB_NORMAL = 4, TAB_QUEST = 5;
		public const byte TAB_WH_EQUIP = 6, TAB_WH_GEM = 7, TAB_WH_NORMAL = 8, TAB_PRODUCTION = 9, TAB_COUNT = 10;
		public const int ENCHANT_MAX = 10, BOOST_SLOT_MAX = 8, FRIEND_MAX = 25, FRIEND_WAIT_MAX = 20, MAIL_ITEMS = 2;
		public const int COST_INVEN = 393000000, COST_BOOST = 393000200, COST_ENCHANT = 393000300, COST_STONE_CODE = 393000306;
		public const int COST_REPAIR = 393000307, RATE_ENCHANT = 700000300, SHOP_SKILL_RESET = 390000406, CHANGE_JOB_LEVEL = 15;
		/// <summary>Mail charges as the client shows them, which it has in its code, in no table: the postage of UIMailWriter.onSendMail
		/// and the tax rate on attached gold of UIAttachGold.onChangeGold (tax = (int)(gold * rate)).</summary>
		public const int MAIL_POSTAGE = 30;
		public const float MAIL_TAX = 0.01f;
		public const string NO_EXPIRY = "2000-01-01 00:00:00";
		/// <summary>The premium code of a hero without membership (the client's PremiumInfo default, as Entry gives it).</summary>
		public const int PREMIUM_NONE = 392000100;
		static readonly byte[] s_aFirstSize = { 9, 20, 2, 20, 20, 20, 20, 20, 20, 5 };

		public static byte FirstSize(int tab)
		{
			return s_aFirstSize[tab];
		}

		public static CItemTableRow Item(int code)
		{
			return Tables.Row<CItemTableRow>(code);
		}

		public static CShopTableRow Shop(int code)
		{
			return Tables.Row<CShopTableRow>(code);
		}

		public static CPremiumTableRow Premium(int code)
		{
			return Tables.Row<CPremiumTableRow>(code);
		}

		public static CBoosterTableRow Booster(int code)
		{
			return Tables.Row<CBoosterTableRow>(code);
		}

		public static CPCSkillTableRow Skill(int code)
		{
			return Tables.Row<CPCSkillTableRow>(code);
		}

		/// <summary>The EtcCost value of a step (1..10); 0 when the row or the step is missing.</summary>
		public static int Cost(int code, int step)
		{
			CEtcCostTableRow row = Tables.Row<CEtcCostTableRow>(code);
			int cost;
			if (row == null || step < 1 || step > 10 || !row.getDataByKey(string.Format("CostStep{0:00}", step), out cost))
			{
				return 0;
			}
			return cost;
		}

		/// <summary>An int column of a row by its name (0 when missing).</summary>
		public static int Field(IRow row, string name)
		{
			int value;
			return row != null && row.getDataByKey(name, out value) ? value : 0;
		}

		/// <summary>The item type (300..399, ITEM_TYPE) in the code; -1 for other codes.</summary>
		public static int TypeOf(int code)
		{
			int type = code / 1000000;
			return type >= 300 && type < 400 ? type : -1;
		}

		public static bool IsEquip(int code)
		{
			int type = TypeOf(code);
			return type >= (int)ITEM_TYPE.ITEM_TYPE_WEAPON && type <= (int)ITEM_TYPE.ITEM_TYPE_NECKLACE;
		}

		/// <summary>The wear slot of an equipment code (INVEN_WEAR_POSITION), -1 for other items.</summary>
		public static int WearPos(int code)
		{
			switch ((ITEM_TYPE)TypeOf(code))
			{
				case ITEM_TYPE.ITEM_TYPE_WEAPON: return 0;
				case ITEM_TYPE.ITEM_TYPE_HELM: return 1;
				case ITEM_TYPE.ITEM_TYPE_TOP: return 2;
				case ITEM_TYPE.ITEM_TYPE_GLOVES: return 3;
				case ITEM_TYPE.ITEM_TYPE_BOTTOM: return 4;
				case ITEM_TYPE.ITEM_TYPE_SHOES: return 5;
				case ITEM_TYPE.ITEM_TYPE_RING: return 6;
				case ITEM_TYPE.ITEM_TYPE_EARRING: return 7;
				case ITEM_TYPE.ITEM_TYPE_NECKLACE: return 8;
			}
			return -1;
		}

		/// <summary>The bag tab an item goes to by its type: equipment, gems, quest items, the rest in the normal tab.</summary>
		public static byte BagTab(int code)
		{
			if (IsEquip(code))
			{
				return TAB_EQUIP;
			}
			switch ((ITEM_TYPE)TypeOf(code))
			{
				case ITEM_TYPE.ITEM_TYPE_GEM: return TAB_GEM;
				case ITEM_TYPE.ITEM_TYPE_QUEST: return TAB_QUEST;
			}
			return TAB_NORMAL;
		}

		/// <summary>The storage tab of a bag tab (quest items are not stored); 255 for none.</summary>
		public static byte StorageTab(byte bagTab)
		{
			switch (bagTab)
			{
				case TAB_EQUIP: return TAB_WH_EQUIP;
				case TAB_GEM: return TAB_WH_GEM;
				case TAB_NORMAL: return TAB_WH_NORMAL;
			}
			return 255;
		}

		public static int StackMax(CItemTableRow row)
		{
			return row != null && row.getStackEnable() ? Math.Max(1, Math.Min(255, row.getStackMax())) : 1;
		}

		/// <summary>Whether a job (CHARACTER_TYPE) may use an item of the given job, as the client's Item.pCanNotUse decides.</summary>
		public static bool JobFits(int heroType, int code, int itemJob)
		{
			int type = TypeOf(code);
			if (type == (int)ITEM_TYPE.ITEM_TYPE_WEAPON)
			{
				if (heroType == itemJob)
				{
					return true;
				}
				if (heroType / 10 != itemJob / 10)
				{
					return false;
				}
				return heroType % 10 > 1 && itemJob % 10 == 1;
			}
			if (type >= (int)ITEM_TYPE.ITEM_TYPE_HELM && type <= (int)ITEM_TYPE.ITEM_TYPE_SHOES)
			{
				return heroType / 10 == itemJob / 10;
			}
			return true;
		}

		/// <summary>Whether a skill of the given job belongs to the hero's job: its group's base job, or the job itself.</summary>
		public static bool SkillFits(int heroType, int skillJob)
		{
			return skillJob == heroType || (skillJob / 10 == heroType / 10 && skillJob % 10 == 1);
		}

		public static string TimeText(DateTime time)
		{
			return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}

		/// <summary>What a shop row costs: diamonds when it is a cash good, else gold.</summary>
		public static void Price(CShopTableRow row, int price, out int gold, out int dia)
		{
			gold = row.getCash() > 0 ? 0 : price;
			dia = row.getCash() > 0 ? price : 0;
		}

		public static CItem Copy(CItem item)
		{
			CItem copy = new CItem();
			copy.m_tab = item.m_tab;
			copy.m_slot = item.m_slot;
			copy.m_belong = item.m_belong;
			copy.m_serial = item.m_serial;
			copy.m_code = item.m_code;
			copy.m_count = item.m_count;
			copy.m_level = item.m_level;
			copy.m_durability = item.m_durability;
			copy.m_socketexist = item.m_socketexist;
			copy.m_socketcode = item.m_socketcode;
			copy.m_socketenchant = item.m_socketenchant;
			Array.Copy(item.m_socketBonusType, copy.m_socketBonusType, 3);
			Array.Copy(item.m_socketBonusCode, copy.m_socketBonusCode, 3);
			copy.m_remainTime = item.m_remainTime;
			Array.Copy(item.m_bonusType, copy.m_bonusType, 4);
			Array.Copy(item.m_bonusCode, copy.m_bonusCode, 4);
			copy.m_enchant = item.m_enchant;
			copy.m_luck = item.m_luck;
			return copy;
		}

		/// <summary>An empty slot as ItemMoveAck sends it (code and serial 0 clear the slot on the client).</summary>
		public static CItem Empty(byte tab, byte slot)
		{
			CItem item = new CItem();
			item.m_tab = tab;
			item.m_slot = slot;
			item.m_remainTime = NO_EXPIRY;
			return item;
		}
	}
}

namespace GameServer
{
	public partial class Server
	{
		/// <summary>Called after the worn items of a hero changed (LobbyTown may implement it to send the new stats).</summary>
		partial void OnTradeEquipChanged(HostID remote, Hero hero);

		partial void StartLobbyTrade()
		{
			LobbyC2S.Stub stub = m_lobbyStub;
			// 아이템, 인벤토리, 재화
			stub.ItemMoveReq = OnItemMoveReq;
			stub.ItemSellReq = OnItemSellReq;
			stub.ItemSortReq = OnItemSortReq;
			stub.ItemUseReq = OnItemUseReq;
			stub.ItemRepairCostReq = OnItemRepairCostReq;
			stub.ItemRepairReq = OnItemRepairReq;
			stub.InventorySlotBuyReq = OnInventorySlotBuyReq;
			stub.GameMoneyReq = (remote, ctx) => TradeWith(remote, hero => m_lobbyProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money));
			stub.DiamondNotifyReq = (remote, ctx) => TradeWith(remote, hero => m_lobbyProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, hero.m_info.m_diamond));
			// 인챈트
			stub.ItemEnchantCostReq = OnItemEnchantCostReq;
			stub.ItemEnchantReq = OnItemEnchantReq;
			stub.ItemEnchantCompleteReq = OnItemEnchantCompleteReq;
			stub.ItemEnchantRestoreCostReq = OnItemEnchantRestoreCostReq;
			stub.ItemEnchantRestoreReq = OnItemEnchantRestoreReq;
			// 제작, 합성, 레벨업, 분해
			stub.ItemProductionReq = OnItemProductionReq;
			stub.ProductionImmediatelyInfoReq = OnProductionImmediatelyInfoReq;
			stub.ProductionImmediatelyReq = OnProductionImmediatelyReq;
			stub.RareItemProductionReq = OnRareItemProductionReq;
			stub.ItemProductLevelUpReq = OnItemProductLevelUpReq;
			stub.DecompositionReq = OnDecompositionReq;
			// 보석
			stub.MakeSocketReq = OnMakeSocketReq;
			stub.TakeInGemReq = OnTakeInGemReq;
			stub.TakeOutGemReq = OnTakeOutGemReq;
			stub.DeleteGemReq = OnDeleteGemReq;
			// 상점, 아바타, 랜덤 상자, 충전, 인앱, 프리미엄, 부스터
			stub.ShopGoodsListReq = OnShopGoodsListReq;
			stub.ShopNpcGoodsListReq = OnShopNpcGoodsListReq;
			stub.ShopBuyItemReq = (remote, ctx, shopIndex) => TradeWith(remote, hero => TradeBuyItem(remote, hero, shopIndex, null));
			stub.ShopBuyItemRepurchaseReq = (remote, ctx, shopIndex, key) => TradeWith(remote, hero => TradeBuyItem(remote, hero, shopIndex, key));
			stub.ShopBuyAvatarReq = OnShopBuyAvatarReq;
			stub.ShopBuyPremiumReq = (remote, ctx, shopIndex) => TradeWith(remote, hero => TradeBuyPremium(remote, hero, shopIndex, null));
			stub.ShopBuyPremiumRepurchaseReq = (remote, ctx, shopIndex, key) => TradeWith(remote, hero => TradeBuyPremium(remote, hero, shopIndex, key));
			stub.AvatarMountReq = OnAvatarMountReq;
			stub.AvatarUnmountReq = OnAvatarUnmountReq;
			stub.RandomChestOpenReq = OnRandomChestOpenReq;
			stub.RandomChestExtractReq = OnRandomChestExtractReq;
			stub.RandomChestCloseReq = OnRandomChestCloseReq;
			stub.ChargeGoldReq = (remote, ctx, shopIndex) => TradeWith(remote, hero => TradeCharge(remote, hero, shopIndex, MENU_CATEGORY.CATEGORY_GOLD, null));
			stub.ChargeStaminaReq = (remote, ctx, shopIndex) => TradeWith(remote, hero => TradeCharge(remote, hero, shopIndex, MENU_CATEGORY.CATEGORY_STAMINA, null));
			stub.ChargeCoinReq = (remote, ctx, shopIndex) => TradeWith(remote, hero => TradeCharge(remote, hero, shopIndex, MENU_CATEGORY.CATEGORY_REVIVAL, null));
			stub.ChargePotionReq = (remote, ctx, shopIndex) => TradeWith(remote, hero => TradeCharge(remote, hero, shopIndex, MENU_CATEGORY.CATEGORY_POTION, null));
			stub.ChargePotionRepurchaseReq = (remote, ctx, shopIndex, key) => TradeWith(remote, hero => TradeCharge(remote, hero, shopIndex, MENU_CATEGORY.CATEGORY_POTION, key));
			// Diamonds are bought with real money only (InAppPurchaseReq); the lobby has no answer for this request but the error.
			stub.ChargeDiaReq = (remote, ctx, shopIndex) => TradeWith(remote, hero => TradeError(remote, ERROR_CODE.ERROR_SHOP_BUY_FAIL));
			stub.InAppPurchaseReq = OnInAppPurchaseReq;
			stub.InAppPurchaseResultReq = OnInAppPurchaseResultReq;
			stub.PremiumDaliyItemCountReq = OnPremiumDaliyItemCountReq;
			stub.PremiumDaliyItemRecvReq = OnPremiumDaliyItemRecvReq;
			stub.BoostSlotBuyReq = OnBoostSlotBuyReq;
			// 메일
			stub.MailOpenReq = OnMailOpenReq;
			stub.MailReadReq = OnMailReadReq;
			stub.MailDetachReq = (remote, ctx, uuid) => TradeWith(remote, hero => TradeDetach(remote, hero, uuid, 0, Guid.Empty));
			stub.MailDetachMoneyReq = (remote, ctx, uuid) => TradeWith(remote, hero => TradeDetach(remote, hero, uuid, 1, Guid.Empty));
			stub.MailDetachItemReq = (remote, ctx, uuid, attach) => TradeWith(remote, hero => TradeDetach(remote, hero, uuid, 2, attach));
			stub.MailDelReq = OnMailDelReq;
			stub.MailDelAllReq = OnMailDelAllReq;
			stub.MailSendReq = OnMailSendReq;
			// 친구
			stub.FriendAddReq = OnFriendAddReq;
			stub.FriendAddAck = OnFriendAddAck;
			stub.FriendDelReq = OnFriendDelReq;
			stub.FriendUserSearchInfoReq = OnFriendUserSearchInfoReq;
			stub.FriendRecommendCountReq = (remote, ctx) => TradeWith(remote, hero => m_lobbyProxy.FriendRecommendCountAck(remote, RmiContext.ReliableSend, hero.m_trade.m_iRecommendCount));
			// 스킬, 전직
			stub.SkillAcquireReq = OnSkillAcquireReq;
			stub.SkillLevelUpReq = OnSkillLevelUpReq;
			stub.SkillEquipReq = OnSkillEquipReq;
			stub.SkillUnEquipReq = OnSkillUnEquipReq;
			stub.SkillInitialize = OnSkillInitialize;
			stub.ChangeJobReq = OnChangeJobReq;

			// The keep-alive every 10 seconds also finishes the items whose making time is over.
			LobbyC2S.Stub.ClientAliveSyncDelegate alive = stub.ClientAliveSync;
			stub.ClientAliveSync = (remote, ctx, time) =>
			{
				Hero hero;
				if (m_lobbyHeroes.TryGetValue(remote, out hero))
				{
					TradeFinishProduction(remote, hero, DateTime.Now);
					TradeExpire(remote, hero, DateTime.Now);
				}
				alive(remote, ctx, time);
				return true;
			};
		}

		#region 공통

		/// <summary>Runs a request for the hero logged on at the host; a host without a hero is ignored.</summary>
		bool TradeWith(HostID remote, Action<Hero> action)
		{
			Hero hero;
			if (m_lobbyHeroes.TryGetValue(remote, out hero))
			{
				TradeInit(hero);
				action(hero);
			}
			return true;
		}

		void TradeError(HostID remote, ERROR_CODE code)
		{
			m_lobbyProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)code);
		}

		HostID TradeHostOf(Hero hero)
		{
			foreach (KeyValuePair<HostID, Hero> pair in m_lobbyHeroes)
			{
				if (pair.Value == hero)
				{
					return pair.Key;
				}
			}
			return HostID.HostID_None;
		}

		/// <summary>Takes gold and diamonds when the hero has them (and tells the client), else refuses with the error.</summary>
		bool TradePay(HostID remote, Hero hero, int gold, int dia)
		{
			if (gold > hero.m_info.m_money)
			{
				TradeError(remote, ERROR_CODE.ERROR_MONEY_NOT_ENOUGH);
				return false;
			}
			if (dia > hero.m_info.m_diamond)
			{
				TradeError(remote, ERROR_CODE.ERROR_DIA_NOT_ENOUGH);
				return false;
			}
			TradeAddMoney(remote, hero, -gold, -dia);
			return true;
		}

		void TradeAddMoney(HostID remote, Hero hero, int gold, int dia)
		{
			if (gold != 0)
			{
				hero.m_info.m_money += gold;
				m_lobbyProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
			}
			if (dia != 0)
			{
				hero.m_info.m_diamond += dia;
				m_lobbyProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, hero.m_info.m_diamond);
			}
		}

		/// <summary>First look at a hero: tab sizes, the creation avatar, the premium daily items' first day.</summary>
		void TradeInit(Hero hero)
		{
			HeroTrade trade = hero.m_trade;
			if (!trade.m_bInit)
			{
				trade.m_bInit = true;
				for (int tab = 0; tab < TradeRules.TAB_COUNT; ++tab)
				{
					trade.m_aTabSize[tab] = TradeRules.FirstSize(tab);
				}
				trade.m_iBaseAvatar = hero.m_info.m_avatar;
				trade.m_premiumDailyFrom = DateTime.Today;
			}
		}

		#endregion

		#region 로그온 상태

		partial void SendTradeState(HostID remote, Hero hero)
		{
			TradeInit(hero);
			TradeAutoSkills(hero);
			HeroTrade trade = hero.m_trade;
			DateTime now = DateTime.Now;

			CChunkInvenSlotCountInfo slots = new CChunkInvenSlotCountInfo();
			for (byte tab = 0; tab < TradeRules.TAB_COUNT; ++tab)
			{
				CInvenSlotCountInfo info = new CInvenSlotCountInfo();
				info.m_tab = tab;
				info.m_slotMaxCount = trade.m_aTabSize[tab];
				slots.m_invenSlotCountList.Add(info);
			}
			slots.m_listCount = (byte)slots.m_invenSlotCountList.Count;
			m_lobbyProxy.InventorySlotNotify(remote, RmiContext.ReliableSend, slots);
			// One notice per tab that holds items (a notice refills only the tabs it names).
			for (byte tab = 0; tab < TradeRules.TAB_COUNT; ++tab)
			{
				CChunkItem chunk = new CChunkItem();
				chunk.m_itemList = hero.m_items.FindAll(i => i.m_tab == tab);
				chunk.m_count = (byte)chunk.m_itemList.Count;
				if (chunk.m_count > 0)
				{
					m_lobbyProxy.InventoryItemInfoNotify(remote, RmiContext.ReliableSend, chunk);
				}
			}
			TradeFinishProduction(remote, hero, now);
			TradeSendSkills(remote, hero);
			TradeSendFriends(remote, hero);
			m_lobbyProxy.AvatarListNotify(remote, RmiContext.ReliableSend, new List<int>(trade.m_avatars));
			if (TradePremiumActive(hero))
			{
				m_lobbyProxy.PremiumNotify(remote, RmiContext.ReliableSend, hero.m_info.m_premiumCode);
			}
			TradeSendBoosts(remote, hero);
			CInAppPurchaseBonus bonus = new CInAppPurchaseBonus();
			bonus.m_diaType = 1;
			bonus.m_goldType = 1;
			bonus.m_isFirst = (byte)(trade.m_iInAppCount == 0 ? 1 : 0);
			bonus.m_firstBuyExtraPercent = m_world.m_firstBuyExtraPercent;
			m_lobbyProxy.InAppInfoNotify(remote, RmiContext.ReliableSend, bonus);
			// Nothing in the client asks for the main shop's goods: they come with the log-on, one list per category.
			foreach (MENU_CATEGORY category in new[] { MENU_CATEGORY.CATEGORY_RANDOM_CHEST, MENU_CATEGORY.CATEGORY_AVATAR, MENU_CATEGORY.CATEGORY_PREMIUM,
				MENU_CATEGORY.CATEGORY_COMMON, MENU_CATEGORY.CATEGORY_POTION, MENU_CATEGORY.CATEGORY_REVIVAL, MENU_CATEGORY.CATEGORY_STAMINA,
				MENU_CATEGORY.CATEGORY_GOLD, MENU_CATEGORY.CATEGORY_DIA })
			{
				List<CGoods> goods = TradeGoods(0, (int)category);
				if (goods.Count > 0)
				{
					m_lobbyProxy.ShopGoodsListAck(remote, RmiContext.ReliableSend, goods);
				}
			}
			TradeAttendance(remote, hero, now);
			TradeExpire(remote, hero, now);
			// Friends in the lobby see this hero's job and level as they are now.
			foreach (TradeFriend friend in trade.m_friends)
			{
				HostID host = TradeHostOf(friend.m_hero);
				if (friend.m_state == 2 && host != HostID.HostID_None)
				{
					m_lobbyProxy.FriendInfoUpdateNotify(host, RmiContext.ReliableSend, TradeFriendInfo(hero, 2, 0));
				}
			}
		}

		/// <summary>The first log-on of a day counts the days in a row (1..14, then again from 1) and gives that day's login bonus.</summary>
		void TradeAttendance(HostID remote, Hero hero, DateTime now)
		{
			HeroTrade trade = hero.m_trade;
			List<int> codes = Tables.Codes<CLoginBonusTableRow>();
			if (!m_world.m_bAttendance || trade.m_attendanceDate == now.Date || codes.Count < 14)
			{
				return;
			}
			trade.m_continueDay = (byte)(trade.m_attendanceDate == now.Date.AddDays(-1) && trade.m_continueDay < 14 ? trade.m_continueDay + 1 : 1);
			trade.m_attendanceDate = now.Date;
			CLoginBonusTableRow row = Tables.Row<CLoginBonusTableRow>(codes[trade.m_continueDay - 1]);
			if (row != null)
			{
				TradeGift(remote, hero, row.getGift1Type(), row.getGift1Item(), row.getGift1Count(), "Attendance");
				TradeGift(remote, hero, row.getGift2Type(), row.getGift2Item(), row.getGift2Count(), "Attendance");
			}
			m_lobbyProxy.AttendanceContinueDay(remote, RmiContext.ReliableSend, trade.m_continueDay);
		}

		/// <summary>A login bonus gift: 1 gold (the item field is the amount), 2 diamonds, 3 an item (by mail when the bag is full).</summary>
		void TradeGift(HostID remote, Hero hero, int type, int item, int count, string sender)
		{
			switch (type)
			{
				case 1:
					TradeAddMoney(remote, hero, item, 0);
					break;
				case 2:
					TradeAddMoney(remote, hero, 0, item);
					break;
				case 3:
					if (TradeRules.Item(item) != null && count > 0 && !TradeGiveAndTell(remote, hero, item, count))
					{
						SendTradeMail(hero, sender, sender, string.Empty, 0, 0, new List<CItem> { TradeNewItem(item, count, 255, 255) });
					}
					break;
			}
		}

		/// <summary>Premium, boosters and time-limited potions whose time is over end now, each with a repurchase offer.</summary>
		void TradeExpire(HostID remote, Hero hero, DateTime now)
		{
			HeroTrade trade = hero.m_trade;
			if (hero.m_info.m_premiumCode != 0 && hero.m_info.m_premiumCode != TradeRules.PREMIUM_NONE && TradePremiumEnd(hero) <= now)
			{
				CPremiumTableRow row = TradeRules.Premium(hero.m_info.m_premiumCode);
				hero.m_info.m_premiumCode = TradeRules.PREMIUM_NONE;
				hero.m_info.m_premiumRemainTime = string.Empty;
				m_lobbyProxy.PremiumNotify(remote, RmiContext.ReliableSend, TradeRules.PREMIUM_NONE);
				TradeOffer(remote, hero, EXPIRE_TYPE.EXPIRE_TYPE_PREMIUM, row != null ? row.getRepurchaseCode() : 0);
			}
			bool bBoost = false;
			for (int i = 0; i < TradeRules.BOOST_SLOT_MAX; ++i)
			{
				if (trade.m_aBoostCode[i] != 0 && trade.m_aBoostEnd[i] <= now)
				{
					CBoosterTableRow row = TradeRules.Booster(trade.m_aBoostCode[i]);
					trade.m_aBoostCode[i] = 0;
					bBoost = true;
					TradeOffer(remote, hero, EXPIRE_TYPE.EXPIRE_TYPE_BOOST, row != null ? row.getRepurchaseCode() : 0);
				}
			}
			if (bBoost)
			{
				TradeSendBoosts(remote, hero);
			}
			CItem potion = hero.FindItem(TradeRules.TAB_RECOVER, 0);
			DateTime end;
			if (potion != null && DateTime.TryParse(potion.m_remainTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out end)
				&& potion.m_remainTime != TradeRules.NO_EXPIRY && end <= now)
			{
				hero.m_items.Remove(potion);
				m_lobbyProxy.ItemRemoveNotify(remote, RmiContext.ReliableSend, potion.m_tab, potion.m_slot);
				TradeOffer(remote, hero, EXPIRE_TYPE.EXPIRE_TYPE_POTION, trade.m_iPotionShop);
			}
		}

		void TradeOffer(HostID remote, Hero hero, EXPIRE_TYPE type, int shopIndex)
		{
			if (TradeRules.Shop(shopIndex) == null)
			{
				return;
			}
			Guid key = Guid.NewGuid();
			hero.m_trade.m_expireKeys[key] = new KeyValuePair<byte, int>((byte)type, shopIndex);
			m_lobbyProxy.ExpireNotify(remote, RmiContext.ReliableSend, (byte)type, shopIndex, key);
		}

		/// <summary>A repurchase must name an offer made for that shop index (the buyer removes the key once bought).</summary>
		bool TradeHasOffer(HostID remote, Hero hero, Guid key, EXPIRE_TYPE type, int shopIndex)
		{
			KeyValuePair<byte, int> offer;
			if (!hero.m_trade.m_expireKeys.TryGetValue(key, out offer) || offer.Key != (byte)type || offer.Value != shopIndex)
			{
				TradeError(remote, ERROR_CODE.ERROR_EXPIRE_SECURITYKEY_FAIL);
				return false;
			}
			return true;
		}

		#endregion

		#region 인벤토리

		/// <summary>
		/// Puts count of the item code into the hero's bag (stacks first, then free slots of the tab its type goes to) and
		/// returns the item it ended in, or null when there is no room (then nothing changed). Sends nothing: the caller tells
		/// its client (ItemInsertNotify when the serial is new to it, else ItemUpdateNotify).
		/// </summary>
		public CItem GiveItem(Hero hero, int code, byte count)
		{
			TradeInit(hero);
			List<CItem> inserted = new List<CItem>();
			List<CItem> updated = new List<CItem>();
			if (!TradeAddItem(hero, code, count, -1, inserted, updated))
			{
				return null;
			}
			return inserted.Count > 0 ? inserted[inserted.Count - 1] : updated[updated.Count - 1];
		}

		/// <summary>A new item of the code: fixed bonuses of the table, bound when the table binds it on getting, full durability.</summary>
		CItem TradeNewItem(int code, int count, byte tab, byte slot)
		{
			CItemTableRow row = TradeRules.Item(code);
			CItem item = new CItem();
			item.m_tab = tab;
			item.m_slot = slot;
			item.m_serial = m_world.NextSerial();
			item.m_code = code;
			item.m_count = (byte)count;
			item.m_durability = 100;
			item.m_remainTime = TradeRules.NO_EXPIRY;
			if (row != null)
			{
				item.m_belong = (byte)(row.getGetBound() ? 1 : 0);
				item.m_level = (byte)Math.Max(0, Math.Min(255, row.getNeedLv()));
				item.m_bonusType[0] = (byte)row.getFixedMB_Type();
				item.m_bonusCode[0] = row.getFixedMB_Value();
				item.m_bonusType[1] = (byte)row.getFixedSB1_Type();
				item.m_bonusCode[1] = row.getFixedSB1_Value();
				item.m_bonusType[2] = (byte)row.getFixedSB2_Type();
				item.m_bonusCode[2] = row.getFixedSB2_Value();
			}
			return item;
		}

		List<byte> TradeFreeSlots(Hero hero, byte tab)
		{
			List<byte> free = new List<byte>();
			for (int slot = 0; slot < hero.m_trade.m_aTabSize[tab]; ++slot)
			{
				if (hero.FindItem(tab, (byte)slot) == null)
				{
					free.Add((byte)slot);
				}
			}
			return free;
		}

		/// <summary>
		/// Adds count of the code: to the recovery tab's slot when recoverSlot is 0 (potions) or 1 (revival coins) or when
		/// that slot already holds the code, else to the bag tab of its type. False, and no change, when it does not all fit.
		/// </summary>
		bool TradeAddItem(Hero hero, int code, int count, int recoverSlot, List<CItem> inserted, List<CItem> updated)
		{
			CItemTableRow row = TradeRules.Item(code);
			if (row == null || count <= 0)
			{
				return false;
			}
			int max = TradeRules.StackMax(row);
			for (byte slot = 0; slot < 2 && recoverSlot < 0; ++slot)
			{
				CItem held = hero.FindItem(TradeRules.TAB_RECOVER, slot);
				if (held != null && held.m_code == code)
				{
					recoverSlot = slot;
				}
			}
			byte tab = recoverSlot >= 0 ? TradeRules.TAB_RECOVER : TradeRules.BagTab(code);
			List<CItem> stacks = hero.m_items.FindAll(i => i.m_tab == tab && i.m_code == code && i.m_count < max && (recoverSlot < 0 || i.m_slot == recoverSlot));
			List<byte> free = recoverSlot >= 0 ? new List<byte>() : TradeFreeSlots(hero, tab);
			if (recoverSlot >= 0 && hero.FindItem(tab, (byte)recoverSlot) == null)
			{
				free.Add((byte)recoverSlot);
			}
			int room = free.Count * max;
			foreach (CItem stack in stacks)
			{
				room += max - stack.m_count;
			}
			if (room < count)
			{
				return false;
			}
			foreach (CItem stack in stacks)
			{
				int add = Math.Min(count, max - stack.m_count);
				if (add > 0)
				{
					stack.m_count = (byte)(stack.m_count + add);
					count -= add;
					updated.Add(stack);
				}
			}
			for (int i = 0; count > 0; ++i)
			{
				int add = Math.Min(count, max);
				CItem item = TradeNewItem(code, add, tab, free[i]);
				hero.m_items.Add(item);
				inserted.Add(item);
				count -= add;
			}
			return true;
		}

		void TradeTell(HostID remote, List<CItem> inserted, List<CItem> updated)
		{
			foreach (CItem item in updated)
			{
				m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
			}
			foreach (CItem item in inserted)
			{
				m_lobbyProxy.ItemInsertNotify(remote, RmiContext.ReliableSend, item);
			}
		}

		/// <summary>Adds the items and tells the client; false when they do not fit.</summary>
		bool TradeGiveAndTell(HostID remote, Hero hero, int code, int count, int recoverSlot = -1)
		{
			List<CItem> inserted = new List<CItem>();
			List<CItem> updated = new List<CItem>();
			if (!TradeAddItem(hero, code, count, recoverSlot, inserted, updated))
			{
				return false;
			}
			TradeTell(remote, inserted, updated);
			return true;
		}

		/// <summary>Whether all these items (code and count pairs) fit into the bag together.</summary>
		bool TradeFits(Hero hero, List<KeyValuePair<int, int>> items)
		{
			List<KeyValuePair<CItem, byte>> counts = hero.m_items.ConvertAll(i => new KeyValuePair<CItem, byte>(i, i.m_count));
			List<CItem> added = new List<CItem>();
			List<CItem> updated = new List<CItem>();
			bool fits = true;
			foreach (KeyValuePair<int, int> pair in items)
			{
				if (!TradeAddItem(hero, pair.Key, pair.Value, -1, added, updated))
				{
					fits = false;
					break;
				}
			}
			// A trial only: what it added goes again, the stacks get their counts back.
			foreach (CItem item in added)
			{
				hero.m_items.Remove(item);
			}
			foreach (KeyValuePair<CItem, byte> pair in counts)
			{
				pair.Key.m_count = pair.Value;
			}
			return fits;
		}

		/// <summary>How many of the code the hero holds in the bag tabs (not worn, not stored, not being made).</summary>
		int TradeCount(Hero hero, int code)
		{
			int count = 0;
			foreach (CItem item in hero.m_items)
			{
				if (item.m_code == code && item.m_tab >= TradeRules.TAB_EQUIP && item.m_tab <= TradeRules.TAB_QUEST)
				{
					count += item.m_count;
				}
			}
			return count;
		}

		/// <summary>Takes count of the code from the bag tabs and tells the client; false (no change) when there are not enough.</summary>
		bool TradeTakeItems(HostID remote, Hero hero, int code, int count)
		{
			if (count <= 0)
			{
				return true;
			}
			if (TradeCount(hero, code) < count)
			{
				return false;
			}
			foreach (CItem item in hero.m_items.FindAll(i => i.m_code == code && i.m_tab >= TradeRules.TAB_EQUIP && i.m_tab <= TradeRules.TAB_QUEST))
			{
				int take = Math.Min(count, item.m_count);
				TradeUse(remote, hero, item, take);
				count -= take;
				if (count == 0)
				{
					break;
				}
			}
			return true;
		}

		/// <summary>Uses up n of an item: the stack shrinks or the item goes.</summary>
		void TradeUse(HostID remote, Hero hero, CItem item, int n)
		{
			if (item.m_count > n)
			{
				item.m_count = (byte)(item.m_count - n);
				m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
			}
			else
			{
				hero.m_items.Remove(item);
				m_lobbyProxy.ItemRemoveNotify(remote, RmiContext.ReliableSend, item.m_tab, item.m_slot);
			}
		}

		/// <summary>Whether the item may lie at the tab and slot: its bag tab, that tab's storage, or worn at its own wear slot.</summary>
		bool TradeMayHold(Hero hero, byte tab, byte slot, CItem item, out ERROR_CODE error)
		{
			error = ERROR_CODE.ERROR_ITEM_MOVE_DESTINATION_ERROR;
			CItemTableRow row = TradeRules.Item(item.m_code);
			if (row == null)
			{
				error = ERROR_CODE.ERROR_ITEM_CODE_ERROR;
				return false;
			}
			if (tab == TradeRules.TAB_WEAR)
			{
				if (TradeRules.WearPos(item.m_code) != slot)
				{
					error = ERROR_CODE.ERROR_ITEM_CANNOT_WEAR;
					return false;
				}
				if (!TradeRules.JobFits(hero.m_info.m_type, item.m_code, row.getJob()))
				{
					error = ERROR_CODE.ERROR_ITEM_JOB_WRONG;
					return false;
				}
				if (hero.m_info.m_level < row.getNeedLv())
				{
					error = ERROR_CODE.ERROR_ITEM_LEVEL_HIGH;
					return false;
				}
				return true;
			}
			byte bag = TradeRules.BagTab(item.m_code);
			return tab == bag || tab == TradeRules.StorageTab(bag);
		}

		bool OnItemMoveReq(HostID remote, RmiContext ctx, byte srcTab, byte srcSlot, byte desTab, byte desSlot)
		{
			return TradeWith(remote, hero =>
			{
				HeroTrade trade = hero.m_trade;
				if (srcTab >= TradeRules.TAB_COUNT || desTab >= TradeRules.TAB_COUNT || srcSlot >= trade.m_aTabSize[srcTab] || desSlot >= trade.m_aTabSize[desTab])
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_INVAILD_TAB_SLOT_INFO);
					return;
				}
				CItem src = hero.FindItem(srcTab, srcSlot);
				CItem des = hero.FindItem(desTab, desSlot);
				ERROR_CODE error;
				if (src == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
					return;
				}
				if (src == des)
				{
					return;
				}
				if (srcTab == TradeRules.TAB_RECOVER || desTab == TradeRules.TAB_RECOVER || srcTab == TradeRules.TAB_PRODUCTION || desTab == TradeRules.TAB_PRODUCTION)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_MOVE_DESTINATION_ERROR);
					return;
				}
				if (!TradeMayHold(hero, desTab, desSlot, src, out error) || (des != null && !TradeMayHold(hero, srcTab, srcSlot, des, out error)))
				{
					TradeError(remote, error);
					return;
				}
				int max = TradeRules.StackMax(TradeRules.Item(src.m_code));
				if (des != null && des.m_code == src.m_code && max > 1)
				{
					// The same stackable item: as many as fit join the stack at the destination.
					int add = Math.Min(src.m_count, max - des.m_count);
					des.m_count = (byte)(des.m_count + add);
					src.m_count = (byte)(src.m_count - add);
					if (src.m_count == 0)
					{
						hero.m_items.Remove(src);
					}
					m_lobbyProxy.ItemMoveAck(remote, RmiContext.ReliableSend, src.m_count > 0 ? src : TradeRules.Empty(srcTab, srcSlot), des);
					return;
				}
				src.m_tab = desTab;
				src.m_slot = desSlot;
				if (des != null)
				{
					des.m_tab = srcTab;
					des.m_slot = srcSlot;
				}
				if (desTab == TradeRules.TAB_WEAR && TradeRules.Item(src.m_code).getEquipBound())
				{
					src.m_belong = 1;
				}
				m_lobbyProxy.ItemMoveAck(remote, RmiContext.ReliableSend, des ?? TradeRules.Empty(srcTab, srcSlot), src);
				if (srcTab == TradeRules.TAB_WEAR || desTab == TradeRules.TAB_WEAR)
				{
					CItem weapon = hero.FindItem(TradeRules.TAB_WEAR, 0);
					if (weapon != null && weapon.m_code != hero.m_info.m_weapon)
					{
						hero.m_info.m_weapon = weapon.m_code;
						m_lobbyProxy.ChangeWeaponNotify(remote, RmiContext.ReliableSend, weapon.m_code);
					}
					OnTradeEquipChanged(remote, hero);
				}
			});
		}

		bool OnItemSellReq(HostID remote, RmiContext ctx, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = hero.FindItem(tab, slot);
				if (item == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
					return;
				}
				CItemTableRow row = TradeRules.Item(item.m_code);
				if (row == null || tab == TradeRules.TAB_WEAR || tab == TradeRules.TAB_PRODUCTION || tab >= TradeRules.TAB_WH_EQUIP)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_INVAILD_TAB_SLOT_INFO);
					return;
				}
				hero.m_items.Remove(item);
				m_lobbyProxy.ItemRemoveNotify(remote, RmiContext.ReliableSend, tab, slot);
				TradeAddMoney(remote, hero, row.getSellPrice() * item.m_count, 0);
			});
		}

		/// <summary>Orders a bag or storage tab by code (then enchant), joins stacks of the same code and closes the gaps.</summary>
		bool OnItemSortReq(HostID remote, RmiContext ctx, byte tab)
		{
			return TradeWith(remote, hero =>
			{
				if (tab == TradeRules.TAB_WEAR || tab == TradeRules.TAB_RECOVER || tab >= TradeRules.TAB_PRODUCTION)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_INVAILD_TAB_SLOT_INFO);
					return;
				}
				List<CItem> items = hero.m_items.FindAll(i => i.m_tab == tab);
				items.Sort((a, b) => a.m_slot.CompareTo(b.m_slot));
				List<string> before = items.ConvertAll(i => i.m_slot + ":" + i.m_serial + ":" + i.m_count);
				items.Sort((a, b) => a.m_code != b.m_code ? a.m_code.CompareTo(b.m_code) : a.m_enchant != b.m_enchant ? b.m_enchant.CompareTo(a.m_enchant) : a.m_serial.CompareTo(b.m_serial));
				List<CItem> sorted = new List<CItem>();
				foreach (CItem item in items)
				{
					CItem last = sorted.Count > 0 ? sorted[sorted.Count - 1] : null;
					int max = TradeRules.StackMax(TradeRules.Item(item.m_code));
					if (last != null && last.m_code == item.m_code && max > 1 && last.m_count < max)
					{
						int add = Math.Min(item.m_count, max - last.m_count);
						last.m_count = (byte)(last.m_count + add);
						item.m_count = (byte)(item.m_count - add);
					}
					if (item.m_count == 0)
					{
						hero.m_items.Remove(item);
						continue;
					}
					item.m_slot = (byte)sorted.Count;
					sorted.Add(item);
				}
				if (sorted.ConvertAll(i => i.m_slot + ":" + i.m_serial + ":" + i.m_count).SequenceEqual(before))
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_SORT_NONCHANGE);
					return;
				}
				CChunkItem chunk = new CChunkItem();
				chunk.m_itemList = sorted;
				chunk.m_count = (byte)sorted.Count;
				m_lobbyProxy.InventoryItemInfoNotify(remote, RmiContext.ReliableSend, chunk);
			});
		}

		/// <summary>In town only boosters are used: the booster goes into a free booster slot for its duration (minutes).</summary>
		bool OnItemUseReq(HostID remote, RmiContext ctx, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = hero.FindItem(tab, slot);
				if (item == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
					return;
				}
				CItemTableRow row = TradeRules.Item(item.m_code);
				CBoosterTableRow boost = row != null ? TradeRules.Booster(row.getBooster()) : null;
				if (boost == null || tab == TradeRules.TAB_PRODUCTION || tab >= TradeRules.TAB_WH_EQUIP)
				{
					TradeError(remote, ERROR_CODE.ERROR_CANNOT_EXCUTE);
					return;
				}
				HeroTrade trade = hero.m_trade;
				int free = -1;
				for (int i = 0; i < trade.m_iBoostSlots; ++i)
				{
					CBoosterTableRow used = TradeRules.Booster(trade.m_aBoostCode[i]);
					if (trade.m_aBoostCode[i] != 0 && used != null && (used.getType() == boost.getType() || used.getSubType() == boost.getSubType()))
					{
						TradeError(remote, ERROR_CODE.ERROR_BOOSTER_ALREADY_EXIST);
						return;
					}
					if (trade.m_aBoostCode[i] == 0 && free < 0)
					{
						free = i;
					}
				}
				if (free < 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_CANNOT_EXCUTE);
					return;
				}
				TradeUse(remote, hero, item, 1);
				trade.m_aBoostCode[free] = row.getBooster();
				trade.m_aBoostEnd[free] = DateTime.Now.AddMinutes(boost.getDuration());
				m_lobbyProxy.BoostUseAck(remote, RmiContext.ReliableSend, TradeBoostInfo(hero, free));
			});
		}

		/// <summary>Equipment the hero holds (worn, bag, storage) below full durability.</summary>
		List<CItem> TradeDamaged(Hero hero)
		{
			return hero.m_items.FindAll(i => TradeRules.IsEquip(i.m_code) && i.m_durability < 100 && i.m_tab != TradeRules.TAB_PRODUCTION);
		}

		int TradeRepairCost(Hero hero)
		{
			int cost = 0;
			foreach (CItem item in TradeDamaged(hero))
			{
				CItemTableRow row = TradeRules.Item(item.m_code);
				cost += (100 - item.m_durability) * TradeRules.Cost(TradeRules.COST_REPAIR, row != null ? row.getGrade() : 1);
			}
			return cost;
		}

		bool OnItemRepairCostReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				if (TradeDamaged(hero).Count == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_REPAIR_NONE);
					return;
				}
				m_lobbyProxy.ItemRepairCostAck(remote, RmiContext.ReliableSend, TradeRepairCost(hero));
			});
		}

		bool OnItemRepairReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				List<CItem> damaged = TradeDamaged(hero);
				if (damaged.Count == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_REPAIR_NONE);
					return;
				}
				if (!TradePay(remote, hero, TradeRepairCost(hero), 0))
				{
					return;
				}
				foreach (CItem item in damaged)
				{
					item.m_durability = 100;
				}
				m_lobbyProxy.ItemRepairAck(remote, RmiContext.ReliableSend, damaged);
				OnTradeEquipChanged(remote, hero);
			});
		}

		/// <summary>Five more slots for a bag or storage tab, for the diamonds the cost table names for its step (slots / 5).</summary>
		bool OnInventorySlotBuyReq(HostID remote, RmiContext ctx, byte tab)
		{
			return TradeWith(remote, hero =>
			{
				if (tab == TradeRules.TAB_WEAR || tab == TradeRules.TAB_RECOVER || tab >= TradeRules.TAB_PRODUCTION)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_INVAILD_TAB_SLOT_INFO);
					return;
				}
				int size = hero.m_trade.m_aTabSize[tab];
				int cost = TradeRules.Cost(TradeRules.COST_INVEN + tab, size / 5);
				if (cost <= 0 || size + 5 > 255)
				{
					TradeError(remote, ERROR_CODE.ERROR_ALREADY_MAX);
					return;
				}
				if (!TradePay(remote, hero, 0, cost))
				{
					return;
				}
				hero.m_trade.m_aTabSize[tab] = (byte)(size + 5);
				m_lobbyProxy.InventorySlotBuyAck(remote, RmiContext.ReliableSend, tab, hero.m_trade.m_aTabSize[tab]);
			});
		}

		#endregion

		#region 인챈트

		/// <summary>The equipment to enchant, or null after refusing (missing, not equipment, already at the top level).</summary>
		CItem TradeEnchantable(HostID remote, Hero hero, byte tab, byte slot)
		{
			CItem item = hero.FindItem(tab, slot);
			if (item == null)
			{
				TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
				return null;
			}
			if (!TradeRules.IsEquip(item.m_code) || item.m_enchant >= TradeRules.ENCHANT_MAX || tab == TradeRules.TAB_PRODUCTION)
			{
				TradeError(remote, ERROR_CODE.ERROR_ITEM_CANNOT_ENCHANT);
				return null;
			}
			return item;
		}

		/// <summary>The enchant stone of an item: the weapon stone or the armour/accessory stone the cost table names.</summary>
		static int TradeStone(CItem item)
		{
			return TradeRules.Cost(TradeRules.COST_STONE_CODE, TradeRules.WearPos(item.m_code) == 0 ? 1 : 2);
		}

		bool OnItemEnchantCostReq(HostID remote, RmiContext ctx, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeEnchantable(remote, hero, tab, slot);
				if (item == null)
				{
					return;
				}
				// Asking for the next enchant accepts the last one's result.
				hero.m_trade.m_enchantItem = null;
				int step = item.m_enchant + 1;
				int stone = TradeStone(item);
				m_lobbyProxy.ItemEnchantCostAck(remote, RmiContext.ReliableSend, stone, TradeCount(hero, stone), TradeRules.Cost(TradeRules.COST_ENCHANT, step),
					TradeRules.Cost(TradeRules.COST_ENCHANT + 1, step), TradeRules.Cost(TradeRules.COST_ENCHANT + 2, step),
					TradeRules.Cost(TradeRules.COST_ENCHANT + 3, step), TradeRules.Cost(TradeRules.COST_ENCHANT + 4, step));
			});
		}

		/// <summary>
		/// One enchant try with the option's success chance (percent) for the next level, plus one percent per luck point:
		/// success raises the level and clears the luck; failure adds a luck point and, without insurance, lowers the level.
		/// Option 0 costs diamonds, 1 and 2 gold, insurance gold; the stones are always used.
		/// </summary>
		bool OnItemEnchantReq(HostID remote, RmiContext ctx, byte tab, byte slot, int insurance, int probability)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeEnchantable(remote, hero, tab, slot);
				if (item == null)
				{
					return;
				}
				int step = item.m_enchant + 1;
				int rateCode = TradeRules.RATE_ENCHANT + probability;
				float rate;
				CEnchantRateTableRow rates = Tables.Row<CEnchantRateTableRow>(rateCode) ?? Tables.Row<CEnchantRateTableRow>(TradeRules.RATE_ENCHANT);
				if (probability < 0 || probability > 2 || rates == null || !rates.getDataByKey(string.Format("Plus{0}Success", step), out rate))
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_CANNOT_ENCHANT);
					return;
				}
				int stone = TradeStone(item);
				int stones = TradeRules.Cost(TradeRules.COST_ENCHANT, step);
				int gold = (insurance == 1 ? TradeRules.Cost(TradeRules.COST_ENCHANT + 1, step) : 0) + (probability > 0 ? TradeRules.Cost(TradeRules.COST_ENCHANT + 2 + probability, step) : 0);
				int dia = probability == 0 ? TradeRules.Cost(TradeRules.COST_ENCHANT + 2, step) : 0;
				if (TradeCount(hero, stone) < stones)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_COUNT_NOT_ENOUGH);
					return;
				}
				if (!TradePay(remote, hero, gold, dia))
				{
					return;
				}
				TradeTakeItems(remote, hero, stone, stones);
				hero.m_trade.m_enchantItem = item;
				hero.m_trade.m_enchantBefore = item.m_enchant;
				bool success = m_world.m_tradeRandom.NextDouble() * 100.0 < rate + item.m_luck;
				if (success)
				{
					item.m_enchant = (byte)step;
					item.m_luck = 0;
				}
				else
				{
					item.m_luck = (byte)Math.Min(255, item.m_luck + 1);
					if (insurance != 1 && item.m_enchant > 0)
					{
						item.m_enchant = (byte)(item.m_enchant - 1);
					}
				}
				m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
				m_lobbyProxy.ItemEnchantAck(remote, RmiContext.ReliableSend, (byte)(success ? 1 : 0));
				if (item.m_tab == TradeRules.TAB_WEAR)
				{
					OnTradeEquipChanged(remote, hero);
				}
			});
		}

		bool OnItemEnchantCompleteReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				hero.m_trade.m_enchantItem = null;
				m_lobbyProxy.ItemEnchantCompleteAck(remote, RmiContext.ReliableSend);
			});
		}

		/// <summary>The item the last enchant lowered (still held), or null after refusing.</summary>
		CItem TradeRestorable(HostID remote, Hero hero)
		{
			CItem item = hero.m_trade.m_enchantItem;
			if (item == null || !hero.m_items.Contains(item) || item.m_enchant >= hero.m_trade.m_enchantBefore)
			{
				TradeError(remote, ERROR_CODE.ERROR_CANNOT_EXCUTE);
				return null;
			}
			return item;
		}

		bool OnItemEnchantRestoreCostReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				if (TradeRestorable(remote, hero) != null)
				{
					m_lobbyProxy.ItemEnchantRestoreCostAck(remote, RmiContext.ReliableSend, TradeRules.Cost(TradeRules.COST_ENCHANT + 5, hero.m_trade.m_enchantBefore));
				}
			});
		}

		bool OnItemEnchantRestoreReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeRestorable(remote, hero);
				if (item == null || !TradePay(remote, hero, 0, TradeRules.Cost(TradeRules.COST_ENCHANT + 5, hero.m_trade.m_enchantBefore)))
				{
					return;
				}
				item.m_enchant = hero.m_trade.m_enchantBefore;
				hero.m_trade.m_enchantItem = null;
				m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
				m_lobbyProxy.ItemEnchantRestoreAck(remote, RmiContext.ReliableSend);
			});
		}

		#endregion

		#region 제작, 합성, 레벨업, 분해

		/// <summary>When an item started now is made: the table's minutes less the premium's crafting percent, in whole minutes.</summary>
		DateTime TradeMadeAt(Hero hero, CItemTableRow row, DateTime now)
		{
			CPremiumTableRow premium = TradePremiumActive(hero) ? TradeRules.Premium(hero.m_info.m_premiumCode) : null;
			double seconds = row.getCraftTime() * 60.0 * (1.0 - (premium != null ? premium.getCrafting() : 0) * 0.01);
			return now.AddMinutes(Math.Ceiling(Math.Max(0.0, seconds) / 60.0));
		}

		/// <summary>Starts making an item: it waits in the production tab until its time is over.</summary>
		void TradeStartMaking(HostID remote, Hero hero, int code, byte slot)
		{
			CItem item = TradeNewItem(code, 1, TradeRules.TAB_PRODUCTION, slot);
			DateTime end = TradeMadeAt(hero, TradeRules.Item(code), DateTime.Now);
			item.m_remainTime = TradeRules.TimeText(end);
			hero.m_items.Add(item);
			hero.m_trade.m_production[item.m_serial] = end;
			m_lobbyProxy.ItemInsertNotify(remote, RmiContext.ReliableSend, item);
		}

		/// <summary>A free production slot, or -1 after refusing.</summary>
		int TradeProductionSlot(HostID remote, Hero hero)
		{
			List<byte> free = TradeFreeSlots(hero, TradeRules.TAB_PRODUCTION);
			if (free.Count == 0)
			{
				TradeError(remote, ERROR_CODE.ERROR_FULL_STROAGE);
				return -1;
			}
			return free[0];
		}

		/// <summary>Items whose making time is over move to the bag (when it has room) and the client hears they are done.</summary>
		void TradeFinishProduction(HostID remote, Hero hero, DateTime now)
		{
			foreach (KeyValuePair<long, DateTime> pair in new List<KeyValuePair<long, DateTime>>(hero.m_trade.m_production))
			{
				CItem item = hero.m_items.Find(i => i.m_serial == pair.Key && i.m_tab == TradeRules.TAB_PRODUCTION);
				if (item == null)
				{
					hero.m_trade.m_production.Remove(pair.Key);
					continue;
				}
				byte tab = TradeRules.BagTab(item.m_code);
				List<byte> free = TradeFreeSlots(hero, tab);
				if (pair.Value > now || free.Count == 0)
				{
					continue;
				}
				hero.m_trade.m_production.Remove(pair.Key);
				m_lobbyProxy.ItemRemoveNotify(remote, RmiContext.ReliableSend, item.m_tab, item.m_slot);
				item.m_tab = tab;
				item.m_slot = free[0];
				item.m_remainTime = TradeRules.NO_EXPIRY;
				m_lobbyProxy.ItemInsertNotify(remote, RmiContext.ReliableSend, item);
				m_lobbyProxy.ItemProductionCompleteAck(remote, RmiContext.ReliableSend, item);
			}
		}

		/// <summary>Makes the item the recipe (an item code with a craft NPC) names, from its materials and gold.</summary>
		bool OnItemProductionReq(HostID remote, RmiContext ctx, int recipeCode)
		{
			return TradeWith(remote, hero =>
			{
				CItemTableRow row = TradeRules.Item(recipeCode);
				if (row == null || row.getCraftNPC() == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_PRODUCTION_RECIPECODE);
					return;
				}
				if (!TradeRules.JobFits(hero.m_info.m_type, recipeCode, row.getJob()))
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_JOB_WRONG);
					return;
				}
				if (TradeCount(hero, row.getCraftMaterial1()) < row.getCraftMaterial1Amount() || TradeCount(hero, row.getCraftMaterial2()) < row.getCraftMaterial2Amount())
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_COUNT_NOT_ENOUGH);
					return;
				}
				int slot = TradeProductionSlot(remote, hero);
				if (slot < 0 || !TradePay(remote, hero, row.getCraftCost(), 0))
				{
					return;
				}
				TradeTakeItems(remote, hero, row.getCraftMaterial1(), row.getCraftMaterial1Amount());
				TradeTakeItems(remote, hero, row.getCraftMaterial2(), row.getCraftMaterial2Amount());
				TradeStartMaking(remote, hero, recipeCode, (byte)slot);
				m_lobbyProxy.ItemProductionAck(remote, RmiContext.ReliableSend);
			});
		}

		/// <summary>The item being made at the production slot, or null after refusing.</summary>
		CItem TradeMaking(HostID remote, Hero hero, byte slot)
		{
			CItem item = hero.FindItem(TradeRules.TAB_PRODUCTION, slot);
			if (item == null || !hero.m_trade.m_production.ContainsKey(item.m_serial))
			{
				TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
				return null;
			}
			return item;
		}

		bool OnProductionImmediatelyInfoReq(HostID remote, RmiContext ctx, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeMaking(remote, hero, slot);
				if (item != null)
				{
					m_lobbyProxy.ProductionImmediatelyInfoAck(remote, RmiContext.ReliableSend, TradeRules.Item(item.m_code).getCraftnowCost());
				}
			});
		}

		/// <summary>Finishes an item being made now, for the diamonds of the item's "craft now" cost.</summary>
		bool OnProductionImmediatelyReq(HostID remote, RmiContext ctx, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeMaking(remote, hero, slot);
				if (item == null)
				{
					return;
				}
				if (TradeFreeSlots(hero, TradeRules.BagTab(item.m_code)).Count == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_FULL_STROAGE);
					return;
				}
				if (!TradePay(remote, hero, 0, TradeRules.Item(item.m_code).getCraftnowCost()))
				{
					return;
				}
				hero.m_trade.m_production[item.m_serial] = DateTime.Now;
				TradeFinishProduction(remote, hero, DateTime.Now);
			});
		}

		/// <summary>
		/// Synthesis: two fully enchanted pieces of the same part give a piece of that part one grade higher (the same grade
		/// when the table has none higher) that the hero's job can use, made like a crafted item; the gold is half their craft costs.
		/// </summary>
		bool OnRareItemProductionReq(HostID remote, RmiContext ctx, CTabSlot src1, CTabSlot src2)
		{
			return TradeWith(remote, hero =>
			{
				CItem item1 = hero.FindItem(src1.m_tab, src1.m_slot);
				CItem item2 = hero.FindItem(src2.m_tab, src2.m_slot);
				if (item1 == null || item2 == null || item1 == item2 || item1.m_tab == TradeRules.TAB_WEAR || item2.m_tab == TradeRules.TAB_WEAR)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
					return;
				}
				CItemTableRow row1 = TradeRules.Item(item1.m_code);
				CItemTableRow row2 = TradeRules.Item(item2.m_code);
				int type = TradeRules.TypeOf(item1.m_code);
				if (row1 == null || row2 == null || !TradeRules.IsEquip(item1.m_code) || type != TradeRules.TypeOf(item2.m_code))
				{
					TradeError(remote, ERROR_CODE.ERROR_NOT_SAME_PARTS);
					return;
				}
				if (item1.m_enchant < TradeRules.ENCHANT_MAX || item2.m_enchant < TradeRules.ENCHANT_MAX)
				{
					TradeError(remote, ERROR_CODE.ERROR_NOT_FULL_ENCHANT);
					return;
				}
				int grade = Math.Max(row1.getGrade(), row2.getGrade());
				List<int> higher = new List<int>();
				List<int> same = new List<int>();
				foreach (int code in Tables.Codes<CItemTableRow>())
				{
					CItemTableRow row = TradeRules.Item(code);
					if (row != null && TradeRules.TypeOf(code) == type && TradeRules.JobFits(hero.m_info.m_type, code, row.getJob()))
					{
						(row.getGrade() == grade + 1 ? higher : row.getGrade() == grade ? same : new List<int>()).Add(code);
					}
				}
				List<int> choice = higher.Count > 0 ? higher : same;
				if (choice.Count == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_PRODUCTION_RECIPECODE);
					return;
				}
				int slot = TradeProductionSlot(remote, hero);
				if (slot < 0 || !TradePay(remote, hero, (row1.getCraftCost() + row2.getCraftCost()) / 2, 0))
				{
					return;
				}
				TradeUse(remote, hero, item1, item1.m_count);
				TradeUse(remote, hero, item2, item2.m_count);
				TradeStartMaking(remote, hero, choice[m_world.m_tradeRandom.Next(choice.Count)], (byte)slot);
				m_lobbyProxy.RareItemProductionAck(remote, RmiContext.ReliableSend);
			});
		}

		/// <summary>Raises an item to the table's next level item, for its level-up materials and gold.</summary>
		bool OnItemProductLevelUpReq(HostID remote, RmiContext ctx, CTabSlot levelUpItem)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = hero.FindItem(levelUpItem.m_tab, levelUpItem.m_slot);
				CItemTableRow row = item != null ? TradeRules.Item(item.m_code) : null;
				if (row == null || item.m_tab == TradeRules.TAB_PRODUCTION)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
					return;
				}
				CItemTableRow next = TradeRules.Item(row.getLevelupNext());
				if (next == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_CODE_ERROR);
					return;
				}
				if (TradeCount(hero, row.getLvupMaterial1()) < row.getLvupMaterial1Amount() || TradeCount(hero, row.getLvupMaterial2()) < row.getLvupMaterial2Amount())
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_COUNT_NOT_ENOUGH);
					return;
				}
				if (!TradePay(remote, hero, row.getLvupCost(), 0))
				{
					return;
				}
				TradeTakeItems(remote, hero, row.getLvupMaterial1(), row.getLvupMaterial1Amount());
				TradeTakeItems(remote, hero, row.getLvupMaterial2(), row.getLvupMaterial2Amount());
				CItem made = TradeNewItem(row.getLevelupNext(), item.m_count, item.m_tab, item.m_slot);
				item.m_code = made.m_code;
				item.m_level = made.m_level;
				Array.Copy(made.m_bonusType, item.m_bonusType, 4);
				Array.Copy(made.m_bonusCode, item.m_bonusCode, 4);
				m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
				m_lobbyProxy.ItemProductLevelUpAck(remote, RmiContext.ReliableSend, item);
				if (item.m_tab == TradeRules.TAB_WEAR)
				{
					if (item.m_slot == 0)
					{
						hero.m_info.m_weapon = item.m_code;
						m_lobbyProxy.ChangeWeaponNotify(remote, RmiContext.ReliableSend, item.m_code);
					}
					OnTradeEquipChanged(remote, hero);
				}
			});
		}

		/// <summary>
		/// Breaks equipment (not worn) into materials: each of the four material grades of the item comes with the chance
		/// (percent) the decomposition type gives it, the best two at most (the likeliest one when none came). Normal costs
		/// gold, middle and high diamonds.
		/// </summary>
		bool OnDecompositionReq(HostID remote, RmiContext ctx, byte type, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = hero.FindItem(tab, slot);
				CItemTableRow row = item != null ? TradeRules.Item(item.m_code) : null;
				if (row == null || !TradeRules.IsEquip(item.m_code) || tab == TradeRules.TAB_WEAR || tab == TradeRules.TAB_PRODUCTION || type < 1 || type > 3)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_INVAILD_TAB_SLOT_INFO);
					return;
				}
				List<KeyValuePair<int, int>> got = new List<KeyValuePair<int, int>>();
				int likeliest = 0;
				int best = -1;
				for (int grade = 4; grade >= 1; --grade)
				{
					int material, amount, chance;
					row.getDataByKey(string.Format("Breakup1Grade{0}Material", grade), out material);
					row.getDataByKey(string.Format("Breakup1Grade{0}Amount", grade), out amount);
					row.getDataByKey(string.Format("Breakup{0}Grade{1}Get", type, grade), out chance);
					if (TradeRules.Item(material) == null || amount <= 0)
					{
						continue;
					}
					if (chance > best)
					{
						best = chance;
						likeliest = grade;
					}
					if (got.Count < 2 && m_world.m_tradeRandom.Next(100) < chance)
					{
						got.Add(new KeyValuePair<int, int>(material, amount));
					}
				}
				if (got.Count == 0 && likeliest > 0)
				{
					int material, amount;
					row.getDataByKey(string.Format("Breakup1Grade{0}Material", likeliest), out material);
					row.getDataByKey(string.Format("Breakup1Grade{0}Amount", likeliest), out amount);
					got.Add(new KeyValuePair<int, int>(material, amount));
				}
				if (got.Count == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_CANNOT_EXCUTE);
					return;
				}
				int cost = type == 1 ? row.getBreakup1Cost() : type == 2 ? row.getBreakup2Cost() : row.getBreakup3Cost();
				hero.m_items.Remove(item);
				bool fits = TradeFits(hero, got);
				hero.m_items.Add(item);
				if (!fits)
				{
					TradeError(remote, ERROR_CODE.ERROR_FULL_STROAGE);
					return;
				}
				if (!TradePay(remote, hero, type == 1 ? cost : 0, type == 1 ? 0 : cost))
				{
					return;
				}
				TradeUse(remote, hero, item, item.m_count);
				CChunkCompleteInfo info = new CChunkCompleteInfo();
				foreach (KeyValuePair<int, int> pair in got)
				{
					TradeGiveAndTell(remote, hero, pair.Key, pair.Value);
					CCompleteInfo complete = new CCompleteInfo();
					complete.m_code = pair.Key;
					complete.m_count = (byte)pair.Value;
					info.m_completeInfo.Add(complete);
				}
				info.m_listCount = (byte)info.m_completeInfo.Count;
				m_lobbyProxy.DecompositionAck(remote, RmiContext.ReliableSend, info);
			});
		}

		#endregion

		#region 보석

		/// <summary>The equipment at the tab and slot, or null after refusing.</summary>
		CItem TradeEquipAt(HostID remote, Hero hero, byte tab, byte slot)
		{
			CItem item = hero.FindItem(tab, slot);
			if (item == null || !TradeRules.IsEquip(item.m_code) || tab == TradeRules.TAB_PRODUCTION || TradeRules.Item(item.m_code) == null)
			{
				TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
				return null;
			}
			return item;
		}

		void TradeClearSocket(HostID remote, Hero hero, CItem item)
		{
			item.m_socketcode = 0;
			item.m_socketenchant = 0;
			Array.Clear(item.m_socketBonusType, 0, 3);
			Array.Clear(item.m_socketBonusCode, 0, 3);
			m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
			if (item.m_tab == TradeRules.TAB_WEAR)
			{
				OnTradeEquipChanged(remote, hero);
			}
		}

		bool OnMakeSocketReq(HostID remote, RmiContext ctx, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeEquipAt(remote, hero, tab, slot);
				if (item == null)
				{
					return;
				}
				if (item.m_socketexist != 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_SOCKET_ALREADY_EXIST);
					return;
				}
				if (TradePay(remote, hero, 0, TradeRules.Item(item.m_code).getSocketCost()))
				{
					item.m_socketexist = 1;
					m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
				}
			});
		}

		/// <summary>Sets a gem of the gem tab into the empty socket of the item; the gem's enchant and bonuses go with it.</summary>
		bool OnTakeInGemReq(HostID remote, RmiContext ctx, byte gemSlot, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem gem = hero.FindItem(TradeRules.TAB_GEM, gemSlot);
				if (gem == null || TradeRules.TypeOf(gem.m_code) != (int)ITEM_TYPE.ITEM_TYPE_GEM)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_GEM_CODE);
					return;
				}
				CItem item = TradeEquipAt(remote, hero, tab, slot);
				if (item == null)
				{
					return;
				}
				if (item.m_socketexist == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_SOCKET_NOT_EXIST);
					return;
				}
				if (item.m_socketcode != 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_GEM_ALREDAY_EXIST);
					return;
				}
				item.m_socketcode = gem.m_code;
				item.m_socketenchant = gem.m_enchant;
				for (int i = 0; i < 3; ++i)
				{
					item.m_socketBonusType[i] = gem.m_bonusType[i];
					item.m_socketBonusCode[i] = gem.m_bonusCode[i];
				}
				TradeUse(remote, hero, gem, 1);
				m_lobbyProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
				if (item.m_tab == TradeRules.TAB_WEAR)
				{
					OnTradeEquipChanged(remote, hero);
				}
			});
		}

		/// <summary>Takes the gem out back into the gem tab, for the diamonds of the gem's salvage cost.</summary>
		bool OnTakeOutGemReq(HostID remote, RmiContext ctx, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeEquipAt(remote, hero, tab, slot);
				CItemTableRow gem = item != null ? TradeRules.Item(item.m_socketcode) : null;
				if (item == null)
				{
					return;
				}
				if (gem == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_GEM_CANNOT_TAKEOUT);
					return;
				}
				if (!TradeFits(hero, new List<KeyValuePair<int, int>> { new KeyValuePair<int, int>(item.m_socketcode, 1) }))
				{
					TradeError(remote, ERROR_CODE.ERROR_FULL_STROAGE);
					return;
				}
				if (TradePay(remote, hero, 0, gem.getSalvageGemCost()))
				{
					TradeGiveAndTell(remote, hero, item.m_socketcode, 1);
					TradeClearSocket(remote, hero, item);
				}
			});
		}

		/// <summary>Breaks the gem in the socket, for the gold of the item's gem removal cost.</summary>
		bool OnDeleteGemReq(HostID remote, RmiContext ctx, byte tab, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CItem item = TradeEquipAt(remote, hero, tab, slot);
				if (item == null)
				{
					return;
				}
				if (item.m_socketcode == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_GEM_CANNOT_TAKEOUT);
					return;
				}
				if (TradePay(remote, hero, TradeRules.Item(item.m_code).getRemoveGemCost(), 0))
				{
					TradeClearSocket(remote, hero, item);
				}
			});
		}

		#endregion

		#region 상점

		/// <summary>
		/// The goods of a shop category, by shop index (premium memberships first in the premium category, as the client
		/// numbers them). NPC categories (4-14, 20) hold only the NPC's goods; the main shop's are the same for every NPC.
		/// </summary>
		List<CGoods> TradeGoods(int npc, int category)
		{
			bool bNpc = (category >= (int)MENU_CATEGORY.CATEGORY_PACKAGE && category <= (int)MENU_CATEGORY.CATEGORY_GEM) || category == (int)MENU_CATEGORY.CATEGORY_MATERIAL;
			List<CGoods> goods = new List<CGoods>();
			foreach (int code in Tables.Codes<CShopTableRow>())
			{
				CShopTableRow row = TradeRules.Shop(code);
				if (row == null || row.getCategory() != category || (bNpc && row.getNPC() != npc))
				{
					continue;
				}
				CGoods good = new CGoods();
				good.m_shopIndex = code;
				good.m_category = (byte)category;
				good.m_code = row.getItem();
				good.m_count = row.getAmount();
				good.m_premium = (byte)(row.getPremium() ? 1 : 0);
				good.m_cash = (byte)(row.getCash() > 0 ? 1 : 0);
				good.m_price = row.getPrice();
				goods.Add(good);
			}
			goods.Sort((a, b) =>
			{
				bool pa = TradeRules.Premium(a.m_code) != null;
				bool pb = TradeRules.Premium(b.m_code) != null;
				return pa != pb ? (pa ? -1 : 1) : a.m_shopIndex.CompareTo(b.m_shopIndex);
			});
			return goods;
		}

		/// <summary>A category's goods; an empty category gets no answer (the client reads the category from the first good).</summary>
		bool OnShopGoodsListReq(HostID remote, RmiContext ctx, byte category)
		{
			return TradeWith(remote, hero =>
			{
				List<CGoods> goods = TradeGoods(0, category);
				if (goods.Count > 0 && category < 21)
				{
					m_lobbyProxy.ShopGoodsListAck(remote, RmiContext.ReliableSend, goods);
				}
			});
		}

		bool OnShopNpcGoodsListReq(HostID remote, RmiContext ctx, int npcIndex, byte category)
		{
			return TradeWith(remote, hero =>
			{
				List<CGoods> goods = TradeGoods(npcIndex, category);
				if (goods.Count > 0 && category >= 4 && category <= 20)
				{
					m_lobbyProxy.ShopNpcGoodsListAck(remote, RmiContext.ReliableSend, goods);
				}
			});
		}

		bool TradePremiumActive(Hero hero)
		{
			return hero.m_info.m_premiumCode != 0 && hero.m_info.m_premiumCode != TradeRules.PREMIUM_NONE && TradePremiumEnd(hero) > DateTime.Now;
		}

		/// <summary>When the hero's premium ends: the time in CHeroInfo.m_premiumRemainTime (the client reads the same).</summary>
		static DateTime TradePremiumEnd(Hero hero)
		{
			DateTime end;
			return DateTime.TryParse(hero.m_info.m_premiumRemainTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out end) ? end : DateTime.MinValue;
		}

		/// <summary>The shop row of a request, or null after refusing (missing, or a premium-only good without premium).</summary>
		CShopTableRow TradeShopRow(HostID remote, Hero hero, int shopIndex)
		{
			CShopTableRow row = TradeRules.Shop(shopIndex);
			if (row == null)
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_GOOD_NOT_EXIST);
				return null;
			}
			if (row.getPremium() && !TradePremiumActive(hero))
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_PREMIUM_GOOD);
				return null;
			}
			return row;
		}

		/// <summary>
		/// Buys a good: its item and amount, or a package's items and gold (category 4, or the client's set package
		/// 351100120). What does not fit into the bag comes by mail (recvType 1, else 0). A repurchase names the offer of an
		/// expired booster.
		/// </summary>
		void TradeBuyItem(HostID remote, Hero hero, int shopIndex, Guid? key)
		{
			CShopTableRow row = TradeShopRow(remote, hero, shopIndex);
			if (row == null || (key.HasValue && !TradeHasOffer(remote, hero, key.Value, EXPIRE_TYPE.EXPIRE_TYPE_BOOST, shopIndex)))
			{
				return;
			}
			int category = row.getCategory();
			if (category == (int)MENU_CATEGORY.CATEGORY_RANDOM_CHEST || category == (int)MENU_CATEGORY.CATEGORY_AVATAR || category >= (int)MENU_CATEGORY.CATEGORY_POTION && category <= (int)MENU_CATEGORY.CATEGORY_DIA
				|| TradeRules.Premium(row.getItem()) != null)
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_BUY_FAIL);
				return;
			}
			List<KeyValuePair<int, int>> items = new List<KeyValuePair<int, int>>();
			int gold = 0;
			CPackageTableRow package = category == (int)MENU_CATEGORY.CATEGORY_PACKAGE || row.getItem() == 351100120 ? Tables.Row<CPackageTableRow>(row.getItem()) : null;
			if (package != null)
			{
				for (int i = 1; i <= 9; ++i)
				{
					int code = TradeRules.Field(package, "Item" + i);
					int amount = TradeRules.Field(package, "Item" + i + "Amount");
					if (TradeRules.Item(code) != null && amount > 0)
					{
						items.Add(new KeyValuePair<int, int>(code, amount));
					}
				}
				gold = package.getGold();
			}
			else if (TradeRules.Item(row.getItem()) != null && row.getAmount() > 0)
			{
				items.Add(new KeyValuePair<int, int>(row.getItem(), row.getAmount()));
			}
			else
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_GOOD_NOT_EXIST);
				return;
			}
			int payGold, payDia;
			TradeRules.Price(row, row.getPrice(), out payGold, out payDia);
			bool fits = TradeFits(hero, items);
			if (!TradePay(remote, hero, payGold, payDia))
			{
				return;
			}
			if (key.HasValue)
			{
				hero.m_trade.m_expireKeys.Remove(key.Value);
			}
			TradeDeliver(remote, hero, items, fits, "Shop");
			TradeAddMoney(remote, hero, gold, 0);
			m_lobbyProxy.ShopBuyItemAck(remote, RmiContext.ReliableSend, (byte)(fits ? 0 : 1));
		}

		/// <summary>Items bought: into the bag when they fit, else by one mail per two items.</summary>
		void TradeDeliver(HostID remote, Hero hero, List<KeyValuePair<int, int>> items, bool fits, string sender)
		{
			List<CItem> mail = new List<CItem>();
			foreach (KeyValuePair<int, int> pair in items)
			{
				if (fits)
				{
					TradeGiveAndTell(remote, hero, pair.Key, pair.Value);
					continue;
				}
				int max = TradeRules.StackMax(TradeRules.Item(pair.Key));
				for (int count = pair.Value; count > 0; count -= max)
				{
					mail.Add(TradeNewItem(pair.Key, Math.Min(count, max), 255, 255));
				}
			}
			for (int i = 0; i < mail.Count; i += TradeRules.MAIL_ITEMS)
			{
				SendTradeMail(hero, sender, sender, string.Empty, 0, 0, mail.GetRange(i, Math.Min(TradeRules.MAIL_ITEMS, mail.Count - i)));
			}
		}

		/// <summary>Premium membership: the premium code of the good, for the table's hours (a higher membership replaces a lower one).</summary>
		void TradeBuyPremium(HostID remote, Hero hero, int shopIndex, Guid? key)
		{
			CShopTableRow row = TradeShopRow(remote, hero, shopIndex);
			CPremiumTableRow premium = row != null ? TradeRules.Premium(row.getItem()) : null;
			if (row == null || (key.HasValue && !TradeHasOffer(remote, hero, key.Value, EXPIRE_TYPE.EXPIRE_TYPE_PREMIUM, shopIndex)))
			{
				return;
			}
			if (premium == null)
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_GOOD_NOT_EXIST);
				return;
			}
			HeroTrade trade = hero.m_trade;
			DateTime now = DateTime.Now;
			CPremiumTableRow held = TradePremiumActive(hero) ? TradeRules.Premium(hero.m_info.m_premiumCode) : null;
			if (held != null && held.getLevel() > premium.getLevel())
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_ALREADY_BUY_GOOD);
				return;
			}
			int gold, dia;
			TradeRules.Price(row, row.getPrice(), out gold, out dia);
			if (!TradePay(remote, hero, gold, dia))
			{
				return;
			}
			if (key.HasValue)
			{
				trade.m_expireKeys.Remove(key.Value);
			}
			if (held == null)
			{
				trade.m_premiumDailyFrom = now.Date;
			}
			DateTime end = (held != null && hero.m_info.m_premiumCode == row.getItem() ? TradePremiumEnd(hero) : now).AddHours(premium.getDuration());
			hero.m_info.m_premiumCode = row.getItem();
			hero.m_info.m_premiumRemainTime = TradeRules.TimeText(end);
			m_lobbyProxy.ShopBuyPremiumAck(remote, RmiContext.ReliableSend, row.getItem(), hero.m_info);
			m_lobbyProxy.PremiumNotify(remote, RmiContext.ReliableSend, row.getItem());
		}

		/// <summary>An avatar of the hero's own job (premium-only ones with premium, at its avatar discount).</summary>
		bool OnShopBuyAvatarReq(HostID remote, RmiContext ctx, int shopIndex)
		{
			return TradeWith(remote, hero =>
			{
				CShopTableRow row = TradeShopRow(remote, hero, shopIndex);
				if (row == null)
				{
					return;
				}
				int code = row.getItem();
				CItemTableRow avatar = TradeRules.Item(code);
				if (row.getCategory() != (int)MENU_CATEGORY.CATEGORY_AVATAR || avatar == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_SHOP_GOOD_NOT_EXIST);
					return;
				}
				if (hero.m_trade.m_avatars.Contains(code))
				{
					TradeError(remote, ERROR_CODE.ERROR_SHOP_ALREADY_BUY_GOOD);
					return;
				}
				if (avatar.getJob() != hero.m_info.m_type)
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_CANNOT_WEAR);
					return;
				}
				CPremiumTableRow premium = TradePremiumActive(hero) ? TradeRules.Premium(hero.m_info.m_premiumCode) : null;
				int price = row.getPrice() - (row.getPremium() && premium != null ? row.getPrice() * premium.getPremiumAvatarDiscount() / 100 : 0);
				int gold, dia;
				TradeRules.Price(row, price, out gold, out dia);
				if (!TradePay(remote, hero, gold, dia))
				{
					return;
				}
				hero.m_trade.m_avatars.Add(code);
				m_lobbyProxy.ShopBuyAvatarAck(remote, RmiContext.ReliableSend, code);
				m_lobbyProxy.AvatarListNotify(remote, RmiContext.ReliableSend, new List<int>(hero.m_trade.m_avatars));
			});
		}

		bool OnAvatarMountReq(HostID remote, RmiContext ctx, int code)
		{
			return TradeWith(remote, hero =>
			{
				if (!hero.m_trade.m_avatars.Contains(code))
				{
					TradeError(remote, ERROR_CODE.ERROR_ITEM_NOT_EXIST);
					return;
				}
				hero.m_info.m_avatar = code;
				// the new look first: the shop redraws its buttons from it on the answer
				m_lobbyProxy.ChangeAvatarNotify(remote, RmiContext.ReliableSend, code);
				m_lobbyProxy.AvatarMountAck(remote, RmiContext.ReliableSend, code);
			});
		}

		/// <summary>Takes off the worn avatar (the client names it by item or by shape): the hero wears its creation avatar again.</summary>
		bool OnAvatarUnmountReq(HostID remote, RmiContext ctx, int code)
		{
			return TradeWith(remote, hero =>
			{
				hero.m_info.m_avatar = hero.m_trade.m_iBaseAvatar;
				m_lobbyProxy.ChangeAvatarNotify(remote, RmiContext.ReliableSend, hero.m_info.m_avatar);
				m_lobbyProxy.AvatarUnmountAck(remote, RmiContext.ReliableSend, code);
			});
		}

		/// <summary>The random chest of a random box good, or null after refusing.</summary>
		CRandomChestTableRow TradeChest(HostID remote, Hero hero, int shopIndex, out CShopTableRow row)
		{
			row = TradeShopRow(remote, hero, shopIndex);
			CRandomChestTableRow chest = row != null && row.getCategory() == (int)MENU_CATEGORY.CATEGORY_RANDOM_CHEST ? Tables.Row<CRandomChestTableRow>(row.getItem()) : null;
			if (row != null && chest == null)
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_GOOD_NOT_EXIST);
			}
			return chest;
		}

		/// <summary>The chest's items that the hero may get (the job when the chest checks it), with their chances.</summary>
		List<KeyValuePair<int, int>> TradeChestItems(Hero hero, CRandomChestTableRow chest)
		{
			List<KeyValuePair<int, int>> items = new List<KeyValuePair<int, int>>();
			for (int i = 1; i <= 7; ++i)
			{
				int code = TradeRules.Field(chest, "DropItem" + i + "Index");
				int prob = TradeRules.Field(chest, "DropItem" + i + "Prob");
				CItemTableRow row = TradeRules.Item(code);
				if (row != null && prob > 0 && (!chest.getVerifyJob() || TradeRules.JobFits(hero.m_info.m_type, code, row.getJob())))
				{
					items.Add(new KeyValuePair<int, int>(code, prob));
				}
			}
			return items;
		}

		/// <summary>One item of the list drawn by the chances; 0 when the list is empty.</summary>
		int TradeDraw(List<KeyValuePair<int, int>> items)
		{
			int total = 0;
			foreach (KeyValuePair<int, int> pair in items)
			{
				total += pair.Value;
			}
			int roll = total > 0 ? m_world.m_tradeRandom.Next(total) : 0;
			foreach (KeyValuePair<int, int> pair in items)
			{
				if (roll < pair.Value)
				{
					return pair.Key;
				}
				roll -= pair.Value;
			}
			return 0;
		}

		bool OnRandomChestOpenReq(HostID remote, RmiContext ctx, int shopIndex)
		{
			return TradeWith(remote, hero =>
			{
				CShopTableRow row;
				CRandomChestTableRow chest = TradeChest(remote, hero, shopIndex, out row);
				if (chest == null)
				{
					return;
				}
				List<CChestItem> list = new List<CChestItem>();
				foreach (KeyValuePair<int, int> pair in TradeChestItems(hero, chest))
				{
					CItem item = TradeNewItem(pair.Key, 1, 255, 255);
					CChestItem shown = new CChestItem();
					shown.m_code = pair.Key;
					shown.m_count = 1;
					Array.Copy(item.m_bonusType, shown.m_bonusType, 4);
					Array.Copy(item.m_bonusCode, shown.m_bonusCode, 4);
					list.Add(shown);
				}
				m_lobbyProxy.RandomChestOpenAck(remote, RmiContext.ReliableSend, list);
			});
		}

		/// <summary>
		/// One draw from the random box for its price; while the drawing stays open (until RandomChestCloseReq) the next draw
		/// of the same box is the "once more" at the good's once-more discount (percent), answered with recvType 1. The item
		/// goes into the bag, or by mail when the bag is full.
		/// </summary>
		bool OnRandomChestExtractReq(HostID remote, RmiContext ctx, int shopIndex)
		{
			return TradeWith(remote, hero =>
			{
				CShopTableRow row;
				CRandomChestTableRow chest = TradeChest(remote, hero, shopIndex, out row);
				if (chest == null)
				{
					return;
				}
				List<KeyValuePair<int, int>> items = TradeChestItems(hero, chest);
				if (items.Count == 0 || hero.m_info.m_level < chest.getLevelMin() || (chest.getLevelMax() > 0 && hero.m_info.m_level > chest.getLevelMax()))
				{
					TradeError(remote, ERROR_CODE.ERROR_RANDOM_CHEST_FAIL);
					return;
				}
				bool once = hero.m_trade.m_iChestShop == shopIndex;
				int price = once ? row.getPrice() - row.getPrice() * row.getOnceMore() / 100 : row.getPrice();
				int gold, dia;
				TradeRules.Price(row, price, out gold, out dia);
				int code = TradeDraw(items);
				List<KeyValuePair<int, int>> got = new List<KeyValuePair<int, int>> { new KeyValuePair<int, int>(code, 1) };
				bool fits = TradeFits(hero, got);
				if (!TradePay(remote, hero, gold, dia))
				{
					return;
				}
				hero.m_trade.m_iChestShop = shopIndex;
				CItem item = TradeNewItem(code, 1, 255, 255);
				List<CItem> inserted = new List<CItem>();
				List<CItem> updated = new List<CItem>();
				if (fits && TradeAddItem(hero, code, 1, -1, inserted, updated))
				{
					TradeTell(remote, inserted, updated);
					item = inserted.Count > 0 ? inserted[0] : updated[0];
				}
				else
				{
					SendTradeMail(hero, "Shop", "Shop", string.Empty, 0, 0, new List<CItem> { item });
				}
				m_lobbyProxy.RandomChestExtractAck(remote, RmiContext.ReliableSend, (byte)(once ? 1 : 0), item);
			});
		}

		bool OnRandomChestCloseReq(HostID remote, RmiContext ctx, int shopIndex)
		{
			return TradeWith(remote, hero =>
			{
				hero.m_trade.m_iChestShop = 0;
				m_lobbyProxy.RandomChestCloseAck(remote, RmiContext.ReliableSend);
			});
		}

		/// <summary>
		/// Gold, stamina, revival coins or potions (the good's category must match the request), for the good's price: the
		/// amount of gold or stamina, or the good's item into the recovery tab's coin or potion slot. A potion with a potency
		/// time (hours) lasts that long from now; a repurchase names the offer of the expired potion.
		/// </summary>
		void TradeCharge(HostID remote, Hero hero, int shopIndex, MENU_CATEGORY category, Guid? key)
		{
			CShopTableRow row = TradeShopRow(remote, hero, shopIndex);
			if (row == null || (key.HasValue && !TradeHasOffer(remote, hero, key.Value, EXPIRE_TYPE.EXPIRE_TYPE_POTION, shopIndex)))
			{
				return;
			}
			bool bItem = category == MENU_CATEGORY.CATEGORY_REVIVAL || category == MENU_CATEGORY.CATEGORY_POTION;
			CItemTableRow item = bItem ? TradeRules.Item(row.getItem()) : null;
			if (row.getCategory() != (int)category || row.getAmount() <= 0 || (bItem && item == null))
			{
				TradeError(remote, ERROR_CODE.ERROR_SHOP_GOOD_NOT_EXIST);
				return;
			}
			int slot = category == MENU_CATEGORY.CATEGORY_POTION ? 0 : 1;
			CItem held = hero.FindItem(TradeRules.TAB_RECOVER, (byte)slot);
			if (bItem && held != null && (held.m_code != row.getItem() || held.m_count + row.getAmount() > TradeRules.StackMax(item)))
			{
				TradeError(remote, ERROR_CODE.ERROR_ALREADY_MAX);
				return;
			}
			int gold, dia;
			TradeRules.Price(row, row.getPrice(), out gold, out dia);
			if (!TradePay(remote, hero, gold, dia))
			{
				return;
			}
			if (key.HasValue)
			{
				hero.m_trade.m_expireKeys.Remove(key.Value);
			}
			switch (category)
			{
				case MENU_CATEGORY.CATEGORY_GOLD:
					TradeAddMoney(remote, hero, row.getAmount(), 0);
					m_lobbyProxy.ChargeGoldAck(remote, RmiContext.ReliableSend);
					break;
				case MENU_CATEGORY.CATEGORY_STAMINA:
					hero.m_info.m_stemina += row.getAmount();
					m_lobbyProxy.StaminaNotify(remote, RmiContext.ReliableSend, hero.m_info.m_stemina, 0);
					m_lobbyProxy.ChargeStaminaAck(remote, RmiContext.ReliableSend);
					break;
				case MENU_CATEGORY.CATEGORY_REVIVAL:
					TradeGiveAndTell(remote, hero, row.getItem(), row.getAmount(), 1);
					m_lobbyProxy.ChargeCoinAck(remote, RmiContext.ReliableSend);
					break;
				case MENU_CATEGORY.CATEGORY_POTION:
					List<CItem> inserted = new List<CItem>();
					List<CItem> updated = new List<CItem>();
					TradeAddItem(hero, row.getItem(), row.getAmount(), 0, inserted, updated);
					CItem potion = hero.FindItem(TradeRules.TAB_RECOVER, 0);
					if (item.getPotencyTime() > 0)
					{
						potion.m_remainTime = TradeRules.TimeText(DateTime.Now.AddHours(item.getPotencyTime()));
					}
					hero.m_trade.m_iPotionShop = shopIndex;
					TradeTell(remote, inserted, updated);
					m_lobbyProxy.ChargePotionAck(remote, RmiContext.ReliableSend);
					break;
			}
		}

		#endregion

		#region 인앱 결제

		/// <summary>An order number for a diamond good (0, refused, for anything else).</summary>
		bool OnInAppPurchaseReq(HostID remote, RmiContext ctx, int shopIndex)
		{
			return TradeWith(remote, hero =>
			{
				CShopTableRow row = TradeRules.Shop(shopIndex);
				long buySeq = 0;
				if (row != null && row.getCategory() == (int)MENU_CATEGORY.CATEGORY_DIA && row.getAmount() > 0)
				{
					buySeq = m_world.NextBuySeq();
					TradeOrder order = new TradeOrder();
					order.m_hero = hero;
					order.m_iShopIndex = shopIndex;
					m_world.m_tradeOrders[buySeq] = order;
				}
				m_lobbyProxy.InAppPurchaseAck(remote, RmiContext.ReliableSend, buySeq, shopIndex);
			});
		}

		/// <summary>
		/// The store's answer for an order. Diamonds (the good's amount and bonus, on the hero's first purchase with the world's first-buy percent of them on top) come only for a paid receipt that belongs to
		/// this open order of this hero: a result code of success, a signature, and a Google Play receipt whose orderId is the
		/// order number, whose productId is the product the client names (one of the good's in-app products when the table
		/// lists them) and whose purchaseState is 0 (purchased). A failed purchase closes the order; a receipt not accepted is
		/// refused and the order stays open.
		/// </summary>
		bool OnInAppPurchaseResultReq(HostID remote, RmiContext ctx, long buySeq, int resultCD, string orderId, string purchaseData, string signiture)
		{
			return TradeWith(remote, hero =>
			{
				TradeOrder order;
				if (!m_world.m_tradeOrders.TryGetValue(buySeq, out order) || order.m_hero != hero || order.m_bDone)
				{
					TradeError(remote, ERROR_CODE.ERROR_SHOP_BUY_FAIL);
					return;
				}
				if (resultCD != 0)
				{
					order.m_bDone = true;
					return;
				}
				if (!TradeReceiptAccepted(order, buySeq, orderId, purchaseData, signiture))
				{
					TradeError(remote, ERROR_CODE.ERROR_SHOP_BUY_FAIL);
					return;
				}
				CShopTableRow row = TradeRules.Shop(order.m_iShopIndex);
				order.m_bDone = true;
				int first = hero.m_trade.m_iInAppCount == 0 ? (row.getAmount() + row.getBonus()) * m_world.m_firstBuyExtraPercent / 100 : 0;
				hero.m_trade.m_iInAppCount++;
				TradeAddMoney(remote, hero, 0, row.getAmount() + row.getBonus() + first);
				m_lobbyProxy.InAppPurchaseResultAck(remote, RmiContext.ReliableSend, buySeq, hero.m_info.m_diamond);
			});
		}

		static bool TradeReceiptAccepted(TradeOrder order, long buySeq, string pid, string receipt, string signature)
		{
			if (string.IsNullOrEmpty(signature) || string.IsNullOrEmpty(receipt) || string.IsNullOrEmpty(pid))
			{
				return false;
			}
			List<string> products = new List<string>();
			foreach (int code in Tables.Codes<CInAppProductTableRow>())
			{
				CInAppProductTableRow row = Tables.Row<CInAppProductTableRow>(code);
				if (row != null && row.getShopIndex() == order.m_iShopIndex)
				{
					products.Add(row.getPID());
				}
			}
			if (products.Count > 0 && !products.Contains(pid))
			{
				return false;
			}
			try
			{
				using (System.Text.Json.JsonDocument doc = System.Text.Json.JsonDocument.Parse(receipt))
				{
					System.Text.Json.JsonElement root = doc.RootElement;
					System.Text.Json.JsonElement value;
					return root.TryGetProperty("orderId", out value) && value.ToString() == buySeq.ToString(CultureInfo.InvariantCulture)
						&& root.TryGetProperty("productId", out value) && value.ToString() == pid
						&& root.TryGetProperty("purchaseState", out value) && value.ValueKind == System.Text.Json.JsonValueKind.Number && value.GetInt32() == 0;
				}
			}
			catch (System.Text.Json.JsonException)
			{
				return false;
			}
		}

		#endregion

		#region 프리미엄, 부스터

		/// <summary>Days of premium daily items still to get: from the first day not received to today (or the premium's end).</summary>
		int TradePremiumDays(Hero hero)
		{
			if (!TradePremiumActive(hero))
			{
				return 0;
			}
			DateTime last = TradePremiumEnd(hero).Date < DateTime.Today ? TradePremiumEnd(hero).Date : DateTime.Today;
			return Math.Max(0, (last - hero.m_trade.m_premiumDailyFrom).Days + 1);
		}

		bool OnPremiumDaliyItemCountReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				int days = TradePremiumDays(hero);
				if (days == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_RECIVE_PREMIUM_DALIYITEM);
					return;
				}
				m_lobbyProxy.PremiumDaliyItemCountAck(remote, RmiContext.ReliableSend, days);
			});
		}

		/// <summary>The premium's daily items for the days not yet received: each item's amount once per its interval (hours, as the table's duration).</summary>
		bool OnPremiumDaliyItemRecvReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				int days = TradePremiumDays(hero);
				CPremiumTableRow premium = TradeRules.Premium(hero.m_info.m_premiumCode);
				if (days == 0 || premium == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_RECIVE_PREMIUM_DALIYITEM);
					return;
				}
				List<KeyValuePair<int, int>> items = new List<KeyValuePair<int, int>>();
				for (int i = 1; i <= 8; ++i)
				{
					int code = TradeRules.Field(premium, "Item" + i);
					int interval = Math.Max(1, TradeRules.Field(premium, "Item" + i + "Interval"));
					int count = TradeRules.Field(premium, "Item" + i + "Amount") * (days * 24 / interval);
					if (TradeRules.Item(code) != null && count > 0)
					{
						items.Add(new KeyValuePair<int, int>(code, count));
					}
				}
				if (!TradeFits(hero, items))
				{
					TradeError(remote, ERROR_CODE.ERROR_FULL_STROAGE);
					return;
				}
				foreach (KeyValuePair<int, int> pair in items)
				{
					TradeGiveAndTell(remote, hero, pair.Key, pair.Value);
				}
				hero.m_trade.m_premiumDailyFrom = DateTime.Today.AddDays(1);
				m_lobbyProxy.PremiumDaliyItemRecvAck(remote, RmiContext.ReliableSend);
			});
		}

		CBoostInfo TradeBoostInfo(Hero hero, int slot)
		{
			CBoostInfo info = new CBoostInfo();
			info.m_slotIndex = (byte)slot;
			info.m_boostCode = hero.m_trade.m_aBoostCode[slot];
			info.m_boostTime = info.m_boostCode != 0 ? TradeRules.TimeText(hero.m_trade.m_aBoostEnd[slot]) : TradeRules.NO_EXPIRY;
			return info;
		}

		void TradeSendBoosts(HostID remote, Hero hero)
		{
			m_lobbyProxy.BoostSlotCountNotify(remote, RmiContext.ReliableSend, (byte)hero.m_trade.m_iBoostSlots);
			CChunkBoostInfo chunk = new CChunkBoostInfo();
			for (int i = 0; i < hero.m_trade.m_iBoostSlots; ++i)
			{
				chunk.m_boostInfo.Add(TradeBoostInfo(hero, i));
			}
			chunk.m_boostCount = (byte)chunk.m_boostInfo.Count;
			m_lobbyProxy.BoostSlotInfoNotify(remote, RmiContext.ReliableSend, chunk);
		}

		/// <summary>One more booster slot (8 at most) for the diamonds of the cost table's step (slots + 1).</summary>
		bool OnBoostSlotBuyReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				int cost = TradeRules.Cost(TradeRules.COST_BOOST, hero.m_trade.m_iBoostSlots + 1);
				if (hero.m_trade.m_iBoostSlots >= TradeRules.BOOST_SLOT_MAX || cost <= 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_BOOSTER_SLOT_ALREADY_MAX);
					return;
				}
				if (TradePay(remote, hero, 0, cost))
				{
					hero.m_trade.m_iBoostSlots++;
					TradeSendBoosts(remote, hero);
				}
			});
		}

		#endregion

		#region 메일

		static CMailHeader TradeHeader(TradeMail mail)
		{
			CMailHeader header = new CMailHeader();
			header.m_uuid = mail.m_uuid;
			header.m_sender = mail.m_sender;
			header.m_title = mail.m_title;
			header.m_state = mail.m_state;
			Array.Copy(mail.m_type, header.m_type, 3);
			Array.Copy(mail.m_value, header.m_value, 3);
			header.m_recvDate = TradeRules.TimeText(mail.m_date);
			for (int i = 0; i < mail.m_items.Count; ++i)
			{
				TINYITEM tiny = new TINYITEM();
				tiny.m_uuid = mail.m_itemIds[i];
				tiny.m_code = mail.m_items[i].m_code;
				tiny.m_count = mail.m_items[i].m_count;
				header.m_attach.Add(tiny);
			}
			return header;
		}

		static CMail TradeFullMail(TradeMail mail)
		{
			CMail full = new CMail();
			full.m_uuid = mail.m_uuid;
			full.m_sender = mail.m_sender;
			full.m_title = mail.m_title;
			full.m_content = mail.m_content;
			full.m_state = mail.m_state;
			Array.Copy(mail.m_type, full.m_type, 3);
			Array.Copy(mail.m_value, full.m_value, 3);
			full.m_recvDate = TradeRules.TimeText(mail.m_date);
			full.m_attachItems.AddRange(mail.m_items);
			return full;
		}

		/// <summary>
		/// Puts a mail into the hero's box: one value attachment (MAIL_ATTACH_TYPE and value; type 0 for none) and up to two
		/// items (items may be null). The hero hears MailArriveNotify when it is in the lobby.
		/// </summary>
		internal TradeMail SendTradeMail(Hero hero, string sender, string title, string text, byte type, int value, List<CItem> items)
		{
			TradeMail mail = new TradeMail();
			mail.m_sender = sender ?? string.Empty;
			mail.m_title = title ?? string.Empty;
			mail.m_content = text ?? string.Empty;
			mail.m_type[0] = type;
			mail.m_value[0] = type != 0 ? value : 0;
			if (items != null)
			{
				foreach (CItem item in items.GetRange(0, Math.Min(items.Count, TradeRules.MAIL_ITEMS)))
				{
					item.m_tab = 255;
					item.m_slot = 255;
					mail.m_items.Add(item);
					mail.m_itemIds.Add(Guid.NewGuid());
				}
			}
			hero.m_trade.m_mails.Add(mail);
			HostID host = TradeHostOf(hero);
			if (host != HostID.HostID_None)
			{
				m_lobbyProxy.MailArriveNotify(host, RmiContext.ReliableSend, mail.m_sender, mail.m_uuid);
			}
			return mail;
		}

		bool OnMailOpenReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				List<CMailHeader> headers = new List<CMailHeader>();
				for (int i = hero.m_trade.m_mails.Count - 1; i >= 0; --i)
				{
					headers.Add(TradeHeader(hero.m_trade.m_mails[i]));
				}
				m_lobbyProxy.MailOpenAck(remote, RmiContext.ReliableSend, headers);
			});
		}

		bool OnMailReadReq(HostID remote, RmiContext ctx, Guid uuid)
		{
			return TradeWith(remote, hero =>
			{
				TradeMail mail = hero.m_trade.m_mails.Find(m => m.m_uuid == uuid);
				if (mail == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_MAIL_READ_FAIL);
					return;
				}
				mail.m_state = (byte)MAIL_STATE.MAIL_READ;
				m_lobbyProxy.MailReadAck(remote, RmiContext.ReliableSend, TradeFullMail(mail));
			});
		}

		/// <summary>Puts a mailed item into the bag as it is (stackable ones join stacks); false when there is no room.</summary>
		bool TradePlace(Hero hero, CItem item, List<CItem> inserted, List<CItem> updated)
		{
			if (TradeRules.StackMax(TradeRules.Item(item.m_code)) > 1)
			{
				return TradeAddItem(hero, item.m_code, item.m_count, -1, inserted, updated);
			}
			byte tab = TradeRules.BagTab(item.m_code);
			List<byte> free = TradeFreeSlots(hero, tab);
			if (free.Count == 0)
			{
				return false;
			}
			item.m_tab = tab;
			item.m_slot = free[0];
			hero.m_items.Add(item);
			inserted.Add(item);
			return true;
		}

		/// <summary>
		/// Takes a mail's attachments: all of them (what 0), the gold (1) or the item of the attachment id (2). Gold, diamonds,
		/// stamina, PvP tickets and avatars go to the hero, a gacha draws an item of the random chest its value names; the items
		/// go into the bag. Failures come as MailDetachNotify (nothing attached, bag full).
		/// </summary>
		void TradeDetach(HostID remote, Hero hero, Guid uuid, int what, Guid attach)
		{
			TradeMail mail = hero.m_trade.m_mails.Find(m => m.m_uuid == uuid);
			if (mail == null)
			{
				m_lobbyProxy.MailDetachNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_MAIL_NOT_EXIST);
				return;
			}
			List<int> items = new List<int>();
			for (int i = 0; i < mail.m_items.Count; ++i)
			{
				if (what == 0 || (what == 2 && mail.m_itemIds[i] == attach))
				{
					items.Add(i);
				}
			}
			List<int> values = new List<int>();
			for (int i = 0; i < 3; ++i)
			{
				if (mail.m_type[i] != 0 && mail.m_value[i] > 0 && (what == 0 || (what == 1 && mail.m_type[i] == (byte)MAIL_ATTACH_TYPE.ATTACH_GOLD)))
				{
					values.Add(i);
				}
			}
			if (items.Count == 0 && values.Count == 0)
			{
				m_lobbyProxy.MailDetachNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_MAIL_NO_ATTACH);
				return;
			}
			List<KeyValuePair<int, int>> need = items.ConvertAll(i => new KeyValuePair<int, int>(mail.m_items[i].m_code, mail.m_items[i].m_count));
			int gacha = 0;
			foreach (int i in values)
			{
				CRandomChestTableRow chest = mail.m_type[i] == (byte)MAIL_ATTACH_TYPE.ATTACH_GACHA ? Tables.Row<CRandomChestTableRow>(mail.m_value[i]) : null;
				if (chest != null)
				{
					gacha = TradeDraw(TradeChestItems(hero, chest));
					if (gacha != 0)
					{
						need.Add(new KeyValuePair<int, int>(gacha, 1));
					}
				}
			}
			if (!TradeFits(hero, need))
			{
				m_lobbyProxy.MailDetachNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_FULL_STROAGE);
				return;
			}
			List<CItem> inserted = new List<CItem>();
			List<CItem> updated = new List<CItem>();
			for (int n = items.Count - 1; n >= 0; --n)
			{
				TradePlace(hero, mail.m_items[items[n]], inserted, updated);
				mail.m_items.RemoveAt(items[n]);
				mail.m_itemIds.RemoveAt(items[n]);
			}
			int gold = 0;
			int dia = 0;
			foreach (int i in values)
			{
				int value = mail.m_value[i];
				switch ((MAIL_ATTACH_TYPE)mail.m_type[i])
				{
					case MAIL_ATTACH_TYPE.ATTACH_GOLD:
						gold += value;
						break;
					case MAIL_ATTACH_TYPE.ATTACH_DIA:
						dia += value;
						break;
					case MAIL_ATTACH_TYPE.ATTACH_STAMINA:
						hero.m_info.m_stemina += value;
						m_lobbyProxy.StaminaNotify(remote, RmiContext.ReliableSend, hero.m_info.m_stemina, 0);
						break;
					case MAIL_ATTACH_TYPE.ATTACH_PVPTICKET:
						int remain;
						hero.m_info.m_pvpTicket += value;
						m_lobbyProxy.PvpTicketNotify(remote, RmiContext.ReliableSend, hero.ChargedPvpTickets(out remain), remain);
						break;
					case MAIL_ATTACH_TYPE.ATTACH_AVATAR:
						if (TradeRules.Item(value) != null && !hero.m_trade.m_avatars.Contains(value))
						{
							hero.m_trade.m_avatars.Add(value);
							m_lobbyProxy.AvatarListNotify(remote, RmiContext.ReliableSend, new List<int>(hero.m_trade.m_avatars));
						}
						break;
				}
				mail.m_type[i] = 0;
				mail.m_value[i] = 0;
			}
			if (gacha != 0)
			{
				int before = inserted.Count;
				TradeAddItem(hero, gacha, 1, -1, inserted, updated);
				CItem drawn = inserted.Count > before ? inserted[inserted.Count - 1] : updated[updated.Count - 1];
				m_lobbyProxy.MailGachaNotify(remote, RmiContext.ReliableSend, 0, drawn);
			}
			TradeTell(remote, inserted, updated);
			TradeAddMoney(remote, hero, gold, dia);
			mail.m_state = (byte)MAIL_STATE.MAIL_READ;
			CMail full = TradeFullMail(mail);
			if (what == 0)
			{
				m_lobbyProxy.MailDetachAck(remote, RmiContext.ReliableSend, full);
			}
			else if (what == 1)
			{
				m_lobbyProxy.MailDetachMoneyAck(remote, RmiContext.ReliableSend, full);
			}
			else
			{
				m_lobbyProxy.MailDetachItemAck(remote, RmiContext.ReliableSend, full);
			}
		}

		/// <summary>Deletes a mail with whatever it still holds.</summary>
		bool OnMailDelReq(HostID remote, RmiContext ctx, Guid uuid)
		{
			return TradeWith(remote, hero =>
			{
				if (hero.m_trade.m_mails.RemoveAll(m => m.m_uuid == uuid) == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_MAIL_DELETE_FAIL);
					return;
				}
				m_lobbyProxy.MailDelAck(remote, RmiContext.ReliableSend, uuid);
			});
		}

		/// <summary>Tidies the box: the mails that hold nothing any more go.</summary>
		bool OnMailDelAllReq(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				List<Guid> deleted = new List<Guid>();
				foreach (TradeMail mail in hero.m_trade.m_mails.FindAll(m => m.m_items.Count == 0 && Array.TrueForAll(m.m_value, v => v <= 0)))
				{
					hero.m_trade.m_mails.Remove(mail);
					deleted.Add(mail.m_uuid);
				}
				m_lobbyProxy.MailDelAllAck(remote, RmiContext.ReliableSend, deleted);
			});
		}

		/// <summary>
		/// A player's mail: the gold and the items (two at most, from the bag, not bound) leave the sender and go with the mail
		/// to the named hero, who hears MailArriveNotify when in the lobby.
		/// </summary>
		bool OnMailSendReq(HostID remote, RmiContext ctx, string recver, string title, string content, int attachMoney, List<CTabSlot> attachItems)
		{
			return TradeWith(remote, hero =>
			{
				Hero to = m_world.FindHero(recver);
				if (to == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_MAIL_CHARACTER_NOT_FOUND);
					return;
				}
				List<CItem> items = new List<CItem>();
				foreach (CTabSlot at in attachItems ?? new List<CTabSlot>())
				{
					CItem item = hero.FindItem(at.m_tab, at.m_slot);
					if (item == null || items.Contains(item) || item.m_belong != 0 || at.m_tab == TradeRules.TAB_WEAR || at.m_tab == TradeRules.TAB_PRODUCTION)
					{
						TradeError(remote, ERROR_CODE.ERROR_MAIL_SEND_FAIL);
						return;
					}
					items.Add(item);
				}
				if (to == hero || attachMoney < 0 || items.Count > TradeRules.MAIL_ITEMS)
				{
					TradeError(remote, ERROR_CODE.ERROR_MAIL_SEND_FAIL);
					return;
				}
				if (!TradePay(remote, hero, attachMoney + (int)(attachMoney * TradeRules.MAIL_TAX) + TradeRules.MAIL_POSTAGE, 0))
				{
					return;
				}
				foreach (CItem item in items)
				{
					hero.m_items.Remove(item);
					m_lobbyProxy.ItemRemoveNotify(remote, RmiContext.ReliableSend, item.m_tab, item.m_slot);
				}
				TradeInit(to);
				SendTradeMail(to, hero.m_info.m_name, title, content, (byte)(attachMoney > 0 ? MAIL_ATTACH_TYPE.ATTACH_GOLD : MAIL_ATTACH_TYPE.ATTACH_NONE), attachMoney, items);
				m_lobbyProxy.MailSendAck(remote, RmiContext.ReliableSend);
			});
		}

		#endregion

		#region 친구

		static CFRIEND TradeFriendInfo(Hero other, byte state, int index)
		{
			CFRIEND info = new CFRIEND();
			info.m_idx = index;
			info.m_friendName = other.m_info.m_name;
			info.m_friendState = state;
			info.m_friendJob = (byte)other.m_info.m_type;
			info.m_friendLevel = other.m_info.m_level;
			info.m_avatar = other.m_info.m_avatar;
			info.m_hairShape = other.m_info.m_hairShape;
			info.m_hairColor = other.m_info.m_hairColor;
			info.m_faceShape = other.m_info.m_cFaceShape;
			return info;
		}

		void TradeSendFriends(HostID remote, Hero hero)
		{
			CChunkFriend chunk = new CChunkFriend();
			foreach (TradeFriend friend in hero.m_trade.m_friends)
			{
				chunk.m_friendList.Add(TradeFriendInfo(friend.m_hero, friend.m_state, chunk.m_friendList.Count));
			}
			chunk.m_count = (byte)chunk.m_friendList.Count;
			m_lobbyProxy.FriendInfoNotify(remote, RmiContext.ReliableSend, chunk);
		}

		static TradeFriend TradeFriendOf(Hero hero, Hero other)
		{
			return hero.m_trade.m_friends.Find(f => f.m_hero == other);
		}

		/// <summary>
		/// A friend request: the target gets the sender as a waiting request (FriendAddReq when it is in the lobby), the
		/// sender hears that it was sent (PopupMsgNotify ALIM_SEND_INVITE_FRIEND).
		/// </summary>
		bool OnFriendAddReq(HostID remote, RmiContext ctx, string targetName)
		{
			return TradeWith(remote, hero =>
			{
				Hero target = m_world.FindHero(targetName);
				if (target == null || target == hero)
				{
					TradeError(remote, ERROR_CODE.ERROR_FRIEND_SEARCH_NOT_FOUND);
					return;
				}
				TradeInit(target);
				TradeFriend mine = TradeFriendOf(hero, target);
				TradeFriend theirs = TradeFriendOf(target, hero);
				ERROR_CODE error = mine != null && mine.m_state == 2 ? ERROR_CODE.ERROR_FRIEND_ALREADY_FRIEND
					: mine != null ? ERROR_CODE.ERROR_FRIEND_ALREADY_RECEIVE_INVITED
					: theirs != null ? ERROR_CODE.ERROR_FRIEND_ALREADY_SEND_INVITED
					: hero.m_trade.m_friends.FindAll(f => f.m_state == 2).Count >= TradeRules.FRIEND_MAX ? ERROR_CODE.ERROR_FRIEND_MY_FRIEND_MAX_COUNT
					: target.m_trade.m_friends.FindAll(f => f.m_state == 2).Count >= TradeRules.FRIEND_MAX ? ERROR_CODE.ERROR_FRIEND_TARGET_FRIEND_MAX_COUNT
					: target.m_trade.m_friends.FindAll(f => f.m_state == 1).Count >= TradeRules.FRIEND_WAIT_MAX ? ERROR_CODE.ERROR_FRIEND_MAX_WAIT_FRIEND
					: ERROR_CODE.ERROR_NETWORK_DEFAULT;
				if (error != ERROR_CODE.ERROR_NETWORK_DEFAULT)
				{
					TradeError(remote, error);
					return;
				}
				TradeFriend request = new TradeFriend();
				request.m_hero = hero;
				request.m_state = 1;
				target.m_trade.m_friends.Add(request);
				m_lobbyProxy.PopupMsgNotify(remote, RmiContext.ReliableSend, (int)ALIM_CODE.ALIM_SEND_INVITE_FRIEND);
				HostID host = TradeHostOf(target);
				if (host != HostID.HostID_None)
				{
					m_lobbyProxy.FriendAddReq(host, RmiContext.ReliableSend, TradeFriendInfo(hero, 1, target.m_trade.m_friends.Count - 1));
				}
			});
		}

		/// <summary>
		/// The answer to a waiting request: accepted, both become friends. The answering hero gets FriendAddAck and its new
		/// list; the requester, when in the lobby, FriendAddAck with the answer and its new list.
		/// </summary>
		bool OnFriendAddAck(HostID remote, RmiContext ctx, string targetName, bool decide)
		{
			return TradeWith(remote, hero =>
			{
				Hero target = m_world.FindHero(targetName);
				TradeFriend request = target != null ? TradeFriendOf(hero, target) : null;
				if (request == null || request.m_state != 1)
				{
					TradeError(remote, ERROR_CODE.ERROR_FRIEND_CANNOT_FIND_FRIENDLIST);
					return;
				}
				TradeInit(target);
				if (decide && hero.m_trade.m_friends.FindAll(f => f.m_state == 2).Count >= TradeRules.FRIEND_MAX)
				{
					TradeError(remote, ERROR_CODE.ERROR_FRIEND_MY_FRIEND_MAX_COUNT);
					return;
				}
				if (decide && target.m_trade.m_friends.FindAll(f => f.m_state == 2).Count >= TradeRules.FRIEND_MAX)
				{
					TradeError(remote, ERROR_CODE.ERROR_FRIEND_TARGET_FRIEND_MAX_COUNT);
					return;
				}
				if (decide)
				{
					request.m_state = 2;
					target.m_trade.m_friends.RemoveAll(f => f.m_hero == hero);
					TradeFriend back = new TradeFriend();
					back.m_hero = hero;
					back.m_state = 2;
					target.m_trade.m_friends.Add(back);
				}
				else
				{
					hero.m_trade.m_friends.Remove(request);
				}
				m_lobbyProxy.FriendAddAck(remote, RmiContext.ReliableSend, decide, TradeFriendInfo(target, (byte)(decide ? 2 : 1), 0));
				TradeSendFriends(remote, hero);
				HostID host = TradeHostOf(target);
				if (host != HostID.HostID_None)
				{
					m_lobbyProxy.FriendAddAck(host, RmiContext.ReliableSend, decide, TradeFriendInfo(hero, 2, 0));
					TradeSendFriends(host, target);
				}
			});
		}

		bool OnFriendDelReq(HostID remote, RmiContext ctx, string targetName)
		{
			return TradeWith(remote, hero =>
			{
				Hero target = m_world.FindHero(targetName);
				TradeFriend friend = target != null ? TradeFriendOf(hero, target) : null;
				if (friend == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_FRIEND_CANNOT_FIND_FRIENDLIST);
					return;
				}
				hero.m_trade.m_friends.Remove(friend);
				target.m_trade.m_friends.RemoveAll(f => f.m_hero == hero);
				m_lobbyProxy.FriendDelAck(remote, RmiContext.ReliableSend, targetName);
				HostID host = TradeHostOf(target);
				if (host != HostID.HostID_None)
				{
					TradeSendFriends(host, target);
				}
			});
		}

		/// <summary>A player's card: whether it is in the lobby, its job, level, worn items, stats, looks, lobby, town and channel.</summary>
		bool OnFriendUserSearchInfoReq(HostID remote, RmiContext ctx, string targetName)
		{
			return TradeWith(remote, hero =>
			{
				Hero target = m_world.FindHero(targetName);
				if (target == null)
				{
					TradeError(remote, ERROR_CODE.ERROR_SEARCH_NOT_FOUND_USER);
					return;
				}
				CHeroInfo info = target.m_info;
				CChunkItem worn = new CChunkItem();
				worn.m_itemList = target.m_items.FindAll(i => i.m_tab == TradeRules.TAB_WEAR);
				worn.m_count = (byte)worn.m_itemList.Count;
				bool connected = TradeHostOf(target) != HostID.HostID_None;
				m_lobbyProxy.FriendUserSearchInfoAck(remote, RmiContext.ReliableSend, info.m_name, connected, (byte)info.m_type, info.m_level, worn,
					target.ComputeStat().m_finalStat, info.m_avatar, info.m_hairShape, info.m_hairColor, info.m_cFaceShape, AddrOf(m_lobby),
					info.m_iTownIndex, (byte)target.m_channel, TradePremiumActive(target) ? info.m_premiumCode : 0);
			});
		}

		#endregion

		#region 스킬, 전직

		/// <summary>The first level of a skill's chain (following the table's previous-level links).</summary>
		static int TradeFirstLevel(int code)
		{
			for (int i = 0; i < 100; ++i)
			{
				CPCSkillTableRow row = TradeRules.Skill(code);
				if (row == null || row.getToBeforeSK() == 0)
				{
					return code;
				}
				code = row.getToBeforeSK();
			}
			return code;
		}

		/// <summary>The hero's skill of the same chain as the code, or null.</summary>
		static CSkill TradeOwned(Hero hero, int code)
		{
			int first = TradeFirstLevel(code);
			return hero.m_trade.m_skills.Find(s => TradeFirstLevel(s.m_skillCode) == first);
		}

		/// <summary>The skills the hero's job gets by itself at its level (first levels only) join its skills.</summary>
		void TradeAutoSkills(Hero hero)
		{
			foreach (int code in Tables.Codes<CPCSkillTableRow>())
			{
				CPCSkillTableRow row = TradeRules.Skill(code);
				if (row != null && row.getAutoGet() && row.getToBeforeSK() == 0 && TradeRules.SkillFits(hero.m_info.m_type, row.getJob())
					&& row.getGetLevel() <= hero.m_info.m_level && TradeOwned(hero, code) == null)
				{
					CSkill skill = new CSkill();
					skill.m_skillCode = code;
					hero.m_trade.m_skills.Add(skill);
				}
			}
		}

		/// <summary>The hero's skills; m_skillPos is the equipped slot + 1 (0: not equipped).</summary>
		void TradeSendSkills(HostID remote, Hero hero)
		{
			CChunkSkill chunk = new CChunkSkill();
			chunk.m_skillList = new List<CSkill>(hero.m_trade.m_skills);
			chunk.m_count = (byte)chunk.m_skillList.Count;
			m_lobbyProxy.SkillInfoNotify(remote, RmiContext.ReliableSend, chunk);
		}

		/// <summary>Learns the first level of a skill of the hero's job, when its level is reached, for the table's skill points.</summary>
		bool OnSkillAcquireReq(HostID remote, RmiContext ctx, int skillIndex)
		{
			return TradeWith(remote, hero =>
			{
				CPCSkillTableRow row = TradeRules.Skill(skillIndex);
				CSkill skill = new CSkill();
				skill.m_skillCode = skillIndex;
				ERROR_CODE error = row == null || row.getToBeforeSK() != 0 || !TradeRules.SkillFits(hero.m_info.m_type, row.getJob()) || TradeOwned(hero, skillIndex) != null
					|| row.getGetLevel() > hero.m_info.m_level ? ERROR_CODE.ERROR_ACQUIRE_SKILL_FAIL
					: row.getNeedSP() > hero.m_info.m_sp ? ERROR_CODE.ERROR_SKILL_POINT_NOT
					: ERROR_CODE.ERROR_NETWORK_DEFAULT;
				if (error != ERROR_CODE.ERROR_NETWORK_DEFAULT)
				{
					TradeError(remote, error);
					m_lobbyProxy.SkillAcquireNotify(remote, RmiContext.ReliableSend, skill, hero.m_info.m_sp, ReturnType.eFail);
					return;
				}
				hero.m_info.m_sp = (short)(hero.m_info.m_sp - row.getNeedSP());
				hero.m_trade.m_skills.Add(skill);
				m_lobbyProxy.SkillAcquireNotify(remote, RmiContext.ReliableSend, skill, hero.m_info.m_sp, ReturnType.eSuccess);
			});
		}

		/// <summary>
		/// Raises an owned skill (named by its owned level, or by the next one) to its next level, when the hero's level
		/// reaches it, for that level's skill points; the answer names the owned level it came from.
		/// </summary>
		bool OnSkillLevelUpReq(HostID remote, RmiContext ctx, int skillIndex)
		{
			return TradeWith(remote, hero =>
			{
				CSkill skill = TradeOwned(hero, skillIndex);
				CPCSkillTableRow owned = skill != null ? TradeRules.Skill(skill.m_skillCode) : null;
				CPCSkillTableRow next = owned != null ? TradeRules.Skill(owned.getToNextSK()) : null;
				int from = skill != null ? skill.m_skillCode : skillIndex;
				ERROR_CODE error = next == null || (skillIndex != from && skillIndex != owned.getToNextSK()) || next.getGetLevel() > hero.m_info.m_level ? ERROR_CODE.ERROR_ACQUIRE_SKILL_FAIL
					: next.getNeedSP() > hero.m_info.m_sp ? ERROR_CODE.ERROR_SKILL_POINT_NOT
					: ERROR_CODE.ERROR_NETWORK_DEFAULT;
				if (error != ERROR_CODE.ERROR_NETWORK_DEFAULT)
				{
					TradeError(remote, error);
					m_lobbyProxy.SkillLevelUpAck(remote, RmiContext.ReliableSend, from, hero.m_info.m_sp, ReturnType.eFail);
					return;
				}
				hero.m_info.m_sp = (short)(hero.m_info.m_sp - next.getNeedSP());
				skill.m_skillCode = owned.getToNextSK();
				m_lobbyProxy.SkillLevelUpAck(remote, RmiContext.ReliableSend, from, hero.m_info.m_sp, ReturnType.eSuccess);
			});
		}

		/// <summary>Puts an owned skill on a slot (0..7); a skill on that slot before leaves it.</summary>
		bool OnSkillEquipReq(HostID remote, RmiContext ctx, int skillIndex, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CSkill skill = hero.m_trade.m_skills.Find(s => s.m_skillCode == skillIndex);
				if (skill == null || slot > 7)
				{
					m_lobbyProxy.SkillEquipAck(remote, RmiContext.ReliableSend, skillIndex, slot, ReturnType.eFail);
					return;
				}
				foreach (CSkill other in hero.m_trade.m_skills.FindAll(s => s.m_skillPos == slot + 1))
				{
					other.m_skillPos = 0;
				}
				skill.m_skillPos = (byte)(slot + 1);
				m_lobbyProxy.SkillEquipAck(remote, RmiContext.ReliableSend, skillIndex, slot, ReturnType.eSuccess);
			});
		}

		bool OnSkillUnEquipReq(HostID remote, RmiContext ctx, int skillIndex, byte slot)
		{
			return TradeWith(remote, hero =>
			{
				CSkill skill = hero.m_trade.m_skills.Find(s => s.m_skillCode == skillIndex);
				if (skill == null || skill.m_skillPos == 0)
				{
					m_lobbyProxy.SkillUnEquipAck(remote, RmiContext.ReliableSend, skillIndex, slot, ReturnType.eFail);
					return;
				}
				skill.m_skillPos = 0;
				m_lobbyProxy.SkillUnEquipAck(remote, RmiContext.ReliableSend, skillIndex, slot, ReturnType.eSuccess);
			});
		}

		/// <summary>
		/// Resets the skills for the price of the shop's skill reset good: every level's skill points come back; skills the job
		/// gets by itself stay at their first level, the others go.
		/// </summary>
		bool OnSkillInitialize(HostID remote, RmiContext ctx)
		{
			return TradeWith(remote, hero =>
			{
				int refund = 0;
				List<CSkill> kept = new List<CSkill>();
				foreach (CSkill skill in hero.m_trade.m_skills)
				{
					int code = skill.m_skillCode;
					for (CPCSkillTableRow row = TradeRules.Skill(code); row != null; row = TradeRules.Skill(code))
					{
						if (row.getToBeforeSK() == 0)
						{
							if (row.getAutoGet())
							{
								skill.m_skillCode = code;
								kept.Add(skill);
							}
							else
							{
								refund += row.getNeedSP();
							}
							break;
						}
						refund += row.getNeedSP();
						code = row.getToBeforeSK();
					}
				}
				CShopTableRow price = TradeRules.Shop(TradeRules.SHOP_SKILL_RESET);
				if (refund == 0)
				{
					TradeError(remote, ERROR_CODE.ERROR_CANNOT_EXCUTE);
					return;
				}
				int gold = 0, dia = 0;
				if (price != null)
				{
					TradeRules.Price(price, price.getPrice(), out gold, out dia);
				}
				if (!TradePay(remote, hero, gold, dia))
				{
					return;
				}
				hero.m_trade.m_skills.Clear();
				hero.m_trade.m_skills.AddRange(kept);
				hero.m_info.m_sp = (short)(hero.m_info.m_sp + refund);
				// the points first: the skill list's notice refreshes the skill screen, which shows them
				m_lobbyProxy.SkillPointNotify(remote, RmiContext.ReliableSend, hero.m_info.m_sp);
				TradeSendSkills(remote, hero);
			});
		}

		/// <summary>
		/// The job change of a base job (x1) to one of its second jobs (x2, x3), from the level at which the skill table's skills
		/// of that job begin (15 when the table has none); the new job's own skills follow.
		/// </summary>
		bool OnChangeJobReq(HostID remote, RmiContext ctx, byte type)
		{
			return TradeWith(remote, hero =>
			{
				int current = hero.m_info.m_type;
				if (current % 10 != 1 || type / 10 != current / 10 || type % 10 < 2 || !Enum.IsDefined(typeof(CHARACTER_TYPE), (int)type))
				{
					TradeError(remote, ERROR_CODE.ERROR_CHANGE_JOB_TYPE_WRONG);
					return;
				}
				int level = int.MaxValue;
				foreach (int code in Tables.Codes<CPCSkillTableRow>())
				{
					CPCSkillTableRow row = TradeRules.Skill(code);
					if (row != null && row.getJob() == type)
					{
						level = Math.Min(level, row.getGetLevel());
					}
				}
				if (hero.m_info.m_level < (level == int.MaxValue ? TradeRules.CHANGE_JOB_LEVEL : level))
				{
					TradeError(remote, ERROR_CODE.ERROR_CHANGE_JOB_LEVEL_LOW);
					return;
				}
				hero.m_info.m_type = type;
				m_lobbyProxy.ChangeJobAck(remote, RmiContext.ReliableSend, hero.m_info.m_avatar, hero.m_info.m_weapon);
				TradeAutoSkills(hero);
				TradeSendSkills(remote, hero);
				OnTradeEquipChanged(remote, hero);
			});
		}

		#endregion
	}
}
