/*
 * Lays out a horizontally stretched sprite from three pieces, once at Awake. The left piece stays
 * at its start, the right piece moves m_sizeX units to the right of it, and the center piece is
 * placed after the left piece and scaled to fill the gap. Piece widths are taken from each
 * Transform's localScale.x.
 */
using UnityEngine;
namespace Zenvavan.Game.UI {
    public class SpriteTrisection : MonoBehaviour
    {
        [SerializeField]
        private Transform m_spriteLeft;

        [SerializeField]
        private Transform m_spriteCenter;
        [SerializeField]
        private Transform m_spriteRight;

		/// <summary>
		/// Holds the left piece's local position when Awake runs, and serves as the origin for the
		/// other two pieces.
		/// </summary>
		Vector3			  m_start;
		
		[SerializeField]
		private float m_sizeX=300;
      
		 
		
		  void Awake()
        {
			m_start = m_spriteLeft.localPosition;
			
			if( null != m_spriteLeft )
            {
				
				m_spriteLeft.localPosition = m_start;
            }
			
			
			
			if( null != m_spriteRight )
            {
				Vector3 i_pos = m_start;
				
				// With a start x of 0 and the default m_sizeX of 300, the right piece lands at x =
				// 300.
				i_pos.x= m_start.x + m_sizeX;
						
						
                m_spriteRight.localPosition = i_pos;
            }
			
			
        
			
			 if( null != m_spriteCenter )
            {
				
				m_spriteCenter.localPosition = m_start;
				
				Vector3 i_pos = m_start;
				// The center starts at the left piece's width less 5, overlapping the left piece
				// by 5 units.
				i_pos.x = m_start.x + m_spriteLeft.localScale.x-5;
					
				
                m_spriteCenter.localPosition = i_pos;
			
				i_pos = m_spriteCenter.localScale;
				
				// With m_sizeX 300 and left and right scales of 40, the center width is 300 - 40 -
				// 40 + 10 = 230.
				i_pos.x = m_sizeX - m_spriteLeft.localScale.x-m_spriteRight.localScale.x+10;
                
                m_spriteCenter.localScale = i_pos;
            }
			
			
        }

        // Use this for initialization
        void Start()
        {

        }
      

    }
}
