/*
 * Fills a grid with server slots cloned from a template and mirrors server 0 into a separate
 * current-server slot. UpdateSeverList destroys the old children and adds ten entries; a coroutine
 * then selects the current slot and repositions the grid at frame end.
 */
using UnityEngine;
using System.Collections;


namespace Zenvavan.Game
{
    public class UIServerSlotList : MonoBehaviour
    {
        [SerializeField] private GameObject m_orginItem;
        [SerializeField]
        private GameObject m_currentSeverSlot;

        public void addItem(int i_serverID, string i_name, UIServerSlot.eState i_state, int i_heroCnt)
        {
            var newItem = (GameObject)GameObject.Instantiate(m_orginItem);
            newItem.transform.parent = transform;
            newItem.transform.localScale = new Vector3(1, 1, 1);

            UIServerSlot serverSlot = newItem.GetComponent<UIServerSlot>();
            serverSlot.serverID = i_serverID;
            serverSlot.serverName = i_name;
            serverSlot.state = i_state;
            serverSlot.heroCount = i_heroCnt;


            // Server ID 0 is also copied into the current-server slot, so that slot shows the same
            // name, state and hero count.
            if( i_serverID == 0)
            {
                UIServerSlot curServerSlot = m_currentSeverSlot.GetComponent<UIServerSlot>();
                curServerSlot.serverID = i_serverID;
                curServerSlot.serverName = i_name;
                curServerSlot.state = i_state;
                curServerSlot.heroCount = i_heroCnt;
            }
        }

        public void UpdateSeverList()
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                // Unity defers Destroy, so removing children here does not shift the indices of
                // this loop.
                Destroy(transform.GetChild(i).gameObject);
            }
            for (int i = 0; i < 10; i++)
            {
                var name = "Zenvavan " + i;
                addItem(i, name, (UIServerSlot.eState)Random.Range(0,4), Random.Range(0,3));
            }

            StartCoroutine("Delay");
        }

        IEnumerator Delay()
        {
            yield return new WaitForEndOfFrame();
            m_currentSeverSlot.SendMessage("OnSelected");
            GetComponent<UIGrid>().Reposition();
        }
    }
}
