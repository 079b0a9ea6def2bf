/*
 * Builds the scenes, resets the game's statics and stored prefs before each test, then plays
 * frames on Engine with touches and keys and checks the scene name, static fields, printed lines
 * and drawn labels. Helpers turn world positions into screen points through Camera.main, and Press
 * turns a drawn button back into a touch point. Order matters: a scene must have played a frame
 * before Press reads Engine.drawn, since OnGUI only fills it during Frame. PlayerPrefs.SetInt
 * rewrites playerprefs.txt in the working folder, so the tests share that file.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Drives the game as the example does: its scenes, frames on the engine stand-in, touches and keys.
// The game keeps its state in statics and PlayerPrefs, so each test sets the state it starts from.
public class GameTests {
	/// <summary>
	/// Each of these types keeps its count in a private static field named score, which Score finds
	/// by reflection so the constructor can zero it.
	/// </summary>
	static readonly System.Type[] olderCatchers = { typeof(applefall), typeof(fall), typeof(bluescript), typeof(white) };

	/// <summary>
	/// xUnit makes a new instance for every test, so this runs before each one; Register overwrites
	/// the same scene keys and makes fresh ad instances.
	/// </summary>
	public GameTests() {
		Scenes.Register();
		falling.score = 0;
		falling.speed = 3.8f;
		fallingpineapple.speed = 4f;
		enemy.speed = 3.2f;
		bucket.catchcount = 0;
		bucket.clickbtn = false;
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Engine.quit = false;
		PlayerPrefs.SetInt("sound", 1);
		PlayerPrefs.SetInt("HighScore", 0);
		foreach (var t in olderCatchers) Score(t).SetValue(null, 0);
		Engine.printed.Clear();
	}

	/// <summary>
	/// Returns null for a type with no such field, and SetValue or GetValue on that would then
	/// throw.
	/// </summary>
	static FieldInfo Score(System.Type t) => t.GetField("score", BindingFlags.Static | BindingFlags.NonPublic);
	/// <summary>
	/// The frame after Load runs Start and OnGUI, so buttons and labels are in Engine.drawn when
	/// the test goes on.
	/// </summary>
	static void Start(string scene) { Engine.Load(scene); Engine.Frame(); }
	static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Frame(); }
	static void Touch(Vector2 p) => Engine.Frame(new Touch { position = p, phase = TouchPhase.Began });
	static GameObject Find(string name) => Engine.objects.FirstOrDefault(g => g.name == name);
	/// <summary>
	/// At 160 pixels a unit with the camera centred on x 1, an object at (1, -4.4) becomes the
	/// touch (540, 256); Raycast then takes the last collider whose box holds that point.
	/// </summary>
	static void TouchObject(string name) => Touch(Camera.main.WorldToScreenPoint(Find(name).transform.position));
	static string[] Labels() => Engine.drawn.Where(d => !d.button).Select(d => d.text).ToArray();

	/// <summary>
	/// GUI.Button checks Screen.height minus the touch y, so the y is flipped here: a rect (100,
	/// 200, 300, 80) gives the touch (250, 1680), which the button sees at 240, inside 200 to 280.
	/// First throws if the button was not drawn in the last frame.
	/// </summary>
	static void Press(string text) {
		var r = Engine.drawn.First(d => d.button && d.text == text).rect;
		Touch(new Vector2(r.x + r.width / 2, Screen.height - r.y - r.height / 2));
	}

	/// <summary>
	/// The first frame is Began and the rest Stationary; x 100 is left of the screen's middle at
	/// 540 and x 1000 right of it.
	/// </summary>
	static void Hold(float x, int frames) {
		for (int i = 0; i < frames; i++)
			Engine.Frame(new Touch { position = new Vector2(x, 1000), phase = i == 0 ? TouchPhase.Began : TouchPhase.Stationary });
	}

	/// <summary>
	/// Prefabs left Engine.objects when built, so they are reached only through their spawner's
	/// field.
	/// </summary>
	static GameObject Apple => Find("apples").GetComponent<generate>().rocks;
	static GameObject Pineapple => Find("pineapples").GetComponent<enmyscriptcode>().rocks;
	static GameObject Enemy => Find("enemies").GetComponent<enemyfalling>().rocks;

	// A copy of a spawner's prefab, by default just above the bucket.
	static GameObject Drop(GameObject prefab, float x = 1, float y = -3.6f) {
		// The prefab itself is moved so that its copy's Transform starts there; the prefab keeps
		// that position afterwards.
		prefab.transform.position = new Vector3(x, y, 0);
		return Object.Instantiate(prefab);
	}

	[Fact]
	public void TitlePlayLeadsToTheMenuAndQuitEnds() {
		Start("firstscene");
		Press("Play");
		Assert.Equal("cointoss", Engine.scene);
		Start("firstscene");
		Press("Quit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void MenuButtonsLeadToTheirScenes() {
		foreach (var (button, scene) in new[] { ("btn-play", "main"), ("btn-highscore", "highscore"), ("btn-help", "helpscene") }) {
			Start("cointoss");
			TouchObject(button);
			Assert.Equal(scene, Engine.scene);
		}
		Start("cointoss");
		TouchObject("btn-exit");
		Assert.True(Engine.quit);
	}

	static bool CatchHeard() {
		Start("main");
		// Cleared after Start so only sounds from this drop are counted; the clone's sound line
		// carries its "(Clone)" name.
		Engine.printed.Clear();
		Drop(Apple);
		Frames(20);
		return Engine.printed.Contains("sound: apple(Clone)");
	}

	[Fact]
	public void SoundSettingIsKeptAndDecidesWhetherEffectsAreHeard() {
		Start("cointoss");
		TouchObject("btn-sound-on");
		Assert.Equal(1, PlayerPrefs.GetInt("sound", 0));
		Assert.True(CatchHeard());
		Start("cointoss");
		TouchObject("btn-sound-off");
		Assert.Equal(0, PlayerPrefs.GetInt("sound", 1));
		Assert.False(CatchHeard());
		Start("cointoss");
		TouchObject("btn-sound-off");
		TouchObject("btn-sound-on");
		Assert.True(CatchHeard());
	}

	[Fact]
	public void HoldingAScreenHalfMovesTheBucketThatWay() {
		Start("main");
		var start = Find("bucket").transform.position.x;
		Hold(100, 10);
		var left = Find("bucket").transform.position.x;
		Assert.True(left < start);
		Hold(1000, 10);
		Assert.True(Find("bucket").transform.position.x > left);
	}

	[Fact]
	public void CaughtFruitScoresAndMissedFruitIsRemovedByTheGround() {
		Start("main");
		Drop(Apple);
		Frames(20);
		Assert.Equal(1, falling.score);
		Assert.Contains("1", Labels());
		Drop(Pineapple);
		Frames(20);
		// The pineapple adds 5 to the 1 already scored.
		Assert.Equal(6, falling.score);
		Assert.Contains("6", Labels());
		// At x -2 the apple misses the bucket's box (x 0.5 to 1.5) but still falls onto the
		// ground's box (x -2.5 to 4.5).
		var missed = Drop(Apple, -2);
		Frames(60);
		Assert.DoesNotContain(missed, Engine.objects);
		Assert.Equal(6, falling.score);
	}

	[Fact]
	public void EachEnemyHitTakesThreeAndTurnsAHeartRedTheThirdEndsTheGame() {
		Start("main");
		var red = new Color(1, 0, 0);
		Drop(Enemy);
		Frames(20);
		Assert.Equal(-3, falling.score);
		Assert.Equal(red, Find("heart1").renderer.material.color);
		Assert.NotEqual(red, Find("heart2").renderer.material.color);
		Drop(Enemy);
		Frames(20);
		Assert.Equal(-6, falling.score);
		Assert.Equal(red, Find("heart2").renderer.material.color);
		Drop(Enemy);
		Frames(20);
		Assert.Equal("endgame", Engine.scene);
		Assert.Contains("sound: heart3", Engine.printed);
	}

	[Fact]
	public void SpawnersPutFruitEnemiesAndBirdsInTheScene() {
		Start("main");
		Hold(1000, 40);     // the bucket out of the enemies' way
		var seen = new System.Collections.Generic.HashSet<string>();
		// 700 frames at 1/60 second each are about 11.7 seconds of game time.
		for (int i = 0; i < 700; i++) {
			Engine.Frame();
			seen.UnionWith(Engine.objects.Select(g => g.name));
		}
		Assert.Equal("main", Engine.scene);
		Assert.Subset(seen, new System.Collections.Generic.HashSet<string> { "apple(Clone)", "pineapple(Clone)", "enemy(Clone)", "bird(Clone)" });
	}

	[Fact]
	public void BackKeyAndPause2PauseAndResume() {
		Start("main");
		var apple = Drop(Apple, -2, 3);
		Engine.Frame(key: KeyCode.Escape);
		Assert.Contains(Engine.drawn, d => d.button && d.text == "Quit");
		var y = apple.transform.position.y;
		Frames(30);
		// With Time.timeScale at zero the stub's deltaTime is zero too, so nothing that moves by
		// it can change position.
		Assert.Equal(y, apple.transform.position.y);
		Press("Resume");
		Frames(5);
		Assert.True(apple.transform.position.y < y);
		Assert.DoesNotContain(Engine.drawn, d => d.button);
		TouchObject("pause2");
		Assert.Equal(0, Time.timeScale);
		TouchObject("pause2");
		Assert.Equal(1, Time.timeScale);
		Engine.Frame(key: KeyCode.Escape);
		Press("Quit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void GameOverKeepsTheHighScoreAndPlayAgainResetsAll() {
		PlayerPrefs.SetInt("HighScore", 5);
		falling.score = 12;
		Start("endgame");
		Assert.Equal(12, PlayerPrefs.GetInt("HighScore", 0));
		// A new record shows with no spaces before the number, a kept one with two, so the labels
		// tell which branch ran.
		Assert.Contains("Game High Score12", Labels());
		Assert.Contains("Game Score  12", Labels());
		falling.score = 3;
		Start("endgame");
		Assert.Equal(12, PlayerPrefs.GetInt("HighScore", 0));
		Assert.Contains("Game High Score  12", Labels());
		falling.score = 12;     // a tie keeps the stored one
		Start("endgame");
		Assert.Contains("Game High Score  12", Labels());
		falling.speed = 9;
		fallingpineapple.speed = 9.2f;
		enemy.speed = 5.5f;
		bucket.catchcount = 3;
		Press("Play again");
		Assert.Equal("main", Engine.scene);
		// One tuple compare checks that the score, all three speeds and the catch count are back
		// at their starting values.
		Assert.Equal((0, 3.8f, 4f, 3.2f, 0), (falling.score, falling.speed, fallingpineapple.speed, enemy.speed, bucket.catchcount));
	}

	[Fact]
	public void HighScoreScreenShowsTheStoredValueAndBackReturns() {
		PlayerPrefs.SetInt("HighScore", 42);
		Start("highscore");
		Assert.Contains("42", Labels());
		Engine.Frame(key: KeyCode.Escape);
		Assert.Equal("firstscene", Engine.scene);
	}

	[Fact]
	public void HelpScreenShowsTheRulesAndBackReturns() {
		Start("helpscene");
		Assert.Contains(Labels(), l => l.Contains("pineapple caching score will increase by 5"));
		Engine.Frame(key: KeyCode.Escape);
		Assert.Equal("firstscene", Engine.scene);
	}

	[Fact]
	public void AdButtonsDriveTheBannerAndInterstitialWithToasts() {
		Start("cointoss");
		var banner = AdmobVNTIS._get();
		TouchObject("ad-show-banner");
		Assert.True(banner.shown);
		TouchObject("ad-hide-banner");
		Assert.False(banner.shown);
		TouchObject("ad-margin");
		Assert.Equal((0.3f, 0.3f), (banner.marginX, banner.marginY));
		TouchObject("ad-rules");
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL }, banner.rules);
		TouchObject("ad-margin-align");
		Assert.Equal((0.1f, 0f), (banner.marginX, banner.marginY));
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM }, banner.rules);
		TouchObject("ad-interstitial");
		Assert.Contains("ad: interstitial shown", Engine.printed);
		// AndroidJavaObject prints its class name, a colon and its arguments, so these lines
		// record each toast in order.
		Assert.Equal(new[] { "showBanner, 0", "hideBanner, 0", "margin, 0", "rules, 0", "margin&align, 0" }.Select(t => "admob.admob: You've just clicked " + t)
			.Append("admob.admob: this text show when AdOpened, 1"), Engine.printed.Where(l => l.StartsWith("admob.admob")));
		// Load clears objects, timers, repeats and contacts but not the ad instances, so the same
		// banner object is checked after the scene change.
		AdmobVNTIS._showBanner();
		Start("main");
		Assert.False(banner.shown);
	}

	[Fact]
	public void OlderCatchersEachCountAndShowTheirOwnScore() {
		Start("main");
		// x 100 moves the bucket left toward applefall's box at x -0.2.
		Hold(100, 8);       // onto applefall's box
		Assert.Equal(1, Score(typeof(applefall)).GetValue(null));
		Assert.Contains(" Score: 1", Labels());
		Hold(1000, 20);     // onto fall's box
		Frames(120);        // bluescript and white land on their targets
		Assert.All(olderCatchers, t => Assert.Equal(1, Score(t).GetValue(null)));
		var fruit = Drop(Apple, -2, -5);
		Frames(2);          // groundscript hides the fruit and stays for the next
		Assert.True(!fruit.renderer.enabled && Find("old-ground").collider2D != null);
	}

	[Fact]
	public void SpeedsStepUpOnceTheScorePassesTheirStepAndEnemiesGainOneASecondAboveTwenty() {
		Start("main");
		falling.score = 23;     // a pineapple from 18: past 20 without equalling it
		enemy.speed = 3.6f;
		Frames(60);             // a second with no enemy yet
		// 3.6 plus one after the 60 frames of a second gives 4.6, compared to three decimals.
		Assert.Equal(4.6f, enemy.speed, 3);
		Drop(Apple, -2, 3);
		Drop(Pineapple, 0, 3);
		Drop(Enemy, -1, 3);
		Engine.Frame();
		Assert.Equal((4.5f, 5f, 3.6f), (falling.speed, fallingpineapple.speed, enemy.speed));
	}
}
