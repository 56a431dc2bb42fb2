/*
 * Gives each login-server-to-client message a fixed numeric message id and gathers those ids into
 * the array that the server-side proxy reports as its id list. The ids are fifteen consecutive
 * values starting at 1101. This range sits above the client-request ids 1001 to 1008, so a number
 * never belongs to both directions.
 */
namespace LoginS2C
{
	/// <summary>
	/// RMI ids of the messages the login server sends to the client (1101 to 1115, in the order of
	/// LoginS2C.Stub).
	/// </summary>
	internal class Common
	{
		#region rpc index
		public const Nettention.Proud.RmiID RmiID_ErrorNotify = (Nettention.Proud.RmiID)1101;
		public const Nettention.Proud.RmiID RmiID_NotifyUnauthedAccess = (Nettention.Proud.RmiID)1102;
		public const Nettention.Proud.RmiID RmiID_ShowError = (Nettention.Proud.RmiID)1103;
		/// <summary>
		/// The world list's Begin, Add and End use three neighbouring ids, 1104 to 1106, but each
		/// one is a separate message with no link to the others.
		/// </summary>
		public const Nettention.Proud.RmiID RmiID_WorldList_Begin = (Nettention.Proud.RmiID)1104;
		public const Nettention.Proud.RmiID RmiID_WorldList_Add = (Nettention.Proud.RmiID)1105;
		public const Nettention.Proud.RmiID RmiID_WorldList_End = (Nettention.Proud.RmiID)1106;
		public const Nettention.Proud.RmiID RmiID_ConnectEntryServerAck = (Nettention.Proud.RmiID)1107;
		public const Nettention.Proud.RmiID RmiID_TableVersionInfo = (Nettention.Proud.RmiID)1108;
		public const Nettention.Proud.RmiID RmiID_NotifyRequestExistAccount = (Nettention.Proud.RmiID)1109;
		public const Nettention.Proud.RmiID RmiID_NotifyRequestCreateAccountSuccess = (Nettention.Proud.RmiID)1110;
		public const Nettention.Proud.RmiID RmiID_NotifyRequestCreateAccountFailed = (Nettention.Proud.RmiID)1111;
		public const Nettention.Proud.RmiID RmiID_NotifyRequestAuthoritySuccess = (Nettention.Proud.RmiID)1112;
		public const Nettention.Proud.RmiID RmiID_NotifyRequestAuthorityFailed = (Nettention.Proud.RmiID)1113;
		public const Nettention.Proud.RmiID RmiID_NotifyConversionSuccess = (Nettention.Proud.RmiID)1114;
		public const Nettention.Proud.RmiID RmiID_NotifyConversionFailed = (Nettention.Proud.RmiID)1115;
		#endregion

		/// <summary>
		/// This array must list every constant above. Its fifteen entries run from 1101 to 1115
		/// with no gap, so a new message needs both a constant and an entry here.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
		{
			RmiID_ErrorNotify,
			RmiID_NotifyUnauthedAccess,
			RmiID_ShowError,
			RmiID_WorldList_Begin,
			RmiID_WorldList_Add,
			RmiID_WorldList_End,
			RmiID_ConnectEntryServerAck,
			RmiID_TableVersionInfo,
			RmiID_NotifyRequestExistAccount,
			RmiID_NotifyRequestCreateAccountSuccess,
			RmiID_NotifyRequestCreateAccountFailed,
			RmiID_NotifyRequestAuthoritySuccess,
			RmiID_NotifyRequestAuthorityFailed,
			RmiID_NotifyConversionSuccess,
			RmiID_NotifyConversionFailed,
		};
	}
}
