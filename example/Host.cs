// The engine's part: builds each scene's objects as the scenes would, runs frames and passes typed
// taps and hits to the scripts.
using System;
using UnityEngine;

public static class Host
{
	public const float FrameLength = 1f / 16;
	static GameObject script;

	public static void Main()
	{
		Load();
		string line;
		while ((line = Console.ReadLine()) != null)
			Run(line.Trim());
	}

	// Builds the level that Application.LoadLevel chose and runs its first frame.
	public static void Load()
	{
		if (Application.loadedLevel == 0)
			BuildMenu();
		else
			BuildGame();
		Time.Frame(0);
		// Buttons finds both guns as it starts; then the kit shows the first one alone.
		if (Application.loadedLevel == 1)
			FPSInputController.guns[1].SetActive(false);
	}

	// A number runs frames for that many seconds, "shoot NAME" fires at a hit box, any other word
	// is a tap on the scene's script object.
	public static void Run(string line)
	{
		string[] words = line.Split(' ');
		if (float.TryParse(line, out float seconds))
			for (int i = 0; i < seconds / FrameLength; i++)
				Time.Frame(FrameLength);
		else if (words[0] == "shoot" && words.Length == 2)
			Shoot(words[1]);
		else if (line != "")
			script.SendMessage(line);
		if (GameObject.scene.Count == 0)
			Load();
	}

	static void Shoot(string name)
	{
		GameObject target = GameObject.Find(name);
		AS_BulletHiter hiter = target ? target.GetComponent<AS_BulletHiter>() : null;
		if (!hiter)
		{
			Debug.Log("No hit box " + name);
			return;
		}
		AS_Bullet bullet = new GameObject("Bullet").AddComponent<AS_Bullet>();
		bullet.Damage = 40;
		bullet.HitForce = 10;
		hiter.OnHit(new RaycastHit { point = target.transform.position }, bullet);
	}

	static void BuildMenu()
	{
		foreach (string name in new[] { "Loading", "ObjBG", "Helpscreen", "ExitHelpscreen", "PlayBtn", "MoreFunBtn" })
			new GameObject(name);
		script = new GameObject("MainMenu");
		script.AddComponent<MainMenu>();
		BuildAds();
	}

	static void BuildGame()
	{
		new GameObject("PauseDialogParent").transform.position = new Vector3(9, 0, 0);
		new GameObject("ExitButton");
		FPSInputController.guns = new[] { new GameObject("M24_Gun"), new GameObject("M24_Semi") };
		new GameObject("textTime").AddComponent<tk2dTextMesh>();
		new GameObject("textTime1").AddComponent<tk2dTextMesh>();
		GameObject enemy = new GameObject("Enemy");
		enemy.AddComponent<Status>();
		new GameObject("Head").AddComponent<Hit_Head>().RootObject = enemy;
		new GameObject("Body").AddComponent<Hit_Body>().RootObject = enemy;
		new GameObject("Arm").AddComponent<Hit_Normal>().RootObject = enemy;
		script = new GameObject("Buttons");
		script.AddComponent<Buttons>();
		BuildAds();
	}

	static void BuildAds()
	{
		AdsController ads = new GameObject("Ads").AddComponent<AdsController>();
		ads.AdmobBanner = "admob-banner";
		ads.AdmobIntstl = "admob-interstitial";
		ads.LbAudio = "leadbolt-audio";
		ads.LbIntstl = "leadbolt-interstitial";
		ads.LbAppfire = "leadbolt-appfire";
		ads.Flurry = "flurry";
		ads.HeyzapPubId = "heyzap-publisher";
	}
}
