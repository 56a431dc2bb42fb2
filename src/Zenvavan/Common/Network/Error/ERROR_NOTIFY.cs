/*
 * Turns an error code into localized text at key 599000000 plus the code; code 0 skips the lookup
 * and returns a fixed literal.
 */
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Common.Network.Error
{
	//코드는 599000000~
	internal class ERROR_NOTIFY
	{
		public string this[int i_errCode]
		{
			get
			{
				if(i_errCode==0)
				{
					return "ERROR_NOTIFY : " + i_errCode;
				}
				int nCode = 599000000 + i_errCode;
				return BaseSingleton<Localizer>.instance.getString(nCode);
			}
		}
	}
}
