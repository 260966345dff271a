// Stand-in for the app store's billing service (not the real service): it connects, and answers
// every purchase unpaid. Only a test's own call (internal, seen by the tests alone) can make it
// answer paid or take it offline; no key, setting, date or start does.
using System;

public static class StoreBilling
{
    static bool online = true;
    static bool answerPaid;

    /// <summary>True when the billing connection is made.</summary>
    public static bool Connect()
    {
        return online;
    }

    /// <summary>Asks billing for the pack; true only when billing says it is paid.</summary>
    public static bool Purchase(string sku)
    {
        Console.WriteLine("[StoreBilling] purchase " + sku + (online && answerPaid ? ": paid" : ": not paid"));
        return online && answerPaid;
    }

    internal static void TestSetOnline(bool value) { online = value; }
    internal static void TestAnswerPaid(bool value) { answerPaid = value; }
}
