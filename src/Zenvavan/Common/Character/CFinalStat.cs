/*
 * Plain holder of attack, defence and HP integers plus a critical byte limited to 0 to 255.
 */
using System;
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class CFinalStat
	{
        public int m_attack;
        public int m_defence;
        public int m_hp;
        public Byte m_critical;

        public CFinalStat() { }
    }
}
