
/*
 * Automatic potion use setting. E_NONE is 0, so it is the default value.
 */
namespace Zenvavan.Framework.Network.DataClass
{
    public enum eAutoUsePotion
    {
        E_NONE = 0,
        E_NORMAL_USE,
        E_CASH_USE
    }
}
