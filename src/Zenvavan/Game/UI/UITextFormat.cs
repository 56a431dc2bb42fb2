/*
 * Formats text written through pText according to a serialized type, with Level adding a "LV."
 * prefix, and writes the result to a label. It also sets the label colour and forwards a table ID
 * to a TextProcessor on the label or its children.
 */
using UnityEngine;


namespace Zenvavan.Game.UI
{
    public class UITextFormat : MonoBehaviour
    {
        [SerializeField] private eType m_type;
        [SerializeField] private UILabel m_label;
        

        private string m_text;

        public string pText 
        {
            // Reads back the label itself, so after setting "5" with Level the getter returns
            // "LV.5".
            get { return m_label.text; }
            set 
            { 
                switch(m_type)
                {
                    case eType.Default: m_text = string.Format("{0}", value); break;
                    case eType.Level:   m_text = string.Format("LV.{0}", value); break;
                }

                m_label.text = m_text;
            }
        }

        public Color pClr { set { m_label.color = value; } }
        public int pTableID
        {
            set
            {
                // A table ID is silently ignored when there is no label or no TextProcessor.
                // GetComponentInChildren also searches the label's own object.
                if( null == m_label )
                    return;

                // 테이블 ID 가 포함되어 있다면 TextProcessor 에서 처리 해야 한다. 그래서 하위로 이동 시킴.

                // TextProcessor 를 이용해서 텍스드 분석.
                // 자식으로 컴포턴트 체크
                TextProcessor txtProc = m_label.GetComponentInChildren<TextProcessor>();
                if( null == txtProc ) return;

                txtProc.pTableID = value;
            }
        }

        private enum eType
        {
            Default,
            Level,
        }
    }
}
