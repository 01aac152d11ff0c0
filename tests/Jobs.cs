/*
 * Tests SDKManager's ad and billing calls in two ways: through console output, where the stub
 * activity prints each call, and through the static profile, coin text and saved file. Each test
 * reads the coin count first, because that static profile keeps its count across tests.
 */
using System;
using System.IO;
using Xunit;

public class Jobs
{
    static int Coins => GameProfile.SharedInstance.Player.coinCount;

    // starts SDKManager as the example does and runs the job
    static string Run(Action<SDKManager> job)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        new SDKManager();
        job(SDKManager.instance);
        return output.ToString();
    }

    [Fact]
    public void PlayADSShowsAnAd() => Assert.Contains("ShowADS()", Run(s => s.PlayADS()));

    [Fact]
    public void PayAsksForThePackAndAddsNoCoins()
    {
        int coins = Coins;
        Assert.Contains("Pay(3)", Run(s => s.Pay("3")));
        Assert.Equal(coins, Coins);
    }

    [Fact]
    public void BillSuccessCreditsShowsAndSavesThePack()
    {
        int coins = Coins;
        // Pack "3" is expected to add 50000 coins, after which the coin screen and profile.txt
        // should both show the new total.
        Run(s => s.onBillsuccess("3"));
        Assert.Equal(coins + 50000, Coins);
        Assert.Equal(Coins.ToString(), UIManagerOz.SharedInstance.PaperVC.coinText);
        Assert.Equal(Coins.ToString(), File.ReadAllText("profile.txt"));
    }

    [Fact]
    public void UnknownPackChangesNothing()
    {
        int coins = Coins;
        Run(s => s.onBillsuccess("6"));
        Assert.Equal(coins, Coins);
    }
}
