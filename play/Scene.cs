// The scene the game's scripts ran in, built in its plainest working form: every object the scripts find
// by name or tag, the scripts attached where the code expects them, and every public field of those
// scripts set (objects named after the field, or the object found by that name where both are one thing;
// arrays at the sizes the code indexes; blank sprites and clips for art and sound; plain data values).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the whole scene afresh on each level load (Host.Load calls Build after resetting the
/// engine). Build clears the name registry, makes an inactive root, creates the listed objects, the
/// ball, 80 car prefabs, six arenas and twelve shooters, attaches the game's scripts with the
/// values they need, and activates the root last. Named keeps one object per bare name in byName,
/// so a path segment, a field and a later lookup that share a name all get the same object. Make
/// creates unregistered objects for names that repeat inside prefabs. Fill then walks the game
/// scripts and supplies only fields still null or empty, so anything Build set explicitly is kept.
/// </summary>
public static class Scene
{
	/// <summary>Objects found by name or tag, and field objects that start hidden. Listed under their parent; a leading '-' starts inactive.</summary>
	static readonly string[] named =
	{
		"MainObj", "MainMenuButtonsPanel", "ControlButtonsPanel", "effectSource", "effectSourceBall", "musicSource",
		"PluginDeposu", "Online", "Everyplay", "Main", "musicByComposer", "lastHitLogObj",
		"SettingsPanel/musicToggleSprite", "SettingsPanel/effectsToggleSprite", "SettingsPanel/replaysToggleSprite",
		"SettingsPanel/twoButtonsToggleSprite", "SettingsPanel/endlessToggleSprite", "everyPlayOpenButton",
		"InGamePanel/resumeButton", "InGamePanel/menuButton", "InGamePanel/rematchButton", "replayButton",
		"GoalPanel/goalSprite", "AutPanel/autSprite",
		"EndGamePanel/RedWins", "EndGamePanel/BlueWins", "EndGamePanel/menuButtonEndGame", "EndGamePanel/rematchButtonEndGame",
		"EndGamePanel/fbShareButtonEndGame", "EndGamePanel/LeftLastStatusEndMatch", "EndGamePanel/RightLastStatusEndMatch",
		"MultiEndGamePanel/EndMultiplayerMatchBackground_", "MultiEndGamePanel/MpEndStatusText_", "MultiEndGamePanel/MpEndStatusText_S",
		"MultiEndGamePanel/EndMultiLeftNickSearchingPlayer_mp", "MultiEndGamePanel/EndMultiLeftNickSearchingPlayer_mpS",
		"MultiEndGamePanel/EndMultiRightNickSearchingPlayer_mp", "MultiEndGamePanel/EndMultiRightNickSearchingPlayer_mpS",
		"MultiEndGamePanel/EndMultiLeftRank_mp", "MultiEndGamePanel/EndMultiLeftRank_mpS",
		"MultiEndGamePanel/EndMultiRightRank_mp", "MultiEndGamePanel/EndMultiRightRank_mpS",
		"MultiplayerPanel", "LeaderBoardFull", "RematchRequestPanel", "ServerErrorOccurred", "networkErrorPanel",
		"firstnetworkErrorPanel", "joinRoomPanel/OnlineCountLabel_mp", "startingMultiplayerMatch", "areyousureexit",
		"LeaderBoardFull/LeaderBoardFullMyRank", "LeaderBoardFull/LeaderBoardFullMyNick", "LeaderBoardFull/LeaderBoardFullMyScore",
		"quitPanel/quittimercounter", "chooseTournamentPanel", "goldSprite",
		"ControlButtonsPanel/onePlayer_oneButtonMode", "ControlButtonsPanel/onePlayer_twoButtonsMode",
		"ControlButtonsPanel/twoPlayers_oneButtonMode", "ControlButtonsPanel/twoPlayers_TwoButtonsMode",
		"ControlButtonsPanel/cpuvscpuModeButtons", "ControlButtonsPanel/penaltyMode_oneButtonMode",
		"ControlButtonsPanel/multiplayer_RedoneButtonMode", "ControlButtonsPanel/multiplayer_RedtwoButtonsMode",
		"ControlButtonsPanel/multiplayer_BlueoneButtonMode", "ControlButtonsPanel/multiplayer_BluetwoButtonsMode",
		"playerinfo_Red", "playerinfo_Blue",
		"BlueCustomizePanel", "RedCustomizePanel",
		"BLUECustomizeDummy", "BLUECustomizeDummyShirtOutline", "BLUECustomizeDummyShoes1", "BLUECustomizeDummyShoes2",
		"REDCustomizeDummy", "REDCustomizeDummyShirtOutline", "REDCustomizeDummyShoes1", "REDCustomizeDummyShoes2",
		"DummyBlueHair", "DummyBlueHairOutline", "DummyRedHair", "DummyRedHairOutline",
		"BluePlayer1SpawnPoint", "RedPlayer1SpawnPoint", "BlueKaleSpawnPoint", "RedKaleSpawnPoint",
		"BlueKaleOutPoint", "RedKaleOutPoint", "BallOutPoint", "BallSaverLeft", "BallSaverRight", "BallSaverTop",
		"BluePota/areaEffectorLeft", "BluePota/BlueonlyPota_", "BluePota/BlueonlyPota_outparts_",
		"RedPota/areaEffectorRight", "RedPota/RedonlyPota_", "RedPota/RedonlyPota_outparts_",
		"-redGoalFireworks", "-blueGoalFireworks", "-crowdFlashCelebObj", "-lightCheerObjs0", "-lightCheerObjs1",
	};

	/// <summary>Panels and control sets that the code fades in: they start faded out.</summary>
	static readonly string[] fadedOut =
	{
		"AutPanel", "BlueCustomizePanel", "EndGamePanel", "GoalPanel", "InGamePanel", "LeaderBoardFull", "MatchSettingsPanel",
		"MultiEndGamePanel", "MultiplayerPanel", "RedCustomizePanel", "RematchRequestPanel", "ServerErrorOccurred", "SettingsPanel",
		"areyousureexit", "chooseTournamentPanel", "clickGoldPanel", "countrypickPanel", "cpuvscpuModeButtons", "dailyRewPanel",
		"firstRegisterScreenPanel", "firstnetworkErrorPanel", "fixturPanel", "insuffGoldinFormPanel", "insuffPanel", "joinRoomPanel",
		"multiplayer_BlueoneButtonMode", "multiplayer_BluetwoButtonsMode", "multiplayer_RedoneButtonMode", "multiplayer_RedtwoButtonsMode",
		"needAmateurPanel", "needSeniorPanel", "networkErrorPanel", "onePlayer_oneButtonMode", "onePlayer_twoButtonsMode",
		"penaltyMode_oneButtonMode", "quitPanel", "startingMultiplayerMatch", "tournamentSurePanel", "twoPlayers_TwoButtonsMode",
		"twoPlayers_oneButtonMode", "youcantrestartPanel",
	};

	/// <summary>Tags the customization looks for: the drivers' hair, shirt and shoes.</summary>
	static readonly string[] driverTags =
	{
		"Hair", "HairOutline", "Shirt", "ShirtOutline", "Shoes1", "Shoes2",
	};

	/// <summary>A field that holds an object the code also finds by name: the field's name, then that name.</summary>
	static readonly Dictionary<string, string> sameObject = new Dictionary<string, string>
	{
		{ "settingsPanel", "SettingsPanel" }, { "MuliplayerMenuPanel", "MultiplayerPanel" },
		{ "leaderBoardFullPanel", "LeaderBoardFull" }, { "MultiRematchRequestPanel", "RematchRequestPanel" },
		{ "endgamePanel", "EndGamePanel" }, { "MultiEndGamePanel", "MultiEndGamePanel" }, { "ingamePanel", "InGamePanel" },
		{ "joinRoomPanelObj", "joinRoomPanel" }, { "networkErrorPanelObj", "networkErrorPanel" },
		{ "firstnetworkErrorPanelObj", "firstnetworkErrorPanel" }, { "startingMultiplayerMatchObj", "startingMultiplayerMatch" },
		{ "mainMenuPanel", "MainMenuButtonsPanel" },
		{ "blueKale", "BluePota" }, { "redKale", "RedPota" }, { "blueCustPanel", "BlueCustomizePanel" },
		{ "redCustPanel", "RedCustomizePanel" }, { "goldSpriteObj", "goldSprite" }, { "tournamentPanel", "chooseTournamentPanel" },
		{ "mainObj", "MainObj" },
	};

	/// <summary>Array sizes: what the code indexes (kits 40, arenas 6, ...); any other array gets 2.</summary>
	static readonly Dictionary<string, int> sizes = new Dictionary<string, int>
	{
		{ "mapList", 6 }, { "shooterLefts", 6 }, { "shooterRights", 6 }, { "shooterLeftsPos", 6 }, { "shooterRightsPos", 6 },
		{ "carSpawnPoints", 6 }, { "weatherSourceObjs", 4 }, { "arrowIcons", 4 }, { "inProgressTournament", 4 },
		{ "cflag_rows", 4 }, { "dummiesForMPEnd", 4 }, { "skyObjs", 3 }, { "startDummyPositions", 8 }, { "bulutObjs", 9 },
		{ "last20Frame", 50 }, { "yellowFrames", 4 }, { "greenFrames", 4 }, { "redFrames", 4 }, { "goldBarLabels", 6 },
		{ "formaFiyatListesiGold", 40 }, { "formaFiyatListesiGoldint", 40 },
		{ "tenrenkleri", 40 }, { "sacrenkleri", 40 }, { "PlayernormalVector3", 40 }, { "PlayerbigVector3", 40 },
		{ "PlayersmallVector3", 40 }, { "hairs", 6 }, { "hairs_outlines", 6 }, { "shirts", 6 }, { "shirts_outlines", 6 },
		{ "shoes", 6 }, { "carCrashSounds", 3 },
	};

	/// <summary>Fields the code itself fills while it runs (the cars and goals in play, the ball aimed at).</summary>
	static readonly HashSet<string> setByCode = new HashSet<string>
	{
		"Car_1", "Car_2", "Kale_1", "Kale_2", "car_1", "car_2", "targetBall", "thisJumpButton",
	};

	/// <summary>
	/// Used for every per-kit array here, and it matches the size-40 entries in sizes.
	/// </summary>
	public const int Kits = 40;

	/// <summary>
	/// Parent of everything Build makes; it stays inactive until the build is complete.
	/// </summary>
	static GameObject root;
	/// <summary>
	/// Inactive holder, so the power-up and car prefabs made under it are inactive in the
	/// hierarchy.
	/// </summary>
	static GameObject prefabs;

	/// <summary>Builds the scene on an empty engine and wakes it, as Unity does when the level loads.</summary>
	public static void Build(string serverUrl)
	{
		// byName outlives a build, so without this a reload could get back objects from the
		// previous scene.
		byName.Clear();
		root = new GameObject("Scene");
		// Kept inactive so no script wakes before its fields are set; it is activated at the very
		// end of Build.
		root.SetActive(false);
		prefabs = Make("Prefabs", root);
		prefabs.SetActive(false);
		foreach (string path in named)
		{
			GameObject parent = root;
			// Each segment goes through Named by its bare name, so
			// "SettingsPanel/musicToggleSprite" makes SettingsPanel under root and the toggle
			// under it; a segment that already exists keeps its first parent.
			foreach (string part in path.TrimStart('-').Split('/')) parent = Named(part, parent);
			// After the loop, parent is the last segment, so a leading '-' deactivates only the
			// leaf and not its parents.
			if (path.StartsWith("-")) parent.SetActive(false);
		}
		for (int i = 1; i <= 10; i++)
		{
			// Ten rows, named LeaderBoardFullNick_1 to _10, the names ApiClass_ fills through
			// setLabel; LeaderBoardFull already exists from the named list.
			Named("LeaderBoardFullNick_" + i, Named("LeaderBoardFull", root));
			Named("LeaderBoardFullScore_" + i, Named("LeaderBoardFull", root));
		}
		foreach (string side in new[] { "red", "blue" })
		{
			for (int n = 1; n <= 2; n++)
			{
				// Two sides by two drivers by six tags make 24 objects, each named the same as its
				// tag, such as "red1Hair".
				foreach (string part in driverTags) Named(side + n + part, root).tag = side + n + part;
			}
		}
		// These two already exist from the named list, so only their tags are added here.
		Named("effectSourceBall", root).tag = "effectSourceBall";
		Named("goldSprite", root).tag = "goldSprite";
		GameObject camera = Named("Main Camera", root);
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, -1.87f, -20);

		Named("Ground", root).tag = "Ground";
		// The ball and the cars come before the scripts, so the main script's fields can point at
		// them.
		GameObject ball = BuildBall();
		BuildCars();

		// MainScript and Customization sit on the same MainObj; Fill resolves fields of either
		// type with GetComponent on that object.
		var main = Named("MainObj", root).AddComponent<MainScript>();
		var custom = Named("MainObj", root).AddComponent<Customization>();
		var menu = Named("MainMenuButtonsPanel", root).AddComponent<MainMenuScript>();
		menu.dailyRewardGold = 100;
		Named("ControlButtonsPanel", root).AddComponent<PlayerButtonControls>();
		Named("effectSource", root).AddComponent<effectController>();
		Named("effectSourceBall", root).AddComponent<effectControllerBall>();
		camera.AddComponent<FPSDisplay>();
		camera.AddComponent<cameraHandler>();
		Named("PluginDeposu", root).AddComponent<adsManager>();
		Named("PluginDeposu", root).AddComponent<Player_AI>();
		Named("PluginDeposu", root).AddComponent<carAI>();
		Named("Clouds", root).AddComponent<backgroundHandler>();
		var api = Named("Online", root).AddComponent<ApiClass_>();
		api.serverUrl = serverUrl;
		Named("Everyplay", root).AddComponent<EveryplayRecButtons>();
		// BluePota and RedPota already exist from the BluePota/... paths, while BlueOut and RedOut
		// are made here under root.
		Named("BluePota", root).AddComponent<goalTrigger>().zoneFunction = "redGoal_InFunction";
		Named("RedPota", root).AddComponent<goalTrigger>().zoneFunction = "blueGoal_InFunction";
		Named("BlueOut", root).AddComponent<goalTrigger>().zoneFunction = "blueAut_InFunction";
		Named("RedOut", root).AddComponent<goalTrigger>().zoneFunction = "redAut_InFunction";
		// These find the effectors already made under BluePota and RedPota rather than making new
		// ones under root.
		Named("areaEffectorLeft", root).AddComponent<areaEffector>();
		Named("areaEffectorRight", root).AddComponent<areaEffector>();

		main.activeTop = ball;
		main._Top = ball;
		main._timeScale = 1;
		// Sixteen codes; countries receives the same codes, and a flag button is made for each.
		main.countriesIOC.AddRange(new[] { "TUR", "GER", "ESP", "ITA", "FRA", "ENG", "BRA", "ARG", "POR", "NED", "BEL", "USA", "MEX", "JPN", "KOR", "RUS" });
		main.countries.AddRange(main.countriesIOC);
		// The flag buttons of the country picker; pickCountry gets the pressed one, named by its code.
		foreach (string code in main.countriesIOC) Named(code, Named("countrypickPanel", root));
		// All six spawn points are the same position; because the array is already full, Fill
		// leaves it alone.
		main.carSpawnPoints = new Vector3[6];
		for (int i = 0; i < 6; i++) main.carSpawnPoints[i] = new Vector3(12, -3, 0);
		// BuildArenas copies stockBlue and stockRed, so it has to run after BuildCars.
		BuildArenas(main);
		BuildShooters(main);

		custom.formaFiyatListesiGold = new string[Kits];
		custom.formaFiyatListesiGoldint = new int[Kits];
		for (int i = 0; i < Kits; i++)
		{
			// Kit 0 is free; the others cost more the further along the list.
			custom.formaFiyatListesiGoldint[i] = i == 0 ? 0 : 100 + 50 * (i - 1);
			custom.formaFiyatListesiGold[i] = custom.formaFiyatListesiGoldint[i].ToString();
		}
		// This copies the array reference, so both fields hold the same 40 red car prefabs.
		custom.dummyCarListMain = main.stockRedCars;
		// As the first launch writes them: kit 0 open, the others locked until bought.
		foreach (FieldInfo f in typeof(Customization).GetFields())
		{
			// Blank runs once for each matching field, so every lock-status field gets its own
			// bool array: index 0 false, indexes 1 to 39 true.
			if (f.Name.StartsWith("formalarLockStatus")) f.SetValue(custom, Blank(Kits, i => i > 0));
		}
		custom.tenrenkleri = new Color[Kits];
		custom.sacrenkleri = new Color[Kits];
		// Kit i gets red i/40 in both arrays; kit 20, for example, is (0.5, 0.5, 0.5, 1).
		for (int i = 0; i < Kits; i++) custom.tenrenkleri[i] = custom.sacrenkleri[i] = new Color(i / (float)Kits, 0.5f, 0.5f, 1);
		// Each holder has 40 children named by index, such as dummyredguard0 to dummyredguard39.
		custom.dummybluepivot = Holder("dummybluepivot", Kits);
		custom.dummyblueguard = Holder("dummyblueguard", Kits);
		custom.dummyredpivot = Holder("dummyredpivot", Kits);
		custom.dummyredguard = Holder("dummyredguard", Kits);

		foreach (MonoBehaviour script in Engine.AllScripts)
		{
			// Only scripts from MainScript's assembly are filled, so engine components such as
			// Rigidbody2D are skipped.
			if (script.GetType().Assembly == typeof(MainScript).Assembly) Fill(script, script.gameObject);
		}
		// Three rows of three clouds, a cloud width (4.694) apart, that backgroundHandler scrolls by that width.
		GameObject[] clouds = Named("Clouds", root).GetComponent<backgroundHandler>().bulutObjs;
		// bulutObjs is 9 long (see sizes); i % 3 - 1 cycles -1, 0, 1, so x runs -4.694, 0, 4.694
		// three times over, all at y 0.877.
		for (int i = 0; i < clouds.Length; i++) clouds[i].transform.localPosition = new Vector3(4.694f * (i % 3 - 1), 0.877f, 0);
		// Named creates any faded panel that is still missing, such as MatchSettingsPanel, and its
		// alpha is set before anything wakes.
		foreach (string name in fadedOut) Named(name, root).GetComponent<UIWidget>().alpha = 0;
		root.SetActive(true);
	}

	static GameObject BuildBall()
	{
		// The ball is Top1, with a child named Top; both are registered through Named.
		GameObject ball = Named("Top1", root);
		ball.AddComponent<Rigidbody2D>();
		Named("Top", ball);
		ball.AddComponent<ballStart>();
		var u = ball.AddComponent<powerUps_>();
		foreach (FieldInfo f in typeof(powerUps_).GetFields())
		{
			// Each GameObject field of powerUps_ gets its own prefab named after the field, so
			// Fill later finds these set and skips them.
			if (f.FieldType == typeof(GameObject)) f.SetValue(u, PowerUp(f.Name));
		}
		return ball;
	}

	/// <summary>A power-up prefab: the sprite the ball touches, with its taker script.</summary>
	static GameObject PowerUp(string name)
	{
		GameObject g = Make(name, prefabs);
		// A name starting with YELLOW gives yellow, GREEN gives green, and any other name falls
		// through to red.
		string colour = name.StartsWith("YELLOW") ? "yellow" : name.StartsWith("GREEN") ? "green" : "red";
		Make(colour + "PowerUp", g);
		g.AddComponent<powerUps_Taken>().thisPowerUp = colour;
		return g;
	}

	/// <summary>Car prefabs, one a kit for each side, with the wheels, jump exhaust and power-up children.</summary>
	static void BuildCars()
	{
		var blue = new GameObject[Kits];
		var red = new GameObject[Kits];
		// All 80 cars share this one exhaust prefab as their egzos.
		GameObject exhaust = Make("egzos", prefabs);
		for (int i = 0; i < Kits; i++)
		{
			// Blue cars take layer 8 and red cars layer 10, and each car's wheels share its layer.
			blue[i] = Car("stockBlueCar" + i, 8, exhaust);
			red[i] = Car("stockRedCar" + i, 10, exhaust);
		}
		stockBlue = blue;
		stockRed = red;
	}

	/// <summary>
	/// Written by BuildCars and read by BuildArenas; each build replaces them.
	/// </summary>
	static GameObject[] stockBlue, stockRed;

	static GameObject Car(string name, int layer, GameObject exhaust)
	{
		// Made with Make, not Named, so the children below repeat across all 80 cars without being
		// registered.
		GameObject car = Make(name, prefabs);
		car.layer = layer;
		car.AddComponent<Rigidbody2D>().mass = 20;
		foreach (string wheel in new[] { "FrontWheel", "BackWheel" })
		{
			// The pivot, such as FrontWheelPivot, holds the wheel; only the wheel gets the car's
			// layer.
			GameObject w = Make(wheel, Make(wheel + "Pivot", car));
			w.layer = layer;
		}
		Make("Shadow", car).AddComponent<DropShadow>();
		GameObject exhaustPoint = Make("jumpExhaust", car);
		exhaustPoint.transform.localPosition = new Vector3(-1.5f, -0.5f, 0);
		GameObject up = Make("carPowerUp", car);
		GameObject down = Make("carPowerDown", car);
		foreach (string child in new[] { "greenPowerUp", "redPowerUp", "yellowPowerUp" })
		{
			// carPowerUp and carPowerDown each get three inactive children, one for each colour.
			Make(child, up).SetActive(false);
			Make(child, down).SetActive(false);
		}
		var controller = car.AddComponent<CarController2D>();
		// egzos is the shared prefab, while thisjumpExhaust is this car's own point at (-1.5,
		// -0.5).
		controller.egzos = exhaust;
		controller.thisjumpExhaust = exhaustPoint;
		return car;
	}

	/// <summary>Six arenas; each holds its goals Kale_1 (left, blue's) and Kale_2 (right, red's).</summary>
	static void BuildArenas(MainScript main)
	{
		main.stockBlueCars = stockBlue;
		main.stockRedCars = stockRed;
		main.mapList = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			GameObject arena = Make("ARENA " + (i + 1), root);
			foreach (string goal in new[] { "Kale_1", "Kale_2" })
			{
				// Made with Make, so each of the six arenas has its own Kale_1 and Kale_2;
				// setByCode keeps Fill from assigning those names.
				GameObject g = Make(goal, arena);
				g.AddComponent<Rigidbody2D>();
				// Kale_1 sits at x -15 and Kale_2 at x 15 within each arena.
				g.transform.localPosition = new Vector3(goal == "Kale_1" ? -15 : 15, -3, 0);
			}
			main.mapList[i] = arena;
		}
	}

	static void BuildShooters(MainScript main)
	{
		GameObject all = Make("Shooters", root);
		main.ShootersMainObj = all;
		main.shooterLefts = new GameObject[6];
		main.shooterRights = new GameObject[6];
		var list = new List<GameObject>();
		for (int i = 0; i < 6; i++)
		{
			// One pair an arena, named as shooterShoot tells the sides apart.
			main.shooterLefts[i] = Shooter("shooterLeft", all, -10);
			main.shooterRights[i] = Shooter("shooterRight", all, 10);
			list.Add(main.shooterLefts[i]);
			list.Add(main.shooterRights[i]);
		}
		// The list alternates sides: index 2i is arena i's left shooter and 2i + 1 its right one.
		main.shooterList = list.ToArray();
	}

	static GameObject Shooter(string name, GameObject parent, float x)
	{
		GameObject s = Make(name, parent);
		// Left shooters sit at x -10 and right ones at x 10, all at y -6.
		s.transform.localPosition = new Vector3(x, -6, 0);
		Make("New Sprite", s);
		Make("shooter_LastikMaviDuz", s);
		Make("shooter_LastikKirmiziDuz", s);
		var shoot = s.AddComponent<shooterShoot>();
		shoot.thisShoooterBallForceFactor = new Vector2(300, 900);
		shoot.thisShoooterCarForceFactor = new Vector2(200, 700);
		shoot.biggerScale = new Vector3(1.2f, 1.2f, 1);
		return s;
	}

	/// <summary>An object with n children named by index, for the kit previews picked by GetChild.</summary>
	static GameObject Holder(string name, int n)
	{
		GameObject g = Make(name, root);
		// Children are made in index order, so child i is named name + i; dummyredguard7, for
		// example, is child 7.
		for (int i = 0; i < n; i++) Make(name + i, g);
		return g;
	}

	/// <summary>Sets each public field of a game script that the scene left empty.</summary>
	static void Fill(MonoBehaviour script, GameObject holder)
	{
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// Public fields inherited from engine classes, and fields the code fills while
			// running, are left alone.
			if (f.DeclaringType.Assembly != typeof(MainScript).Assembly || setByCode.Contains(f.Name)) continue;
			object value = f.GetValue(script);
			Type t = f.FieldType;
			int n;
			// The size is looked up first so every array branch below can use it; a name not
			// listed gets 2.
			if (!sizes.TryGetValue(f.Name, out n)) n = 2;
			// Only null values and empty arrays get past here; a boxed int, float or bool is never
			// null, so plain values keep what they hold.
			if (value is Array && ((Array)value).Length > 0) continue;
			if (value != null && !(value is Array)) continue;
			if (t == typeof(GameObject))
			{
				string name;
				// sameObject maps, for example, the field settingsPanel to the existing
				// SettingsPanel, so the field and a lookup by that name share one object; other
				// names are made under the script's object.
				f.SetValue(script, Named(sameObject.TryGetValue(f.Name, out name) ? name : f.Name, holder));
			}
			else if (t == typeof(GameObject[]))
			{
				var array = new GameObject[n];
				// A field named bulutObjs, for example, gets bulutObjs0 to bulutObjs8.
				for (int i = 0; i < n; i++) array[i] = Named(f.Name + i, holder);
				f.SetValue(script, array);
			}
			else if (t == typeof(Sprite)) f.SetValue(script, new Sprite(f.Name));
			else if (t == typeof(Sprite[])) f.SetValue(script, Blank(n, i => new Sprite(f.Name + i)));
			else if (t == typeof(AudioClip)) f.SetValue(script, new AudioClip(f.Name));
			else if (t == typeof(AudioClip[])) f.SetValue(script, Blank(n, i => new AudioClip(f.Name + i)));
			else if (t == typeof(AudioSource)) f.SetValue(script, Named(f.Name, holder).GetComponent<AudioSource>());
			else if (t == typeof(AnimationCurve)) f.SetValue(script, new AnimationCurve());
			else if (t == typeof(MainScript)) f.SetValue(script, Named("MainObj", root).GetComponent<MainScript>());
			else if (t == typeof(Customization)) f.SetValue(script, Named("MainObj", root).GetComponent<Customization>());
			else if (t.IsArray) f.SetValue(script, Array.CreateInstance(t.GetElementType(), n));
		}
	}

	/// <summary>
	/// Calls make with each index from 0 to n - 1 in turn.
	/// </summary>
	static T[] Blank<T>(int n, Func<int, T> make)
	{
		var array = new T[n];
		for (int i = 0; i < n; i++) array[i] = make(i);
		return array;
	}

	/// <summary>
	/// Maps a bare object name to the one object made for it in the current build.
	/// </summary>
	static readonly Dictionary<string, GameObject> byName = new Dictionary<string, GameObject>();

	/// <summary>The scene's one object of that name, made under parent the first time.</summary>
	static GameObject Named(string name, GameObject parent)
	{
		GameObject g;
		// The entry must also test true, so a name whose object has since been destroyed is made
		// again.
		if (byName.TryGetValue(name, out g) && g) return g;
		// Parent only matters on the first call; later calls return the object wherever it was
		// first put.
		g = Make(name, parent);
		byName[name] = g;
		return g;
	}

	static GameObject Make(string name, GameObject parent)
	{
		var g = new GameObject(name);
		// With a null parent the object stays at the top level.
		if (parent != null) g.transform.parent = parent.transform;
		return g;
	}
}
