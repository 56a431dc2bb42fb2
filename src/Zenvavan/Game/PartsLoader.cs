/*
 * Turns a shape-table index and a job type into a prefab path and starts an asynchronous load
 * through AssetLoader2; CharacterCostumizer then polls the returned AsyncAsset. Every failure
 * yields null. loadParts logs an error for each kind of failure, while a missing decoration path
 * is silent. loadHairColor reads a colour-table row into a Color.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
    public class PartsLoader
    {
        static private string s_strResourceRoot = "assets/work/resource";
        static private string s_strExtension = ".prefab";

        public static AsyncAsset loadParts(int index, int i_nType)
        {
            if (false == CTableManager.instance.isValidPCShape(index))
            {
                Debug.LogError("false==CTableManager.instance.isValidPCShape(index) : " + index);
                return null;
            }

            string strPath = CTableManager.instance.getPCShapePath(index, i_nType);
            if (string.IsNullOrEmpty(strPath))
            {
                Debug.LogError("string.IsNullOrEmpty( fileName ) == true : " + index + " " + strPath + " " + i_nType);
                return null;
            }
            // The table path is lowercased, its backslashes are turned into slashes, and it is
            // then rooted and given the prefab extension: Player\Hair\Hair01 becomes
            // assets/work/resource/player/hair/hair01.prefab.
            strPath = s_strResourceRoot + "/" + strPath.ToLower().Replace('\\', '/') + s_strExtension;

            AsyncAsset cAsset = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset(strPath);
            if (null == cAsset)
            {
                Debug.LogError("AsyncLoadAsset Fail : " + strPath);
                return null;
            }

            return cAsset;
        }

        public static AsyncAsset loadDeco(int index, int i_nType)
        {
            // The index is checked against the same shape table as in loadParts, since
            // CharacterCostumizer passes the weapon's ID here.
            if (false == CTableManager.instance.isValidPCShape(index))
            {
                Debug.LogError("false==CTableManager.instance.isValidPCShape(index) : " + index + " " + i_nType);
                return null;
            }

            string strPath = CTableManager.instance.getPCDecoShapePath(index, i_nType);
            // An empty path means there is no decoration; the method returns null without logging.
            if (string.IsNullOrEmpty(strPath))
            {
                return null;
            }
            strPath = s_strResourceRoot + "/" + strPath.ToLower().Replace('\\', '/') + s_strExtension;

            AsyncAsset cAsset = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset(strPath);
            if (null == cAsset)
            {
                Debug.LogError("AsyncLoadAsset Fail : " + strPath);
                return null;
            }

            return cAsset;
        }

        public static Color loadHairColor(int index)
        {
            CColorTableRow cRow = CTableManager.instance.getCColorTableRow(index);
            float fRed = cRow.getRed();

            // Starting from Color.black leaves alpha at 1, while red, green and blue come from the
            // row.
            Color color = Color.black;
            color.r = cRow.getRed();
            color.g = cRow.getGreen();
            color.b = cRow.getBlue();

            return color;
        }
    }   
}
