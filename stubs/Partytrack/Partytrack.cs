// Stand-in for the Partytrack SDK (headless, written from src/'s calls): start and sendPayment do nothing.
public static class Partytrack
{
	public static void start(int appId, string appKey)
	{
	}

	public static void sendPayment(string itemName, int itemNum, string itemPriceCurrency, double itemPrice)
	{
	}
}
