/*
 * Contract for a collection of data tied to a prefab. Entries are read by position, but removed or
 * initialized by ID, which GetID gives for a position.
 */
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.External.Table
{
    public interface IPrefabData
    {
        int GetDataCount();
        object GetData(int i_nIndex);
        bool IsEnableAdd();
        int GetID(int i_nIndex);
        void Remove(int i_nID);
        void InitData(int i_nID);
        GameObject GetPrefab();
    }

}
