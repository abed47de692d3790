/*
 * Builds every level's objects in code. Table maps a build index to an action, and Engine.Load
 * runs that action after destroying the objects not marked persistent, then sends Awake to each
 * object it created. Each action is a series of Make calls, which create objects, add components
 * by type and fill public Texture fields with named blanks.
 */
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The level table, build indexes 0 to 11: each level's objects with their components and Inspector
/// values, created in code as the engine would create them from a scene.
/// </summary>
public static class Levels
{
	/// <summary>
	/// The index is the build index that Engine.Start and Application.LoadLevel take. Levels 1 to 5
	/// are the English menu, three games and game over. Levels 6 to 10 repeat that layout with the
	/// _rus classes but share the order and scores types.
	/// </summary>
	public static readonly Action[] Table = {
		StartUp,
		() => Menu(typeof(arcade), typeof(timed), typeof(proverb)),
		() => Game(typeof(toArrayNull), typeof(contentAT), typeof(quest_arc), typeof(button_arcade), "arcade", typeof(timer_arc), typeof(scores_arc), typeof(back)),
		() => Game(typeof(toArrayNull), typeof(contentAT), typeof(quest_tim), typeof(button_timed), "timed", typeof(timer), typeof(scores_tim), typeof(back)),
		() => Game(typeof(toArrayNullP), typeof(contentP), typeof(quest_pro), typeof(button_proverb), "proverb", typeof(timer_pro), typeof(scores_pro), typeof(back)),
		() => GameOver(typeof(back)),
		() => Menu(typeof(arcade_rus), typeof(timed_rus), typeof(proverb_rus)),
		() => Game(typeof(toArrayNull), typeof(contentAT_rus), typeof(quest_arc_rus), typeof(button_arcade_rus), "arcade_rus", typeof(timer_arc_rus), typeof(scores_arc), typeof(back_rus)),
		() => Game(typeof(toArrayNull), typeof(contentAT_rus), typeof(quest_tim_rus), typeof(button_timed_rus), "timed_rus", typeof(timer_rus), typeof(scores_tim), typeof(back_rus)),
		() => Game(typeof(toArrayNullP), typeof(contentP_rus), typeof(quest_pro_rus), typeof(button_proverb_rus), "proverb_rus", typeof(timer_pro_rus), typeof(scores_pro), typeof(back_rus)),
		() => GameOver(typeof(back_rus)),
		() => Make(null, typeof(toEngMenu), typeof(toRusMenu), typeof(mainMusicOn)),
	};

	/// <summary>
	/// One object per component, named after it. Texture fields get distinct blank placeholders named
	/// after the field.
	/// </summary>
	static GameObject Make(string name, params Type[] components)
	{
		GameObject o = null;
		foreach (Type t in components)
		{
			// A null name gives each component its own object, named after its type: Make(null,
			// typeof(touch), typeof(back)) makes objects "touch" and "back". A given name puts
			// every component on one object.
			if (o == null || name == null) o = new GameObject(name ?? t.Name);
			Component c = o.AddComponent(t);
			foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.FieldType == typeof(Texture)) f.SetValue(c, new Texture { name = f.Name });
		}
		return o;
	}

	static void StartUp()
	{
		foreach (string name in new[] { "ScoreHolder", "MusicSource", "button_click", "button_correct", "button_wrong" })
			UnityEngine.Object.DontDestroyOnLoad(Make(name, name == "ScoreHolder" ? typeof(score) : typeof(AudioSource)));
		Make(null, typeof(AdsManager), typeof(InApp), typeof(GoogleAnalytics), typeof(go));
	}

	static void Menu(Type arcadeMode, Type timedMode, Type proverbMode)
	{
		Make(null, arcadeMode, timedMode, proverbMode, typeof(exit));
		Make("scoresarc", typeof(GUIText), typeof(scoresarc));
		Make("scorestim", typeof(GUIText), typeof(scorestim));
		Make("scorespro", typeof(GUIText), typeof(scorespro));
		GameObject music = Make("music", typeof(GUITexture), typeof(MenuMusicStatusScript), typeof(MenuMusicScript));
		music.GetComponent<GUITexture>().texture = music.GetComponent<MenuMusicScript>().aWithMusic;
		Make(null, typeof(mainMusicOn));
	}

	/// <summary>The answer classes are named answer1_MODE to answer4_MODE.</summary>
	static void Game(Type order, Type content, Type quest, Type button, string mode, Type timer, Type scores, Type back)
	{
		Make("tittle_ArcadeMode", order);
		Make("question_num", typeof(GUIText));
		Make("TextForQuestion", content, typeof(textHolderQuestion), quest);
		for (int i = 1; i <= 4; i++)
		{
			GameObject t = Make("Texture" + i, typeof(GUITexture), button);
			// GUITexture derives from Behaviour, not MonoBehaviour, so GetComponent<MonoBehaviour>
			// finds the button script. That class needs a public field named answer; otherwise
			// GetField gives null and this line throws.
			t.GetComponent<GUITexture>().texture = (Texture)button.GetField("answer").GetValue(t.GetComponent<MonoBehaviour>());
		}
		for (int i = 1; i <= 4; i++)
			Make("answer" + i, Type.GetType("answer" + i + "_" + mode + ", Assembly-CSharp"));
		Make("Timer", typeof(GUIText), timer);
		Make("Score", typeof(GUIText), scores);
		Make(null, typeof(touch), back);
	}

	static void GameOver(Type back)
	{
		Make("New_Best_Score!", typeof(GUIText));
		Make("Score", typeof(GUIText), typeof(scores_g_over));
		Make("Mode", typeof(GUITexture), typeof(mode_switch));
		Make("MusicSourceGameOver", typeof(AudioSource));
		Make(null, typeof(mainMusicOff), typeof(Ads), back);
	}
}
