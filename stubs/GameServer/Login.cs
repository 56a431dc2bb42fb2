// Stand-in game server (not the game's real servers): the login server — accounts (exist / create / authority / guest
// conversion), the world list and the hand-off to the entry server (NewLoginClient, AccountManager, LoginScene, OutGameSelectServer).
using System.Collections.Generic;
using Nettention.Proud;
using Zenvavan.Common.Network.Error;
using Zenvavan.Framework;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>The one world: the name the client sends back in ConnectEntryServerReq, and the NameString row its
		/// server-select list shows (OutGameSelectServer: Localizer.getString(nameCode)).</summary>
		public const string WorldName = "Zenvavan";
		public const int WorldNameCode = 500000301;

		readonly LoginC2S.Stub m_loginStub = new LoginC2S.Stub();
		readonly LoginS2C.Proxy m_loginProxy = new LoginS2C.Proxy();
		/// <summary>The account each login client is authorized as (after NotifyRequestAuthoritySuccess).</summary>
		readonly Dictionary<HostID, Account> m_loginAccounts = new Dictionary<HostID, Account>();

		partial void StartLogin()
		{
			m_login.AttachStub(m_loginStub);
			m_login.AttachProxy(m_loginProxy);
			m_login.ClientLeaveHandler = (host, info) => m_loginAccounts.Remove(host);

			m_loginStub.RequestExistAccount = (remote, ctx, type, vid) =>
			{
				bool exist = LogOnAccount(type, vid) != null;
				m_loginProxy.NotifyRequestExistAccount(remote, RmiContext.ReliableSend, exist ? 1 : 0);
				return true;
			};
			m_loginStub.RequestCreateAccount = (remote, ctx, type, vid, info) =>
			{
				// A vid is one account whatever its type: a platform (Hive) create for a vid a guest account holds fails, and
				// the client then authorizes as the guest and converts (AccountManager.NotifyRequestCreateAccountFailed).
				if (string.IsNullOrEmpty(vid) || m_world.FindAccount(vid) != null)
				{
					m_loginProxy.NotifyRequestCreateAccountFailed(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_ALREADY_EXIT_ACCOUNT_NAME);
					return true;
				}
				m_world.CreateAccount(LoginType(type), vid);
				m_loginProxy.NotifyRequestCreateAccountSuccess(remote, RmiContext.ReliableSend);
				return true;
			};
			m_loginStub.RequestAuthority = (remote, ctx, type, vid, sessionKey, info) =>
			{
				Account account = LogOnAccount(type, vid);
				if (account == null)
				{
					m_loginProxy.NotifyRequestAuthorityFailed(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_NOT_EXIST_USER);
					return true;
				}
				m_loginAccounts[remote] = account;
				m_loginProxy.NotifyRequestAuthoritySuccess(remote, RmiContext.ReliableSend, account.m_idx);
				return true;
			};
			m_loginStub.RequestConversion = (remote, ctx, hiveVid, guestVid) =>
			{
				// Links the guest account (and its heroes) to the platform vid: it becomes a Hive account under hiveVid. A
				// Hive account the client made for hiveVid just before (E_CHANGE_TO_PLATFORM) goes, unless it has heroes.
				Account session;
				if (!m_loginAccounts.TryGetValue(remote, out session))
				{
					m_loginProxy.NotifyUnauthedAccess(remote, RmiContext.ReliableSend);
					return true;
				}
				Account guest = m_world.FindAccount(guestVid);
				Account platform = hiveVid == guestVid ? null : m_world.FindAccount(hiveVid);
				if (guest == null || guest.m_type != (byte)AccountManager.E_TYPE.E_GUEST || (session != guest && session != platform)
					|| (platform != null && platform.m_heroes.Count > 0) || string.IsNullOrEmpty(hiveVid))
				{
					m_loginProxy.NotifyConversionFailed(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_NOT_AUTHORITY_USER);
					return true;
				}
				if (platform != null)
				{
					m_world.m_accounts.Remove(platform);
				}
				guest.m_type = (byte)AccountManager.E_TYPE.E_HIVE;
				guest.m_vid = hiveVid;
				if (hiveVid != guestVid)
				{
					guest.m_linkedVids.Add(guestVid);
				}
				m_loginAccounts[remote] = guest;
				m_loginProxy.NotifyConversionSuccess(remote, RmiContext.ReliableSend, guest.GetDiamond());
				return true;
			};
			m_loginStub.RequestWorldList = (remote, ctx) =>
			{
				if (!m_loginAccounts.ContainsKey(remote))
				{
					m_loginProxy.NotifyUnauthedAccess(remote, RmiContext.ReliableSend);
					return true;
				}
				m_loginProxy.WorldList_Begin(remote, RmiContext.ReliableSend);
				m_loginProxy.WorldList_Add(remote, RmiContext.ReliableSend, WorldName, GamerCount(), WorldNameCode);
				m_loginProxy.WorldList_End(remote, RmiContext.ReliableSend);
				return true;
			};
			m_loginStub.ConnectEntryServerReq = (remote, ctx, world) =>
			{
				Account account;
				if (!m_loginAccounts.TryGetValue(remote, out account))
				{
					m_loginProxy.NotifyUnauthedAccess(remote, RmiContext.ReliableSend);
					return true;
				}
				if (world != WorldName)
				{
					m_loginProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_NO_ENTRY_SERVER);
					return true;
				}
				// Checked once by the entry server's RequestNextLogon (Entry.cs), which then drops it.
				m_loginProxy.ConnectEntryServerAck(remote, RmiContext.ReliableSend, m_world.IssueCredential(account), AddrOf(m_entry));
				return true;
			};
			m_loginStub.ClientAliveSync = (remote, ctx, serverTime) => true;
			m_loginStub.ClientPauseSync = (remote, ctx, pause) => true;
		}

		/// <summary>The account a log-on of this type and vid goes to: the vid's own of that type, or for a guest the Hive account its vid
		/// was linked into (RequestConversion), as after a logout the device's guest log-on is.</summary>
		Account LogOnAccount(byte type, string vid)
		{
			Account account = m_world.FindAccount(vid);
			if (account != null && account.m_type == LoginType(type))
			{
				return account;
			}
			if (type != (byte)AccountManager.E_TYPE.E_GUEST)
			{
				return null;
			}
			return m_world.m_accounts.Find(a => a.m_type == (byte)AccountManager.E_TYPE.E_HIVE && (a.m_vid == vid || a.m_linkedVids.Contains(vid)));
		}

		/// <summary>The account type the client means: E_CHANGE_TO_PLATFORM talks as a Hive account (AccountManager).</summary>
		static byte LoginType(byte type)
		{
			return type == (byte)AccountManager.E_TYPE.E_CHANGE_TO_PLATFORM ? (byte)AccountManager.E_TYPE.E_HIVE : type;
		}

		/// <summary>Players connected to any of the four servers now (the world list's gamer count).</summary>
		int GamerCount()
		{
			return m_login.GetClientHostIDs().Length + m_entry.GetClientHostIDs().Length + m_lobby.GetClientHostIDs().Length
				+ m_battle.GetClientHostIDs().Length;
		}
	}

	public partial class World
	{
		/// <summary>Diamonds a new account starts with.</summary>
		public const int StartDiamond = 100;
		long m_lLastAccountIdx;

		public Account CreateAccount(byte type, string vid)
		{
			Account account = new Account();
			account.m_idx = ++m_lLastAccountIdx;
			account.m_type = type;
			account.m_vid = vid;
			account.m_gamerDiamond = StartDiamond;
			m_accounts.Add(account);
			return account;
		}
	}

	public partial class Account
	{
		/// <summary>Guest vids linked into this account by RequestConversion (the client may still log on with one).</summary>
		public readonly List<string> m_linkedVids = new List<string>();
	}
}
