// The scenes, built in code as the Unity scenes would hold them: objects, their components and
// the fields the scenes set. Builders are registered under the names the scripts load.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using GS;

public static class Scenes
{
	/// <summary>
	/// These names must match what the scripts pass to SceneManager, because Engine.LoadSceneNow
	/// looks the builder up by that exact name and throws on any other.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("Logo", Logo);
		Engine.RegisterScene("Loading", Loading);
		Engine.RegisterScene("Game", Game);
	}

	static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	static void Logo()
	{
		Add<LogoStart>("Logo");
	}

	static void Loading()
	{
		// The Slider sits on its own root object "LoadingBar" and reaches LoadingScreen only
		// through its loadingBar field.
		Add<LoadingScreen>("LoadingScreen").loadingBar = Add<Slider>("LoadingBar");
	}

	/// <summary>
	/// Layer of the studio floor and of every stage; StageGenerator gets the matching mask 1
	/// &lt;&lt; 8 = 256, so its probe finds only these floors.
	/// </summary>
	const int stageLayer = 8;

	/// <summary>
	/// The parent is set before localPosition, so x and y are offsets from it: GroundCheck at y
	/// -1.8 under Chara at 6.5 lands at 4.7. Builders run inside Engine.Deferred, so
	/// SetActive(false) sends no OnDisable, and the object's scripts never wake until it is shown.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, bool active = true, string tag = "Untagged")
	{
		var g = new GameObject(name) { tag = tag };
		g.transform.parent = parent?.transform;
		g.transform.localPosition = new Vector3(x, y, 0);
		g.SetActive(active);
		return g;
	}

	/// <summary>
	/// Triggers are the default; the road and floors pass false, so their contacts arrive as
	/// OnCollisionEnter2D instead of trigger messages.
	/// </summary>
	static BoxCollider2D Box(GameObject g, float w, float h, bool trigger = true)
	{
		var box = g.AddComponent<BoxCollider2D>();
		box.size = new Vector2(w, h);
		box.isTrigger = trigger;
		return box;
	}

	// An NPC, pickup or train template: what the scripts read on it (tag, MovingNPC, collider, the
	// points label) and, for NPCs, a "LifeMinTrigger" part that ends the run on contact.
	static GameObject Walker(GameObject prefabs, string tag, MovingNPC.EnemyName kind, float w = 1, float h = 1.4f, bool harms = true)
	{
		// The template sits under the inactive Prefabs object, so it never wakes or collides; its
		// tag doubles as its name.
		GameObject g = Obj(tag, prefabs, tag: tag);
		MovingNPC npc = g.AddComponent<MovingNPC>();
		npc.enemyName = kind;
		Box(g, w, h);
		// A hidden points label one unit above the walker, with its Text kept beside it in
		// textPtstxt.
		npc.textPts = Obj("Points", g, 0, 1, false);
		npc.textPtstxt = npc.textPts.AddComponent<Text>();
		// The harmful part is a smaller trigger, 60% of the width and half the height: for the
		// default 1 x 1.4 that is 0.6 x 0.7.
		if (harms) Box(Obj("Hit", g, tag: "LifeMinTrigger"), w * 0.6f, h * 0.5f);
		if (kind != MovingNPC.EnemyName.bonusItem) g.AddComponent<SpriteRenderer>();
		// Pickups get neither SpriteRenderer nor Layer, and the train gets no Layer.
		if (kind != MovingNPC.EnemyName.bonusItem && kind != MovingNPC.EnemyName.mightyTrain) g.AddComponent<Layer>();
		return g;
	}

	/// <summary>
	/// Order matters here: fields are wired by hand first, then FillBlanks gives every field still
	/// null a blank object, and only after that are the IAP fields copied and the mark arrays and
	/// sound list built from those blanks. All of this runs inside the scene load's Deferred block,
	/// so no Awake or OnEnable runs until the scene is fully wired.
	/// </summary>
	static void Game()
	{
		MissionGame mission = Add<MissionGame>("MissionGame");
		GameObject missionObj = mission.gameObject;
		GameObject cameraObj = Obj("Main Camera", tag: "MainCamera");
		cameraObj.transform.position = new Vector3(7.61f, 0.1f, -10f);
		cameraObj.AddComponent<Camera>();

		GameObject gameObj = Obj("GameScript");
		GameScript game = gameObj.AddComponent<GameScript>();
		ButtonBehaviour buttons = gameObj.AddComponent<ButtonBehaviour>();
		gameObj.AddComponent<CaptureAndSave>();
		gameObj.AddComponent<FPS>();
		GameObject shopObj = Obj("ShopHandler");
		ItemInformation items = shopObj.AddComponent<ItemInformation>();
		shopObj.AddComponent<ShopBehaviour>();
		GameStatistic stats = Add<GameStatistic>("GameStatistic");
		GameObject statsObj = stats.gameObject;

		GameObject chara = Obj("Chara", y: 6.5f, tag: "Player");
		MainCharacter hero = chara.AddComponent<MainCharacter>();
		MinusLifeTrigger life = chara.AddComponent<MinusLifeTrigger>();
		chara.AddComponent<Animator>();
		chara.AddComponent<IsometricControl>();
		Box(chara, 1, 1.4f);
		Box(Obj("GroundCheck", chara, 0, -1.8f, tag: "GroundCheck"), 0.4f, 0.2f);
		GameObject centerFocus = Obj("CenterFocus", y: 6.5f);
		// The 3 x 3 scoring box starts inactive under CenterFocus.
		GameObject focusObj = Obj("FocusCollider", centerFocus, active: false, tag: "Shoot");
		FocusScoring focus = focusObj.AddComponent<FocusScoring>();
		Box(focusObj, 3, 3);
		FocusReticleEnlarge reticle = Obj("FocusReticle", centerFocus).AddComponent<FocusReticleEnlarge>();
		// The four reticle corners sit at ±1.5, on the corners of the 3 x 3 focus box.
		reticle.upLeftFoc = Obj("UpLeft", reticle.gameObject, -1.5f, 1.5f);
		reticle.upRightFoc = Obj("UpRight", reticle.gameObject, 1.5f, 1.5f);
		reticle.downLeftFoc = Obj("DownLeft", reticle.gameObject, -1.5f, -1.5f);
		reticle.downRightFoc = Obj("DownRight", reticle.gameObject, 1.5f, -1.5f);
		GameObject flash = Obj("FlashLight", chara, active: false);
		flash.AddComponent<DestroyImmediately>();
		// The magnet starts hidden at the root, with a 6 x 6 trigger around it; its chara field is
		// set further down.
		BonusMagnet magnet = Obj("Drone", null, 0, 6.5f, false).AddComponent<BonusMagnet>();
		Box(magnet.gameObject, 6, 6);
		GameObject gameOver = Obj("GameOverScreen", active: false);
		EndSessionHandler end = gameOver.AddComponent<EndSessionHandler>();

		OptionBehaviour option = Add<OptionBehaviour>("Option");
		LanguangeSetting language = Add<LanguangeSetting>("Languange");
		UpdateHandler upgrade = Add<UpdateHandler>("Upgrade");
		Ads ads = Add<Ads>("Ads");
		FBHandler fb = Add<FBHandler>("FBHandler");
		IAPManager iap = Add<IAPManager>("IAPManager");
		IAPExecutor iapExecutor = Add<IAPExecutor>("IAPExecutor");
		NonRewardAds interstitial = Add<NonRewardAds>("NonRewardAds");
		UnityAdsExample adsExample = Add<UnityAdsExample>("UnityAdsExample");
		Tutorial tutorial = Obj("Tutorial", active: false).AddComponent<Tutorial>();
		GameObject realPhotoObj = Obj("RealPhoto", active: false);
		realPhotoObj.AddComponent<RealPhoto>();
		GameObject codeWin = Obj("EnterCodeWindow", active: false);
		SpecialCode code = codeWin.AddComponent<SpecialCode>();

		// The world: the studio the menu shows, its floor, the probe under the player, the nine
		// stages (layer 8) that StageGenerator opens, and the spawners.
		GameObject studio = Obj("PhotoStudioBG", x: 7.61f);
		studio.AddComponent<DestOnPos>();
		// At -7.61 under the studio at 7.61, the road's world x is 0, and it sits eight units
		// down.
		GameObject road = Obj("RoadWalk", studio, -7.61f, -8f);
		road.AddComponent<Rigidbody2D>();
		road.AddComponent<RoadMlaku>();
		Box(road, 1, 1, false);
		Obj("bege", studio);
		GameObject studioFloor = Obj("StudioFloor");
		studioFloor.layer = stageLayer;
		// The floor is 14 x 60 and solid, and on layer 8, so the stage probe finds it as it finds
		// a stage.
		Box(studioFloor, 14, 60, false);
		studioFloor.AddComponent<MovingUpwardObj>();
		Box(Obj("FlashDestroyer", y: 20f, tag: "flashDestroyer"), 20, 1, false);
		Box(Obj("CliffDanger", y: 12f), 14, 1).gameObject.AddComponent<CliffDanger>();
		GameObject sky = Obj("Sky");
		sky.AddComponent<testMov>();
		foreach (float x in new[] { -4f, 4f })
			Obj("Cloud", sky, x, 5f).AddComponent<MovingCloud>().initialPos = new Vector2(x, 5f);
		GameObject probe = Obj("PlayerStageCheck", y: -12f);

		// Inactive parent for every template: walkers and pickups built under it stay asleep,
		// while the copies Instantiate makes from them come out active at the root.
		GameObject prefabs = Obj("Prefabs", active: false);
		var npc = new Dictionary<string, GameObject>();
		foreach (MovingNPC.EnemyName kind in Enum.GetValues<MovingNPC.EnemyName>())
		{
			// Some kinds take fixed tags; any other kind is tagged with its own name, first letter
			// upper-cased.
			string tag = kind switch
			{
				MovingNPC.EnemyName.motorCycle => "MotorCycle", MovingNPC.EnemyName.crap => "Krab", MovingNPC.EnemyName.ufo => "UFO",
				MovingNPC.EnemyName.unkMonsta => "UnknownMonsta", MovingNPC.EnemyName.stoneWork => "StoneWorker",
				MovingNPC.EnemyName.naughtyBoy => "Naughty", MovingNPC.EnemyName.mightyTrain => "LifeMinTrigger",
				_ => char.ToUpper(kind.ToString()[0]) + kind.ToString().Substring(1)
			};
			// bonusItem gets no template here, because Pickup builds those. The train is keyed by
			// its enum name but is itself tagged LifeMinTrigger, so it gets no separate Hit part.
			if (kind != MovingNPC.EnemyName.bonusItem) npc[kind.ToString()] = Walker(prefabs, tag, kind, harms: kind != MovingNPC.EnemyName.mightyTrain);
		}
		npc["mightyTrain"].AddComponent<TrainHit>();
		npc["mightyTrain"].GetComponent<BoxCollider2D>().size = new Vector2(2, 8);
		GameObject Pickup(string tag) => Walker(prefabs, tag, MovingNPC.EnemyName.bonusItem, 0.8f, 0.8f, false);

		GameObject stageRoot = Obj("Stages", y: -40f);
		var stages = new List<GameObject>();
		// One stage per StageType in enum order; the tuple below reads s[0] to s[8], so the enum
		// needs at least nine values, and its order decides which stage each StageGenerator field
		// gets.
		foreach (EnemyInstantiate.StageType type in Enum.GetValues<EnemyInstantiate.StageType>())
		{
			GameObject stage = Obj(type.ToString(), stageRoot, active: false);
			stage.layer = stageLayer;
			Box(stage, 14, 60, false);
			stage.AddComponent<MovingUpwardObj>();
			EnemyInstantiate spawner = stage.AddComponent<EnemyInstantiate>();
			spawner.stageType = type;
			// Matching is by name only: a public EnemyInstantiate field named like an enum value,
			// such as motorCycle, gets that template; a field with no matching key stays null here
			// and gets a blank from FillBlanks.
			foreach (FieldInfo f in typeof(EnemyInstantiate).GetFields())
				if (npc.TryGetValue(f.Name, out GameObject template)) f.SetValue(spawner, template);
			spawner.shake = chara;
			spawner.missionGame = missionObj;
			stages.Add(stage);
		}
		// Decor is placed by index: a Tree with its TreeTop on stages[0], a spinning star on
		// stages[2] and the ocean sound on stages[1].
		LayerGroundCheck layering = Obj("Tree", stages[0], 5f, 10f).AddComponent<LayerGroundCheck>();
		Box(layering.gameObject, 1, 1);
		layering.elements = new[] { Obj("TreeTop", layering.gameObject) };
		layering.elements[0].AddComponent<SpriteRenderer>();
		Obj("StarDecor", stages[2], 3f, 5f).AddComponent<SpiningStar>();
		stages[1].AddComponent<PlayOceanSound>();

		// BGGenerator starts inactive, so its StageGenerator and BonusInstantiate stay asleep
		// until it is switched on.
		GameObject bgGenerator = Obj("BGGenerator", active: false);
		StageGenerator stageGen = bgGenerator.AddComponent<StageGenerator>();
		BonusInstantiate bonus = bgGenerator.AddComponent<BonusInstantiate>();
		stageGen.missionGame = missionObj;
		stageGen.gameStatistic = statsObj;
		stageGen.playerStageCheck = probe.transform;
		stageGen.stageLayerMask = 1 << stageLayer;
		GameObject[] s = stages.ToArray();
		(stageGen.road, stageGen.beach, stageGen.space, stageGen.graveyard, stageGen.cliff, stageGen.railway, stageGen.chessboard, stageGen.meadow, stageGen.factory)
			= (s[0], s[1], s[2], s[3], s[4], s[5], s[6], s[7], s[8]);
		bonus.battery = Pickup("Battery");
		bonus.speedChara = Pickup("CharaSpeed");
		bonus.drone = Pickup("Drone");
		bonus.selfie = Pickup("SelfieTime");
		bonus.sephia = Pickup("Sephia");
		bonus.slowdown = Pickup("SlowingDown");
		bonus.wide = Pickup("WideAngle");
		bonus.tele = Pickup("TeleScope");
		bonus.speedCapture = Pickup("CaptureSpeed");
		bonus.coin = Pickup("Coin");
		bonus.missionGame = missionObj;

		// The tutorial's own motorcycle and selfie bonus wait below the screen.
		tutorial.road = s[0];
		tutorial.studioFloor = studioFloor;
		// Instantiate gives an active copy at the root; SetActive(false) straight after, still
		// inside the deferred build, keeps its scripts from waking when the build ends.
		tutorial.motorCycle = UnityEngine.Object.Instantiate(npc["motorCycle"], new Vector2(0, -18f), Quaternion.identity);
		tutorial.motorCycle.SetActive(false);
		tutorial.selfie = UnityEngine.Object.Instantiate(bonus.selfie, new Vector2(-2.95f, -6f), Quaternion.identity);
		tutorial.selfie.SetActive(false);
		(tutorial.mainChara, tutorial.focusScoring, tutorial.missionGame, tutorial.gameStatistic, tutorial.gameScript) = (chara, focusObj, missionObj, statsObj, gameObj);

		// Shared objects, wired by hand as the scene's inspector would.
		GameObject missionWindow = Obj("MissionWindow", active: false);
		GameObject batteryWindow = Obj("BatteryStatusWindow", active: false);
		GameObject languageWindow = Obj("SelectLanguageWindow", active: false);
		GameObject purchaseWindow = Obj("PurchaseWindow", active: false);
		GameObject failedToPurchase = Obj("FailedToPurchase", active: false);
		GameObject leaderboard = Obj("LeaderboardWindow", active: false);
		GameObject coinWindow = Obj("CoinWindow", active: false);
		GameObject specCode = Obj("SpecialCodeInput", codeWin), btnSpecCode = Obj("SpecialCodeButton", coinWindow);

		mission.gameStatistic = statsObj; mission.mainChara = chara; mission.focusScoring = focusObj; mission.shopBehaviour = shopObj;
		foreach (string f in new[] { "clear1", "clear2", "clear3" })
		{
			// clear1 to clear3 are hidden stamps with an Animator, stored in MissionGame's fields
			// of the same names; GetField returns null for a missing name, and the call then
			// throws.
			GameObject stamp = Obj(f, missionWindow, active: false);
			stamp.AddComponent<Animator>();
			typeof(MissionGame).GetField(f).SetValue(mission, stamp);
		}

		(game.mainCharacter, game.photoStudioBG, game.focusReticle, game.focusCollider, game.bgGenerator) = (chara, studio, reticle.gameObject, focusObj, bgGenerator);
		(game.coinMagnet, game.missionGame, game.tutorialObj, game.shopBehaviour, game.selectLangFirst) = (magnet.gameObject, missionObj, tutorial.gameObject, shopObj, languageWindow);
		game.gameSpeed = 1f;

		buttons.menuState = "Login";
		(buttons.mainCamera, buttons.gameStats, buttons.gameMission, buttons.gameScript, buttons.mainChara) = (cameraObj, statsObj, missionObj, gameObj, chara);
		(buttons.missionWindow, buttons.leaderWin, buttons.adsOption, buttons.battStatWin, buttons.realPhotoInterface) = (missionWindow, leaderboard, ads.gameObject, batteryWindow, realPhotoObj);
		(buttons.failedToPurchase, buttons.shopHandler, buttons.fbHandle, buttons.tutorialObj, buttons.optionGame) = (failedToPurchase, shopObj, fb.gameObject, tutorial.gameObject, option.gameObject);
		(buttons.selLang, buttons.langOpt, buttons.enterCodeWin, buttons.specCode, buttons.btnSpecCode, buttons.addedCoinWin) = (languageWindow, language.gameObject, codeWin, specCode, btnSpecCode, coinWindow);
		buttons.objective = Obj("Objective", active: false);
		buttons.objective.AddComponent<AutoHide>();
		// Each name is both a public ButtonBehaviour field and the name of a child of the
		// GameScript object; all start shown except missionTitle.
		foreach (string f in new[] { "startButton", "optionButton", "shopButton", "upgradeButton", "photoMenu", "titleText", "bottomStats", "fbInfo",
			"missionTitle", "realPhotoButton", "cheatBtn", "leaderBoardBoard", "logoutBtn" })
			typeof(ButtonBehaviour).GetField(f).SetValue(buttons, Obj(f, gameObj, active: f != "missionTitle"));
		// The three popups start hidden with a PopupMenu each; the lines after give their offsets:
		// 350 and -400 on x, and 500 on y.
		foreach (string f in new[] { "optionScreen", "shopScreen", "upgradingScreen" })
			typeof(ButtonBehaviour).GetField(f).SetValue(buttons, Obj(f, active: false).AddComponent<PopupMenu>().gameObject);
		buttons.optionScreen.GetComponent<PopupMenu>().positionX = 350f;
		buttons.shopScreen.GetComponent<PopupMenu>().positionX = -400f;
		buttons.upgradingScreen.GetComponent<PopupMenu>().positionY = 500f;

		stats.itemInformation = shopObj; stats.stageGenerator = bgGenerator;
		(hero.itemInfo, hero.gameStatistic, hero.flashLight, hero.centerFocus, hero.gameHandler, hero.flashSliderIndicator) = (shopObj, statsObj, flash, centerFocus, gameObj, gameObj);
		(hero.focusReticle, hero.gameOverScreen, hero.missionGame, hero.tutorialObj, hero.optionGame) = (reticle.gameObject, gameOver, missionObj, tutorial.gameObject, option.gameObject);
		(life.mainChara, life.missionGame, life.gameStatistic, life.gameScript, life.mainCamera, life.nonRewardAds, life.fbHandler) = (chara, missionObj, statsObj, gameObj, cameraObj, interstitial.gameObject, fb.gameObject);
		focus.gameStatistic = statsObj;
		(reticle.colliderFocus, reticle.updateHan) = (focusObj, upgrade.gameObject);
		magnet.chara = chara.transform;
		(end.gameStatistic, end.missionWindow, end.shopHandler, end.nonRewardAds) = (statsObj, missionWindow, shopObj, interstitial.gameObject);
		(language.missionGame, language.itemInformation, language.upgrade, language.fbHandler) = (missionObj, shopObj, upgrade.gameObject, fb.gameObject);
		(upgrade.shopHandler, upgrade.gameScript, upgrade.failedToPurchase) = (shopObj, gameObj, failedToPurchase);
		items.failedToPurchase = failedToPurchase;
		(ads.gameStat, ads.endSession, ads.gameScript, ads.shopHandler, ads.batteryStatwin) = (statsObj, gameOver, gameObj, shopObj, batteryWindow);
		(fb.leaderboardWindow, fb.shopHandler, fb.buttonBehaviour) = (leaderboard, shopObj, gameObj);
		(iap.purchaseWindow, iap.shopBeha, iap.admobGameobject) = (purchaseWindow, shopObj, interstitial.gameObject);
		(iapExecutor.purchaseWindow, iapExecutor.shopBeha, iapExecutor.admobGameobject) = (purchaseWindow, shopObj, interstitial.gameObject);
		adsExample.gameStat = statsObj;
		(code.shopHandler, code.codeSpecWin, code.specCode, code.btnSpecCode) = (shopObj, codeWin, specCode, btnSpecCode);

		// Must come after the hand wiring, because it fills only fields still null, and before the
		// lines below that read those blanks.
		FillBlanks();
		// IAPExecutor gets the very objects FillBlanks made for IAPManager, so both scripts share
		// the same four objects.
		foreach (string f in new[] { "takePrizeBtn", "admobHandleObj", "admobHandleObjTxt", "freakoutGameobject" })
			typeof(IAPExecutor).GetField(f).SetValue(iapExecutor, typeof(IAPManager).GetField(f).GetValue(iap));
		// FillBlanks leaves arrays alone, so the mark arrays are built here from the single fields
		// it filled: sel0 to sel18 and likewise for tsel and lsel, and csel0 to csel6.
		GameObject[] Marks(string prefix, int count) => Enumerable.Range(0, count).Select(i => (GameObject)typeof(ItemInformation).GetField(prefix + i).GetValue(items)).ToArray();
		(items.selectedItem, items.tselectedItem, items.lselectedItem, items.cselectedItem) = (Marks("sel", 19), Marks("tsel", 19), Marks("lsel", 19), Marks("csel", 7));
		// Nothing above sets bgmMenu, so this plays the blank AudioSource that FillBlanks made.
		option.bgmMenu.Play();
		// Every other AudioSource in the scene, blanks included, which is why this runs after
		// FillBlanks.
		option.allSE = Engine.Objects.SelectMany(g => g.GetComponents<AudioSource>()).Where(a => a != option.bgmMenu && a != option.bgmGameplay).ToArray();
	}

	/// <summary>
	/// Every GameObject or component field that the scene left empty gets its own blank object of
	/// that type, a child of the script's object (missing art is a blank placeholder). Blank
	/// GameObjects start hidden, as the windows and marks they stand for do.
	/// </summary>
	static void FillBlanks()
	{
		// The ToList snapshot is needed because Obj registers new objects while the loop runs;
		// components on the new blanks are not in it, so their own fields stay unfilled. Only
		// public instance fields of type GameObject, Transform or a Component are filled; arrays,
		// strings and other types stay null.
		foreach (MonoBehaviour b in Engine.Objects.SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList())
			foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(b) != null) continue;
				if (f.FieldType == typeof(GameObject)) f.SetValue(b, Obj(f.Name, b.gameObject, active: false));
				else if (f.FieldType == typeof(Transform)) f.SetValue(b, Obj(f.Name, b.gameObject).transform);
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(b, Obj(f.Name, b.gameObject).AddComponent(f.FieldType));
			}
	}

	/// <summary>The game's state, for the host's show command.</summary>
	public static void Status(StringBuilder s)
	{
		// Other scenes add nothing, so there show lists only texts and the error count.
		if (Engine.SceneName != "Game") return;
		GameScript game = UnityEngine.Object.FindObjectOfType<GameScript>();
		s.Append("Menu: " + game.GetComponent<ButtonBehaviour>().menuState + (game.gameisStart ? " (playing)" : "") + ", time scale " + Time.timeScale + "\n");
		GameStatistic stats = UnityEngine.Object.FindObjectOfType<GameStatistic>();
		// Battery uses "0.##", so 7.5 prints as 7.5 and 3 as 3.
		s.Append("Coins: " + UnityEngine.Object.FindObjectOfType<ItemInformation>().coinGold + ", score: " + stats.score
			+ ", battery: " + game.batteryNow.ToString("0.##") + "/" + game.batteryMaxValue + ", mission level: " + UnityEngine.Object.FindObjectOfType<MissionGame>().missionLevel + "\n");
		Tutorial tutorial = UnityEngine.Object.FindObjectOfType<Tutorial>();
		if (tutorial != null) s.Append("Tutorial step " + tutorial.tutorialStep + "\n");
		// Run figures appear only while a run is playing; the walker count includes pickups,
		// because they carry MovingNPC too.
		if (game.gameisStart)
			s.Append("Run: shots " + stats.oneRunShoot + ", coins " + stats.oneRunCoin + ", stages " + stats.stageTravelled + ", game speed " + game.gameSpeed.ToString("0.00")
				+ ", walkers " + Engine.Objects.Count(g => g.activeInHierarchy && g.GetComponent<MovingNPC>() != null)
				+ ", character at " + game.mainCharacter.transform.position + "\n");
		if (WebCamTexture.playing.Count > 0) s.Append("Camera playing: " + WebCamTexture.playing[0].deviceName + "\n");
		// Collects the names of GameObject fields on these scripts that point at an active plain
		// object (no script, no Camera), such as windows and marks now on screen; the sorted set
		// drops repeats when several scripts hold the same field name.
		var shown = new SortedSet<string>();
		foreach (Type t in new[] { typeof(ButtonBehaviour), typeof(GameScript), typeof(MissionGame), typeof(Ads), typeof(FBHandler), typeof(UpdateHandler),
			typeof(IAPExecutor), typeof(Tutorial), typeof(MinusLifeTrigger), typeof(SpecialCode) })
			foreach (MonoBehaviour b in Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(t.IsInstanceOfType))
				foreach (FieldInfo f in t.GetFields().Where(f => f.FieldType == typeof(GameObject)))
					if (f.GetValue(b) is GameObject g && g && g.activeInHierarchy && g.GetComponents<MonoBehaviour>().Length == 0 && g.GetComponent<Camera>() == null) shown.Add(f.Name);
		s.Append("Shown: " + string.Join(", ", shown) + "\n");
	}
}
