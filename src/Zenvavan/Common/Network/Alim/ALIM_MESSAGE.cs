/*
 * Turns an alert code into localized text by adding it to 598000000 and looking that key up in the
 * Localizer.
 */
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Common.Network.Alim
{
	//코드는 598000000~
	internal class ALIM_MESSAGE
	{
		public string this[int i_alimCode]
		{
			get
			{
				int nCode = 598000000 + i_alimCode;
				return BaseSingleton<Localizer>.instance.getString(nCode);
			}
		}
	}
}
