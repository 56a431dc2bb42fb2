using System;
using Zenvavan.Core;

namespace Zenvavan.Framework
{
	/// <summary>
	/// The clock synchronised with the server (ServerTimeNotify of the entry server).
	/// </summary>
	public class CDateTime : BaseSingleton<CDateTime>
	{
		/// <summary>
		/// Now in UTC, from the server time NetworkManager keeps (local clock minus the offset
		/// measured at the last server time notify); the local UTC clock before any sync.
		/// </summary>
		public DateTime pUTCDateTime
		{
			get
			{
				if (false == NetworkManager.IsInstance())
				{
					return DateTime.UtcNow;
				}

				return NetworkManager.instance.pNowServerTime.ToUniversalTime();
			}
		}
	}
}
