// The game's UI manager and its coin screen.
public class UIManagerOz
{
    public static UIManagerOz SharedInstance = new UIManagerOz();
    public PaperViewController PaperVC = new PaperViewController();
}

public class PaperViewController
{
    public string coinText = "";

    public void UpdateCurrency() => coinText = GameProfile.SharedInstance.Player.coinCount.ToString();
}
