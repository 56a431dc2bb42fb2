/*
 * Holds the login connection settings and the signed-in account's identity in one ScriptableObject
 * that is created on first use through instance. The tool type picks the editor login endpoint:
 * every type except E_INPUT reads a fixed table entry by its ordinal, and E_INPUT uses the
 * serialized editor IP and port. pLoginIP and pLoginPort always return the release pair.
 * AccountManager reads and writes the account type, user ID and session key through the singleton.
 */
using UnityEngine;

namespace Zenvavan.Framework
{
	public class AccountInfo : ScriptableObject
	{
		/// <summary>
		/// Ordinals index pArToolIP and pArToolPort, so members must keep the tables' order.
		/// E_SERVER_UNITY shares value 0 with E_SERVER_DEFAULT, so both select the first entry.
		/// </summary>
		public enum E_TOOL_TYPE
		{
			E_SERVER_DEFAULT = 0,	    // 기본접속
			E_SERVER_RELEASE,		    // 상용접속

			E_SERVER_JIHOON,
			E_SERVER_JAEMOON,
			E_SERVER_DONGHOON,
			E_SERVER_LOCAL,			    // 로컬
			E_SERVER_QA,                // QA
			/// <summary>
			/// E_INPUT (ordinal 7) has no table entry. The endpoint properties test for it before
			/// indexing.
			/// </summary>
			E_INPUT,				    // 입력

			E_SERVER_UNITY = 0,		    // 유니티
		}

    #region Singleton

	#region Data Field
		private const string AccountSettingAssetName = "AccountSettings";
		private const string AccountSettingPath = "Resources";
		private const string AccountSettingAssetExtension = ".asset";

		public static AccountInfo s_instance = null;


		[SerializeField]
		private AccountInfo.E_TOOL_TYPE m_eToolType;
		[SerializeField]
		private string m_strVersionCode = string.Empty;
		[SerializeField]
		private string m_strEditorIP = string.Empty;
		[SerializeField]
		private int m_nEditorPort = 43556;
		[SerializeField]
		private string m_strReleaseIP = string.Empty;
		[SerializeField]
		private int m_nReleasePort = 33555;
		[SerializeField]
		private AccountManager.E_TYPE m_eType = AccountManager.E_TYPE.E_INIT;
		[SerializeField]
		private string m_strUserID = string.Empty;
		/// <summary>
		/// These two fields have no SerializeField, so they exist only in memory.
		/// </summary>
		private string m_strSessionKey = string.Empty;
		private string m_strPlatformID = string.Empty;

		/// <summary>
		/// A new array is built on each read. For example, E_SERVER_QA is ordinal 6 and reads the
		/// seventh entry.
		/// </summary>
		public string[] pArToolIP
		{
			get{ 
				return new string[]{ "192.168.70.49", // 0 기본
					"release-login.example" // 1 상용
					,
					"0.0.0.0"
					,
					"192.168.70.40"
					,
					"192.168.70.44"
					,
					"localhost"
					,
					"203.0.113.10"
				}; }
		}

		/// <summary>
		/// This array runs in parallel to pArToolIP by index, so E_SERVER_QA (6) gets port 30001.
		/// </summary>
		public int[] pArToolPort
		{
			get { 
				return new int[]{ 43556 // 0
					, 30001, // 1
					0, 30001, 30001, 43556
					, 30001
				}; }
		}
	#endregion Data Field

	#region Property
		public string pVersionCode
		{
			get { return m_strVersionCode; }
			set { m_strVersionCode = value; }
		}

		public AccountInfo.E_TOOL_TYPE pToolType
		{
			get { return m_eToolType; }
			set { m_eToolType = value; }
		}

		public string pEditorLoginServerIP
		{
			get
			{
				if (pToolType != E_TOOL_TYPE.E_INPUT)
					return pArToolIP[(int)pToolType];

				return m_strEditorIP;
			}

			// Writes are ignored unless pToolType is E_INPUT, so set the tool type first.
			set
			{
				if (pToolType != E_TOOL_TYPE.E_INPUT)
					return;

				m_strEditorIP = value;
			}
		}

		public int pEditorLoginServerPort
		{
			get
			{
				if (pToolType != E_TOOL_TYPE.E_INPUT)
					return pArToolPort[(int)pToolType];

				return m_nEditorPort;
			}

			set
			{
				if (pToolType != E_TOOL_TYPE.E_INPUT)
					return;

				m_nEditorPort = value;
			}
		}

		public string pReleaseLoginServerIP
		{
			get
			{
				return m_strReleaseIP;
			}

			set
			{
				m_strReleaseIP = value;
			}
		}

		public int pReleaseLoginServerPort
		{
			get
			{
				return m_nReleasePort;
			}

			set
			{
				m_nReleasePort = value;
			}
		}

		public string pLoginIP
		{
			get{ return pReleaseLoginServerIP;}
		}
		
		public int pLoginPort
		{
			get{ return pReleaseLoginServerPort;}
		}

		public AccountManager.E_TYPE pType
		{
			get { return m_eType; }
			set {
				m_eType = value;
				// StackFrame(1) is this setter's caller, so each type change is logged with its
				// origin.
				System.Diagnostics.StackFrame sf = new System.Diagnostics.StackFrame(1);
				Debug.Log(value + " ->" + sf.ToString());
			}
		}

		public string pUserID
		{
			get { return m_strUserID; }
			set { m_strUserID = value; }
		}

		public string pSessionKey
		{
			get { return m_strSessionKey; }
			set { m_strSessionKey = value; }
		}

		public string pPlatformID
		{
			get { return m_strPlatformID; }
			set { m_strPlatformID = value; }
		}

		public static AccountInfo instance
		{
			get
			{
				if(s_instance == null)
				{
					// A fresh instance is created instead of using the asset itself. Only the
					// version code is copied from AccountSettings, and every other field keeps its
					// initializer.
					s_instance = ScriptableObject.CreateInstance<AccountInfo>();
					Debug.Log("s_instance " + s_instance);
					if(s_instance == null)
						Debug.Log("s_instance is null");

					// version code는 static파일에서 읽어온다.
					AccountInfo accountInfo = (AccountInfo)Resources.Load(AccountSettingAssetName,typeof(AccountInfo)) as AccountInfo;
					if(null != accountInfo)
					{
						s_instance.m_strVersionCode = accountInfo.m_strVersionCode;
					}
				}

				return s_instance;
			}
		}
	#endregion Property
    #endregion Singleton
	}
}
