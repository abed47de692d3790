/*
 * Drives the game from a fresh start through the Play helpers. Each test checks a feature by what
 * the player sees, what is printed and which level is loaded. The level numbers follow one map: 11
 * is the language choice, 1 and 6 are the English and Russian menus, 2 and 7 arcade, 3 and 8
 * timed, 4 and 9 proverbs, and 5 and 10 game over. Every test begins with Play.Start, which writes
 * the stored best scores and reloads level 0, so no test relies on another's state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test for each feature of the game, run from the start as a player runs it.</summary>
public class FeatureTests
{
	[Fact]
	public void StartUp_starts_ads_billing_analytics_reads_best_scores_and_opens_language_choice()
	{
		// Level 0 starts the services and hands on to level 11, and the prefs text becomes the
		// three best scores checked below.
		Play.Start(prefs: "ArcBest=3000\nTimBest=2000\nProBest=1000");
		Assert.Contains("Heyzap: SDK started", Play.Printed);
		Assert.True(Unibiller.Initialised);
		Assert.Contains("&ec=Session&ea=SessionStart", Play.Printed);
		// Start-up sends a SessionStart hit and these nine device hits, which are the ten that
		// HitsAfterStartUp skips.
		foreach (string hit in new[] { "DeviceType", "DeviceModel", "OS", "OSVersion", "Memory", "CPU", "CPUCores", "GPU", "GPUMemory" })
			Assert.Contains("&ea=" + hit + "&ec=Stats&el=", Play.Printed);
		Assert.Equal(new[] { 3000, 2000, 1000 }, new[] { Play.Score.arcBest, Play.Score.timBest, Play.Score.proBest });
		Assert.Equal(11, Engine.Level);
	}

	[Theory]
	[InlineData("toEngMenu", 1)]
	[InlineData("toRusMenu", 6)]
	public void Language_choice_opens_its_menu(string choice, int menu)
	{
		Play.Start();
		Engine.Click(choice);
		Assert.Equal(menu, Engine.Level);
	}

	[Theory]
	[InlineData(1, "click")]
	[InlineData(6, "key")]
	public void Menu_shows_best_scores_mutes_all_sounds_and_exits(int menu, string exitBy)
	{
		Play.Start(menu, "ArcBest=3000\nTimBest=2000\nProBest=1000");
		Assert.Equal(new[] { "3000", "2000", "1000" }, new[] { Play.Text("scoresarc"), Play.Text("scorestim"), Play.Text("scorespro") });
		string[] sounds = { "MusicSource", "button_click", "button_correct", "button_wrong" };
		Assert.True(GameObject.Find("MusicSource").audio.isPlaying);
		// The same spot mutes all four sources at once and swaps the music texture, so a second
		// tap restores both.
		Engine.Tap(1200, 60);
		Assert.All(sounds, s => Assert.True(GameObject.Find(s).audio.mute));
		Assert.Equal("aNoMusic", Play.Texture("music"));
		Engine.Tap(1200, 60);
		Assert.All(sounds, s => Assert.False(GameObject.Find(s).audio.mute));
		Assert.Equal("aWithMusic", Play.Texture("music"));
		if (exitBy == "click") Engine.Click("exit"); else Engine.Key("escape");
		Assert.True(Engine.Quit);
		Assert.Contains("&ea=SessionEnd", Play.Printed);
	}

	/// <summary>Answers every question right and checks each is a row of the bank, shuffled, unrepeated.</summary>
	static void PlayFifteen(string word, int rows)
	{
		// Column 0 of the bank holds the question and columns 1 to 4 its answers. The row is found
		// by the shown question text, and the answers are compared sorted because the cells
		// shuffle them.
		string[,] bank = Play.Bank();
		Assert.Equal(rows, bank.GetLength(0));
		HashSet<int> asked = new HashSet<int>();
		for (int n = 1; n <= 15; n++)
		{
			Assert.Equal(word + n + "/15", Play.Text("question_num"));
			string[] shown = Play.Screen;
			int row = Enumerable.Range(0, rows).First(r => bank[r, 0] == shown[0]);
			// HashSet.Add returns false on a repeat, so a question asked twice fails here.
			Assert.True(asked.Add(row));
			Assert.Equal(Enumerable.Range(1, 4).Select(c => bank[row, c]).OrderBy(s => s), shown.Skip(1).OrderBy(s => s));
			Play.Answer(true);
		}
	}

	[Theory]
	[InlineData(1, "arcade", 2, "Question №", 5)]
	[InlineData(6, "arcade_rus", 7, "Вопрос №", 10)]
	public void Arcade_asks_15_questions_from_the_bank_then_opens_game_over(int menu, string mode, int level, string word, int over)
	{
		Play.Start(menu);
		Engine.Click(mode);
		Assert.Equal(level, Engine.Level);
		PlayFifteen(word, 100);
		Assert.Equal(over, Engine.Level);
		// Fifteen right answers in a row give 70600 under the streak rule checked in RuleTests.
		Assert.Equal("70600", Play.Text("Score"));
	}

	[Theory]
	[InlineData(3, 5)]
	[InlineData(8, 10)]
	public void Timed_adds_1000_a_right_answer_and_ends_on_a_wrong_one(int level, int over)
	{
		Play.Start(level);
		// Timed mode starts at 61 and adds a flat 1000 per right answer with no streak bonus. Two
		// right answers give 2000, and the wrong one keeps that score.
		Assert.Equal("61", Play.Text("Timer"));
		Play.Answer(true);
		Play.Answer(true);
		Assert.Equal("2000", Play.Text("Score"));
		Assert.Equal(level, Engine.Level);
		Play.Answer(false);
		Assert.Equal(over, Engine.Level);
		Assert.Equal("2000", Play.Text("Score"));
	}

	[Theory]
	[InlineData(4, "Question №", 5)]
	[InlineData(9, "Вопрос №", 10)]
	public void Proverbs_asks_15_of_the_50_proverbs_then_opens_game_over(int level, string word, int over)
	{
		Play.Start(level);
		PlayFifteen(word, 50);
		Assert.Equal(over, Engine.Level);
		Assert.Equal("70600", Play.Text("Score"));
	}

	[Theory]
	[InlineData(1, "timed", 3)]
	[InlineData(1, "proverb", 4)]
	[InlineData(6, "timed_rus", 8)]
	[InlineData(6, "proverb_rus", 9)]
	public void Purchase_gate_opens_a_mode_only_once_bought(int menu, string mode, int level)
	{
		Play.Start(menu);
		Engine.Click(mode);
		// Without a purchase the click stays on the menu, prints a cancelled purchase and shows an
		// interstitial. Recording the first purchasable item lets the same click through.
		Assert.Equal(menu, Engine.Level);
		Assert.Contains("cancelled", Play.Printed);
		Assert.Contains("Heyzap: interstitial shown", Play.Printed);
		Unibiller.RecordPurchaseForTest(Unibiller.AllPurchasableItems[0]);
		Engine.Click(mode);
		Assert.Equal(level, Engine.Level);
	}

	[Theory]
	[InlineData(1, "arcade", 5, 1)]
	[InlineData(6, "arcade_rus", 10, 6)]
	public void Game_over_shows_the_score_its_badge_and_music_then_goes_back(int menu, string mode, int over, int back)
	{
		Play.Start(menu);
		Engine.Click(mode);
		Play.Answer(true);
		// The arcade timer starts at 16, so waiting 17 seconds ends the game on time with the one
		// answer's 1000. With no best stored, that score becomes the best and shows the badge.
		Engine.Wait(17);
		Assert.Equal(over, Engine.Level);
		Assert.Equal("1000", Play.Text("Score"));
		Assert.NotNull(GameObject.Find("New_Best_Score!"));
		Assert.Equal("arcade", Play.Texture("Mode"));
		Assert.False(GameObject.Find("MusicSource").audio.isPlaying);
		Assert.True(GameObject.Find("MusicSourceGameOver").audio.isPlaying);
		Engine.Key("escape");
		Assert.Equal(back, Engine.Level);
		Assert.True(GameObject.Find("MusicSource").audio.isPlaying);
	}

	[Fact]
	public void Best_scores_are_stored_when_passed_and_shown_after_a_restart()
	{
		Play.Start(4);
		Play.Answer(true);
		// The best score is written to the prefs file on the right answer itself, before any game
		// over. Restart keeps that file.
		Assert.Contains("ProBest=1000", File.ReadAllText(Play.Prefs));
		Play.Restart();
		Engine.Click("toEngMenu");
		Assert.Equal("1000", Play.Text("scorespro"));
	}

	[Theory]
	[InlineData(2, "click", 1)]
	[InlineData(3, "key", 1)]
	[InlineData(7, "key", 6)]
	[InlineData(9, "click", 6)]
	public void Back_leaves_a_game_for_the_menu_of_its_language(int level, string by, int menu)
	{
		Play.Start(level);
		if (by == "click") Engine.Click(menu == 1 ? "back" : "back_rus"); else Engine.Key("escape");
		Assert.Equal(menu, Engine.Level);
	}

	[Fact]
	public void Analytics_calls_each_send_their_hit()
	{
		Play.Start();
		GoogleAnalytics.StartSession();
		GoogleAnalytics.EndSession();
		GoogleAnalytics.LogScreen("Main Menu");
		GoogleAnalytics.LogEvent("Click", "Menu", "Arcade");
		CultureInfo culture = CultureInfo.CurrentCulture;
		// A culture with a comma decimal separator checks that tr is still written as 4.5. The
		// finally block restores the culture for later tests.
		CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
		comma.NumberFormat.NumberDecimalSeparator = ",";
		CultureInfo.CurrentCulture = comma;
		try { GoogleAnalytics.LogTransaction("T1", 4.5f, "USD", "Store", "FullVersion", 1); }
		finally { CultureInfo.CurrentCulture = culture; }
		GoogleAnalytics.LogSocial("Twitter", "Tweet", "score");
		Engine.Pause(true);
		Engine.Pause(false);
		// There are nine hits: one each for the session start, session end, screen, event and
		// social calls, two for the transaction and its item, and SessionEnd then SessionStart for
		// pausing and resuming.
		string[] hits = Play.HitsAfterStartUp;
		Assert.Equal(9, hits.Length);
		Assert.Contains("ea=SessionStart", hits[0]);
		Assert.Contains("ea=SessionEnd", hits[1]);
		Assert.Contains("&t=screenview&", hits[2]);
		Assert.Contains("&cd=Main%20Menu&", hits[2]);
		Assert.Contains("&ea=Click&ec=Menu&el=Arcade&", hits[3]);
		Assert.Contains("&t=transaction&", hits[4]);
		Assert.Contains("&ti=T1&tr=4.5&cu=USD&ta=Store&", hits[4]);
		Assert.Contains("&t=item&", hits[5]);
		Assert.Contains("&ti=T1&in=FullVersion&iq=1&", hits[5]);
		Assert.Contains("&sn=Twitter&sa=Tweet&st=score&", hits[6]);
		Assert.Contains("ea=SessionEnd", hits[7]);
		Assert.Contains("ea=SessionStart", hits[8]);
	}

	[Fact]
	public void Ads_start_the_sdk_and_show_an_interstitial_on_game_over()
	{
		Play.Start();
		Assert.Contains("Heyzap: SDK started, publisher id <HEYZAP_PUBLISHER_ID>", Play.Printed);
		// Start-up shows no interstitial, but loading game-over level 5 directly shows one.
		Assert.DoesNotContain("interstitial", Play.Printed);
		Play.Go(5);
		Assert.Contains("Heyzap: interstitial shown, tag default", Play.Printed);
	}
}
