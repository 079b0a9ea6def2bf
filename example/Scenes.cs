using UnityEngine;

// The scenes that the scripts load, made in code as a scene would hold them: objects with the
// scripts of src/ on them. Missing art is a plain box. The camera shows x -2.375 to 4.375, y -6 to 6.
public static class Scenes {

	// An object at (x, y); with a size it is shown as a box and has a collider of that size.
	static GameObject Obj(string name, float x, float y, float size = 0, float height = 0, string tag = "Untagged") {
		var go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y, 0);
		if (size > 0) {
			go.AddComponent<Renderer>();
			go.AddComponent<Collider2D>().size = new Vector2(size, height > 0 ? height : size);
		}
		return go;
	}

	// Kept out of the scene, for a spawner to copy.
	static GameObject Prefab(string name, float x, float y, float size, float height, string tag) {
		var go = Obj(name, x, y, size, height, tag);
		Engine.objects.Remove(go);
		return go;
	}

	static T With<T>(this GameObject go) where T : Component, new() => go.AddComponent<T>();

	static GameObject Trigger(this GameObject go) {
		go.collider2D.isTrigger = true;
		return go;
	}

	public static void Register() {
		// The ad plugin's instances last from the start across scenes.
		new AdmobVNTIS();
		new AdmobVNTIS_Interstitial();

		Engine.scenes["firstscene"] = () => Obj("title", 1, 0).With<firstscript>();

		Engine.scenes["cointoss"] = () => {
			var menu = Obj("menu", 1, 0);
			menu.With<Bckscript>();
			menu.With<playScript>();
			menu.With<highscoreshow>();
			menu.With<MuteScript>();
			menu.With<unmuteScript>();
			string[] buttons = { "btn-play", "btn-highscore", "btn-help", "btn-exit", "btn-sound-on", "btn-sound-off" };
			for (int i = 0; i < buttons.Length; i++) Obj(buttons[i], 1, 4 - 1.2f * i, 2, 0.8f);
			Obj("ad-show-banner", -0.6f, -3.2f, 2.4f, 0.8f).With<clickToShowBanner>();
			Obj("ad-hide-banner", 2.6f, -3.2f, 2.4f, 0.8f).With<clickToHideBanner>();
			Obj("ad-margin", -0.6f, -4.2f, 2.4f, 0.8f).With<clickToShowMargin>();
			Obj("ad-rules", 2.6f, -4.2f, 2.4f, 0.8f).With<clickToShowRules>();
			Obj("ad-margin-align", -0.6f, -5.2f, 2.4f, 0.8f).With<clickToShowMarginAndThenAlign>();
			Obj("ad-interstitial", 2.6f, -5.2f, 2.4f, 0.8f).With<clicktoloadinterstitial>();
		};

		Engine.scenes["main"] = () => {
			var player = Obj("bucket", 1, -4.4f, 1, 0.5f, "bucket");
			player.With<bucket>().player = player;
			player.With<AudioSource>();
			var ground = Obj("ground", 1, -5.6f, 7, 0.6f, "groundtag");
			ground.With<Groundcollider>();
			ground.With<AudioSource>();

			var apple = Prefab("apple", 3, 4.2f, 0.5f, 0, "fruit");
			apple.With<falling>();
			apple.With<AudioSource>();
			Obj("apples", 1, 0).With<generate>().rocks = apple;
			var pineapple = Prefab("pineapple", 0, 4.2f, 0.6f, 0, "fruit");
			pineapple.With<fallingpineapple>();
			pineapple.With<AudioSource>();
			Obj("pineapples", 1, 0).With<enmyscriptcode>().rocks = pineapple;
			var enemyPrefab = Prefab("enemy", 0, 4.2f, 0.5f, 0, "brick");
			enemyPrefab.With<enemy>();
			Obj("enemies", 1, 0).With<enemyfalling>().rocks = enemyPrefab;
			var bird = Prefab("bird", 4.8f, 3, 0.6f, 0.4f, "brick");
			bird.With<brickmove>();
			bird.With<Rigidbody2D>();
			Obj("birds", 1, 0).With<bricksgeneraton>().rocks = bird;

			Obj("heart1", -2, 5.5f, 0.4f).With<chancesscript>();
			var heart2 = Obj("heart2", -1.4f, 5.5f, 0.4f);
			heart2.With<chancesscript2>().obj = heart2;
			var heart3 = Obj("heart3", -0.8f, 5.5f, 0.4f);
			heart3.With<chancesscript3>();
			heart3.With<AudioSource>();
			Obj("pause2", 4, 5.5f, 0.5f).With<pauseScript>();
			Obj("speed", 1, 0).With<speedIncrease>();

			// The older catchers, each where it can act.
			Obj("old-apple", -0.2f, -4.4f, 0.5f).Trigger().With<applefall>();
			Obj("old-coin", 2.2f, -4.4f, 0.5f).Trigger().With<fall>();
			Obj("blue-drop", -1.8f, -1, 0.4f).With<bluescript>().speed = 1;
			Obj("blue", -1.8f, -2.5f, 0.6f, 0.3f, "blue");
			Obj("white-drop", -1, -1, 0.4f).With<white>().speed = 1;
			Obj("white", -1, -2.5f, 0.6f, 0.3f, "white");
			Obj("old-ground", 1, -5.6f, 7, 0.6f).Trigger().With<groundscript>();
		};

		Engine.scenes["endgame"] = () => {
			var over = Obj("gameover", 1, 0);
			over.With<gaveoverscript>();
			over.With<AudioSource>();
			var sound = Obj("gameover-sound", 1, 0);
			sound.With<gameOversound>();
			sound.With<AudioSource>();
		};

		Engine.scenes["highscore"] = () => Obj("highscore", 1, 0).With<highScoreScript>();
		Engine.scenes["helpscene"] = () => Obj("help", 1, 0).With<helpScript>();
	}
}
