// Does the engine's part: creates SDKManager, plays an ad and asks to buy each pack given.
new SDKManager();
SDKManager.instance.PlayADS();
foreach (var name in args) SDKManager.instance.Pay(name);
