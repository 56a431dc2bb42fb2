using UnityEngine;
using System.Collections.Generic;
using System.Text;

namespace Zenvavan.Game.UI.OutPlay
{
    /// <summary>
    /// Keeps the last log lines from the moment it is added and draws them over the screen while
    /// show is on, so logs can be read on a device.
    /// </summary>
    public class InGameLog : MonoBehaviour
    {
        const int c_nMaxLine = 30;

        private List<string> m_liLine = new List<string>();
        private bool m_bShow = false;

        public bool show
        {
            get { return m_bShow; }
            set { m_bShow = value; }
        }

        void OnEnable()
        {
            Application.RegisterLogCallback(onLog);
        }

        void OnDisable()
        {
            Application.RegisterLogCallback(null);
        }

        void onLog(string i_strLog, string i_strStackTrace, LogType i_eType)
        {
            // Errors and exceptions keep their stack trace; other lines only the message.
            if (LogType.Error == i_eType || LogType.Exception == i_eType || LogType.Assert == i_eType)
            {
                m_liLine.Add(string.Format("[{0}] {1}\n{2}", i_eType, i_strLog, i_strStackTrace));
            }
            else
            {
                m_liLine.Add(string.Format("[{0}] {1}", i_eType, i_strLog));
            }

            if (m_liLine.Count > c_nMaxLine)
            {
                m_liLine.RemoveAt(0);
            }
        }

        void OnGUI()
        {
            if (false == m_bShow)
            {
                return;
            }

            StringBuilder strLog = new StringBuilder();
            foreach (string strLine in m_liLine)
            {
                strLog.AppendLine(strLine);
            }

            GUI.Label(new Rect(10.0f, 10.0f, Screen.width - 20.0f, Screen.height - 20.0f), strLog.ToString());
        }
    }
}
