/*
 * A bonus entry for Item's four bonus slots: an int type code and an int value, with no checks on
 * either.
 */
using UnityEngine;

namespace Zenvavan.Framework.Network.DataClass
{
	public class Bonus
	{
        public Bonus()
        {
        }

        public int pType
        {
            get;
            set;
        }

        public int pValue
        {
            get;
            set;
        }
    }
}
