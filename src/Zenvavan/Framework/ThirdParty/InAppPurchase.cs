/*
 * Wraps the C2SModule in-app purchase calls and keeps the order key and product id of a purchase
 * in progress in two PlayerPrefs entries. PurchaseItem stores both and starts the purchase. The
 * result is passed to OnPurchaseItem through CallOnPurchaseItem. On error or a null result, it
 * clears the stored values and calls the failure callback (the null case calls neither callback);
 * on success, it calls the success callback and leaves the order key stored. BuyFinish then clears
 * the order key and finishes the transaction, which lets CanBuyItem return true again.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.Framework.ThirdParty
{
	public class InAppPurchase
	{
		public enum E_INAPP_TYPE
		{
			E_EDITOR,
			E_GOOGLE,
			E_APPLE,
			E_LEBI,
		}

		/// <summary>
		/// The success callback receives the order key, product id, and the Google Play receipt and
		/// signature, each an empty string when the result lacks it.
		/// </summary>
		public delegate void BuySuceessCallBack( string i_strOrderKey, string i_strPID, string i_strReceipt, string i_strSignature );
		public delegate void BuyFailedCallBack( string i_strOrderKey, string i_strPID );
		public delegate void BuyCanceledCallBack( string i_strOrderKey, string i_strPID );

		/// <summary>
		/// PlayerPrefs keys; a nonempty value under C_ORDERKEY marks a purchase that has not been
		/// finished.
		/// </summary>
		private const string C_ORDERKEY = "INAPP_ORDERKEY";
		private const string C_PID = "INAPP_C_PID";

		protected GameObject 			m_cGameObject = null;

		protected BuySuceessCallBack 	m_cSuccessCallBack = null;
		protected BuyFailedCallBack 	m_cFailedCallBack = null;

		protected List<string> m_liPIDs = new List<string>();



		public InAppPurchase()
		{
			
		}

		public virtual void SetBUY_SUCCESS( BuySuceessCallBack i_CallBack )
		{
			m_cSuccessCallBack = i_CallBack;
		}

		public virtual void SetBUY_FAILED( BuyFailedCallBack i_CallBack )
		{
			m_cFailedCallBack = i_CallBack;
		}

		/// <summary>
		/// Returns false while an order key is stored, from PurchaseItem until BuyFinish, a failed
		/// result or a null result clears it.
		/// </summary>
		public bool CanBuyItem()
		{
			string strOrderKey = PlayerPrefs.GetString( C_ORDERKEY, string.Empty );
			if( string.IsNullOrEmpty( strOrderKey ) == false )
			{
				Debug.Log( "Can not Item Buy " + strOrderKey );
				return false;
			}

			return true;
		}

		public bool RestoreItem()
		{
			Debug.Log( "Restore Item " );

			C2SModule.Parameter cArg = new C2SModule.Parameter();
			C2SModule.Error cError = null;
			// Restore errors are logged but do not change the returned value.
			bool bRet = C2SModule.Inapp.Restore( null, out cError );

			if( null != cError )
				ThirdPartyManager.Log( cError );



			return bRet;
		}

		private void OnRestoreItem( C2SModule.Parameter i_cArg, C2SModule.Error i_cError )
		{
		}

		/// <summary>
		/// 비앱아이템 구매
		/// </summary>
		/// <returns>false = 실패</returns>
		/// <param name="i_strOrderKey">주문키(유니크한 임의의 값): 예)UUID 발급 후 string 변환.</param>
		/// <param name="i_strPID">인앱 아이템 상품 키</param>
		public bool PurchaseItem( string i_strOrderKey, string i_strPID )
		{
			// Restore runs first and its result is ignored; the purchase starts either way.
			RestoreItem();

			// Stored before the purchase call so OnPurchaseItem can fall back to this order key
			// when the result has no transactionId.
			PlayerPrefs.SetString( C_ORDERKEY, i_strOrderKey );
			PlayerPrefs.SetString( C_PID, i_strPID );

			C2SModule.Parameter cArg = new C2SModule.Parameter();
			cArg[ "pid" ] = i_strPID;
			cArg[ "transactionId" ] = i_strOrderKey;
			cArg[ "quantity" ] = 1;

			C2SModule.Error cError = null;
			bool bRet = C2SModule.Inapp.Purchase( cArg, out cError );

			if( null != cError )
				ThirdPartyManager.Log( cError );

			return bRet;
		}

        private void OnPurchaseItem(C2SModule.Parameter i_cArg, C2SModule.Error i_cError)
        {
            string strPID = string.Empty;
            string strOrderKey = string.Empty;
            string strReceipt = string.Empty;
            string strSignature = string.Empty;
            Debug.Log("OnPurchaseItem ");
            string strLocalOrderKey = PlayerPrefs.GetString(C_ORDERKEY, string.Empty);
            string strtPID = PlayerPrefs.GetString(C_PID, string.Empty);

            // A null result clears both stored values and calls neither callback.
            if (null == i_cArg)
            {
                Debug.Log("OnPurchaseItem i_cArg is null ");
                PlayerPrefs.SetString(C_ORDERKEY, string.Empty);
                PlayerPrefs.SetString(C_PID, string.Empty);

                return;
            }


            Debug.Log("strLocalOrderKey \n " + strLocalOrderKey);


            if (i_cArg.ContainsKey("pid"))
            {
                if (i_cArg.ContainsKey("pid"))
                    strPID = i_cArg["pid"] as string;

                Debug.Log("strPID \n " + strPID);
            }

            if (i_cArg.ContainsKey("receipt"))
            {
                // The receipt must be a Dictionary<string, object>; any other type leaves receipt
                // and signature empty.
                Dictionary<string, object> dicReceipt = i_cArg["receipt"] as Dictionary<string, object>;
                if (null != dicReceipt)
                {
                    if (dicReceipt.ContainsKey("GOOGLEPLAY_RECEIPT"))
                        strReceipt = dicReceipt["GOOGLEPLAY_RECEIPT"] as string;

                    if (dicReceipt.ContainsKey("GOOGLEPLAY_SIGNATURE"))
                        strSignature = dicReceipt["GOOGLEPLAY_SIGNATURE"] as string;
                }

                Debug.Log("receipt \n " + (string.IsNullOrEmpty(strReceipt) ? "empty" : "received"));

                Debug.Log("strSignature \n " + (string.IsNullOrEmpty(strSignature) ? "empty" : "received"));
            }

            if (i_cArg.ContainsKey("transactionId"))
            {
                // Casting with as gives null for a non-string value, which the check below then
                // replaces with the stored order key.
                strOrderKey = i_cArg["transactionId"] as string;

                Debug.Log("strOrderKey \n " + strOrderKey);
            }

            if (string.IsNullOrEmpty(strOrderKey))
                strOrderKey = strLocalOrderKey;

            // Both stored values are cleared before the failure callback runs, so CanBuyItem
            // returns true again without BuyFinish.
            if (null != i_cError)
            {
                PlayerPrefs.SetString(C_ORDERKEY, string.Empty);
                PlayerPrefs.SetString(C_PID, string.Empty);

                Debug.Log("strLocalOrderKey \n " + strLocalOrderKey);

                if (null != m_cFailedCallBack)
                    m_cFailedCallBack(
                        strOrderKey,
                        strPID
                    );

                return;
            }

            Debug.Log("m_cSuccessCallBack : " + strOrderKey + ", " + strPID);

            // On success the stored order key stays set, and BuyFinish must be called to clear it.
            if (null != m_cSuccessCallBack)
                m_cSuccessCallBack(
                    strOrderKey,
                    strPID,
                    strReceipt,
                    strSignature
                );
        }

        /// <summary>
        /// Public entry that passes a purchase result to the private handler unchanged.
        /// </summary>
        public void CallOnPurchaseItem(C2SModule.Parameter i_cArg, C2SModule.Error i_cError)
        {
            OnPurchaseItem(i_cArg, i_cError);
        }
		 
		public void BuyFinish()
		{
			Debug.Log( "BuyFinish " );

			//로컬 정보 초기화
			PlayerPrefs.SetString( C_ORDERKEY, string.Empty );

			C2SModule.Parameter cArg = new C2SModule.Parameter();
			C2SModule.Error cError = null;
			C2SModule.Inapp.Finish( cArg, out cError );

			if( null != cError )
				ThirdPartyManager.Log( cError );
		}

		private void OnFinish( C2SModule.Parameter i_cArg, C2SModule.Error i_cError )
		{
		}
	}
}
