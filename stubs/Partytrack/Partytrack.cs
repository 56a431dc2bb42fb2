// Stand-in for the Partytrack SDK (headless, written from src/'s calls): start and sendPayment only record the calls.
using System.Collections.Generic;

public static class Partytrack
{
	public class Payment
	{
		public string itemName;
		public int itemNum;
		public string itemPriceCurrency;
		public double itemPrice;
	}

	public static int StartedAppId;
	public static string StartedAppKey;
	public static int StartCount;
	public static readonly List<Payment> Payments = new List<Payment>();

	public static void start(int appId, string appKey)
	{
		StartedAppId = appId;
		StartedAppKey = appKey;
		StartCount++;
	}

	public static void sendPayment(string itemName, int itemNum, string itemPriceCurrency, double itemPrice)
	{
		Payments.Add(new Payment { itemName = itemName, itemNum = itemNum, itemPriceCurrency = itemPriceCurrency, itemPrice = itemPrice });
	}
}
