// Does Unity's part (creates the script: Awake, Start), then calls its jobs as the game's scripts do.
using UnityEngine;

new GameObject().AddComponent<admobcontroler>();
new GameObject().AddComponent<admobcontroler>(); // a second copy removes itself
admobcontroler.soundReward = new AudioClip { name = "coin" };
var ads = admobcontroler.instance;
ads.showIntersisial();
ads.showReward();
ads.dimiisBanner();
ads.ShowBanner();
System.Console.WriteLine("coins: " + GlobalValue.SavedCoins);
