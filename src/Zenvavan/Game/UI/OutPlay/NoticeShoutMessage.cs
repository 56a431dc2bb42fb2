/*
 * Scrolls shout notices across a label one at a time and queues any extras in m_NoticeMsgList. The
 * first queued message is shown at once. Each later message waits until Update finds the current
 * one's 10 seconds are up. Update then removes the head of the list and shows the next message
 * with i_bMsgAdd false, so it is not queued twice. Only the first message shown keeps its
 * callback, because queued follow-ups are shown with null callback arguments.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Framework;


namespace Zenvavan.Game.UI.OutPlay
{
	public class NoticeShoutMessage : MonoBehaviour 
		{
				[SerializeField]
				private GameObject m_target;
				
				[SerializeField]
				private UILabel m_cLabel 						= null;
				
				private bool 	m_isPopup 						= false;
				private float	m_secStart;
				private object	m_cObject						= null;
				private object[] m_aParam						= null;
				
				private string	m_strMethod						= string.Empty;
				
				private float	m_fNoticeTimeDeley 				= 0f;
				
				private List<string>	m_NoticeMsgList 		= new List<string>();
				
				public void Clear()
				{
						m_cLabel.text = string.Empty;
				}
		
				//msg Queue담아 놓기..
				public void setNoticeMessage(string i_strMessge, object i_cObject = null, string i_strMethod = null, object[] i_aParam = null, bool i_bMsgAdd = true)
				{
						if( ( null != m_cLabel ) &&
								( string.Empty != i_strMessge ) )
						{
							//msg 담기
							if(i_bMsgAdd == true)
							{
								m_NoticeMsgList.Add(i_strMessge);
								
								// A count of exactly one means nothing was showing, so the new
								// message displays now; any larger count waits its turn.
								if(m_NoticeMsgList.Count > 1 )
								{
									return;
								}
								//start까지 대기
							}
							
								m_cLabel.text = i_strMessge;
				
								m_target.SetActive(true);
								m_cObject = i_cObject;
								m_strMethod = i_strMethod;
								m_aParam = i_aParam;
				
								m_secStart 	= Time.realtimeSinceStartup;
								m_isPopup = true;
					
								m_fNoticeTimeDeley 				= 10f;
								
								
							// Each message starts scrolling from x = 298.
							m_cLabel.transform.localPosition = new Vector3(298,-2,0);
						} 
				}
	
				void Update()
				{
						if( m_isPopup == true )
						{
							float elapse = Time.realtimeSinceStartup - m_secStart;
							
							//공지가 끝나는 시점 Check
							if(m_cLabel.transform.localPosition.x >= (float)-(300 + m_cLabel.printedSize.x))
							{		
								// Moves left 4 units per frame while x is at or above -(300 +
								// printed width), then wraps back to 298. For example, a width of
								// 200 scrolls from 298 to below -500 in about 200 frames, and it
								// repeats until the 10 seconds end.
								m_cLabel.transform.localPosition = new Vector3(m_cLabel.transform.localPosition.x - 4, -2,0);
							}
							else
							{
								m_cLabel.transform.localPosition = new Vector3(298,-2,0);
							}
	
							if( elapse > m_fNoticeTimeDeley)
							{
								m_fNoticeTimeDeley 				= 0f;
	
								m_cLabel.text = string.Empty;
								m_target.SetActive(false);
								
								if( m_cObject != null )
									{
										Type thisType 				= m_cObject.GetType() ;
										System.Reflection.MethodInfo theMethod = thisType.GetMethod( m_strMethod );
										
									if(theMethod != null)
									{
										theMethod.Invoke( m_cObject, m_aParam );
									}
								}
								
								m_isPopup = false;
								
								//메지지를 지워주고 체크
								m_NoticeMsgList.RemoveAt(0);
								
								// The head entry was just removed, so index 0 is now the next
								// waiting message.
								if(m_NoticeMsgList.Count >= 1)
								{
								setNoticeMessage(m_NoticeMsgList[0], null, null, null,false);
								}
							}
						}			
				}
				
				private IEnumerator HideTime(object i_cObject, string i_strMethod, object[] i_aParam)
				{
						// WaitForSeconds runs on scaled time, while Update's timeout uses real
						// time.
						yield return new WaitForSeconds( 2.0f );
			
						m_cLabel.text = string.Empty;
						m_target.SetActive(false);
						
						if( i_cObject == null )
						{
								yield break;
						}
						
						Type thisType 				= i_cObject.GetType() ;
						System.Reflection.MethodInfo theMethod = thisType.GetMethod( i_strMethod );
						
						if(theMethod == null)
						{
								yield break;
						}
						theMethod.Invoke( i_cObject, i_aParam );
				}
		}
		
}
