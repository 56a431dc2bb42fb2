namespace Zenvavan.Common
{
	/// <summary>
	/// Constant ids named in code (Localizer string ids, portal ids).
	/// </summary>
	public static class Define
	{
		/// <summary>
		/// Localizer string table codes; the value is the number in the name.
		/// </summary>
		public enum E_STRING
		{
			S_532000010 = 532000010,
			S_532000023 = 532000023,
			S_540000314 = 540000314,
		}

		/// <summary>
		/// Portal index for NetworkManager.DoPortalInfoReq; NONE asks without a portal of the
		/// town (the automatic request when the town starts).
		/// </summary>
		public enum ePORTAL_NETWORK_ID
		{
			NONE = 0,
		}
	}
}
