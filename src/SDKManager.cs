/*
 * Connects Unity to the Android activity for ads and payments. Awake caches the running activity,
 * PlayADS and Pay call Java methods on it by name, and onBillsuccess takes a string code, adds
 * coins, refreshes the currency display and saves the profile. Awake must run before the other
 * methods, because they all use the cached activity.
 */
using UnityEngine;

public class SDKManager : MonoBehaviour
{
    public static SDKManager instance;
    AndroidJavaObject jo;     // current activity, receives the native calls
    AndroidJavaClass jc;  // used to look up the current activity
    void Awake()
    {
        // Keeps this object across scene loads, so the static instance and the cached activity
        // stay usable.
        DontDestroyOnLoad(this);
        instance = this;
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
    }
    public void PlayADS()
    {
        Debug.Log("PlayADS");
        // The Java method name must match a method on the activity.
        jo.Call("ShowADS");
    }
    public void Pay(string name)
    {
         jo.Call("Pay", name);
        Debug.Log(name);
    }
    public void onBillsuccess(string name)
    {
        // Each code from "0" to "5" adds a fixed amount. For example, "3" adds 50000 coins. Any
        // other string changes nothing and saves nothing.
        switch (name)
        {
            case "0":
                 GameProfile.SharedInstance.Player.coinCount += 10000;
                 UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
                 // Saves the profile after the display update, so the new balance persists.
                 GameProfile.SharedInstance.Serialize();
                break;
            case "1":
                 GameProfile.SharedInstance.Player.coinCount += 20000;
                 UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
                 GameProfile.SharedInstance.Serialize();

                break;
            case "2":
                 GameProfile.SharedInstance.Player.coinCount += 30000;
                 UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
                 GameProfile.SharedInstance.Serialize();
                break;
            case "3":
                 GameProfile.SharedInstance.Player.coinCount += 50000;
                 UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
                 GameProfile.SharedInstance.Serialize();
                break;
            case "4":
                 GameProfile.SharedInstance.Player.coinCount += 70000;
                 UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
                 GameProfile.SharedInstance.Serialize();
                break;
            case "5":
                 GameProfile.SharedInstance.Player.coinCount += 100000;
                 UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
                 GameProfile.SharedInstance.Serialize();
                break;
        }
    }
}
