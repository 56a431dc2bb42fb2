/*
 * Gives each client-to-login-server request a fixed numeric message id and gathers those ids into
 * one array, which the client-side proxy returns as its id list.
 */
namespace LoginC2S
{
	/// <summary>
	/// RMI ids of the requests the client sends to the login server (1001 to 1008, in the order of
	/// LoginC2S.Stub).
	/// </summary>
	internal class Common
	{
		#region rpc index
		public const Nettention.Proud.RmiID RequestWorldList = (Nettention.Proud.RmiID)1001;
		public const Nettention.Proud.RmiID ConnectEntryServerReq = (Nettention.Proud.RmiID)1002;
		public const Nettention.Proud.RmiID RequestExistAccount = (Nettention.Proud.RmiID)1003;
		public const Nettention.Proud.RmiID RequestCreateAccount = (Nettention.Proud.RmiID)1004;
		public const Nettention.Proud.RmiID RequestAuthority = (Nettention.Proud.RmiID)1005;
		public const Nettention.Proud.RmiID RequestConversion = (Nettention.Proud.RmiID)1006;
		public const Nettention.Proud.RmiID ClientAliveSync = (Nettention.Proud.RmiID)1007;
		public const Nettention.Proud.RmiID ClientPauseSync = (Nettention.Proud.RmiID)1008;
		#endregion

		/// <summary>
		/// This holds the same eight ids as the constants above. A new request needs both a
		/// constant and an entry here, or the proxy's id list leaves it out.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
		{
			RequestWorldList,
			ConnectEntryServerReq,
			RequestExistAccount,
			RequestCreateAccount,
			RequestAuthority,
			RequestConversion,
			ClientAliveSync,
			ClientPauseSync,
		};
	}
}
