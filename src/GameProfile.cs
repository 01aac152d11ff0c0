using System.IO;

// The game's profile: the player's coins, saved to a file.
public class GameProfile
{
    public static GameProfile SharedInstance = new GameProfile();
    public PlayerProfile Player = new PlayerProfile();

    public void Serialize() => File.WriteAllText("profile.txt", Player.coinCount.ToString());
}

public class PlayerProfile
{
    public int coinCount;
}
