// Stand-in game server (not the game's real servers): the in-memory state the servers share — accounts, their heroes, and the
// credentials handed from one server to the next. Each part adds the state it keeps with partial classes in its own file.
using System;
using System.Collections.Generic;
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;
using Zenvavan.Common.Map;

namespace GameServer
{
	public partial class World
	{
		public readonly List<Account> m_accounts = new List<Account>();
		/// <summary>Credential handed to a client for its next server -> the account it stands for.</summary>
		public readonly Dictionary<Guid, Account> m_credentials = new Dictionary<Guid, Account>();
		/// <summary>Stages made in the lobby (CreateStageReq) and played on the battle server, by stage guid.</summary>
		public readonly Dictionary<Guid, StageRoom> m_stages = new Dictionary<Guid, StageRoom>();
		long m_lSerial;

		/// <summary>A new item serial, unique in the world.</summary>
		public long NextSerial()
		{
			return ++m_lSerial;
		}

		public Account FindAccount(string vid)
		{
			return m_accounts.Find(a => a.m_vid == vid);
		}

		public Hero FindHero(string name)
		{
			foreach (Account account in m_accounts)
			{
				Hero hero = account.m_heroes.Find(h => h.m_info.m_name == name);
				if (hero != null)
				{
					return hero;
				}
			}
			return null;
		}

		/// <summary>A new credential for the account's next connection.</summary>
		public Guid IssueCredential(Account account)
		{
			Guid credential = Guid.NewGuid();
			m_credentials[credential] = account;
			return credential;
		}
	}

	public partial class Account
	{
		public long m_idx;
		public byte m_type;
		public string m_vid;
		public Guid m_gamerGuid = Guid.NewGuid();
		public readonly List<Hero> m_heroes = new List<Hero>();
		/// <summary>The hero the account plays now (selected on the entry server).</summary>
		public Hero m_selected;
	}

	public partial class Hero
	{
		public Account m_account;
		public CHeroInfo m_info = new CHeroInfo();
		/// <summary>Every item the hero owns, in each inventory tab and slot (worn, bags, storage...): m_tab and m_slot say where.</summary>
		public readonly List<CItem> m_items = new List<CItem>();

		public CItem FindItem(byte tab, byte slot)
		{
			return m_items.Find(i => i.m_tab == tab && i.m_slot == slot);
		}
	}

	/// <summary>A stage between its creation in the lobby and its end on the battle server.</summary>
	public partial class StageRoom
	{
		public StageInfo m_info = new StageInfo();
		public readonly List<Hero> m_heroes = new List<Hero>();
	}
}
