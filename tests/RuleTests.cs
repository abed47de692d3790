/*
 * Checks the rules the features rest on: scoring, the answer lock, timers, question order, bank
 * content, analytics fields and the best-score badge, each across the levels given in its data.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules that the features rest on.</summary>
public class RuleTests
{
	[Theory]
	[InlineData(2)]
	[InlineData(4)]
	[InlineData(7)]
	[InlineData(9)]
	public void Streak_scores_1000_then_20_percent_more_and_a_miss_resets_it(int level)
	{
		Play.Start(level);
		// Each right answer in a streak scores 20 percent more than the last: 1000, then 1200 for
		// 2200, then 1440 for 3640. The miss adds nothing, and the next right answer starts again
		// at 1000.
		int[] expected = { 1000, 2200, 3640, 3640, 4640, 5840 };
		bool[] answers = { true, true, true, false, true, true };
		for (int i = 0; i < answers.Length; i++)
		{
			Play.Answer(answers[i]);
			Assert.Equal(expected[i].ToString(), Play.Text("Score"));
		}
	}

	[Theory]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(9)]
	public void An_answer_locks_all_cells_for_one_second(int level)
	{
		Play.Start(level);
		int right = Play.Cell(true);
		string question = Play.Screen[0];
		Play.Tap(right);
		// Half a second into the lock, the wrong tap is ignored and the score, the right texture
		// and the question stay. At one second the cell resets and the next question appears.
		Engine.Wait(0.5f);
		Play.Tap(Play.Cell(false));
		Assert.Equal("1000", Play.Text("Score"));
		Assert.Equal("right", Play.Texture("Texture" + (right + 1)));
		Assert.Equal(question, Play.Screen[0]);
		Engine.Wait(0.5f);
		Assert.Equal("answer", Play.Texture("Texture" + (right + 1)));
		Assert.NotEqual(question, Play.Screen[0]);
		Assert.Equal(level, Engine.Level);
	}

	[Theory]
	[InlineData(2, 16, 5)]
	[InlineData(7, 16, 10)]
	[InlineData(4, 16, 5)]
	[InlineData(9, 16, 10)]
	[InlineData(3, 61, 5)]
	[InlineData(8, 61, 10)]
	public void The_timer_counts_down_then_opens_game_over(int level, int seconds, int over)
	{
		Play.Start(level);
		Assert.Equal(seconds.ToString(), Play.Text("Timer"));
		// Stopping 0.2 seconds short, the display still reads 1 and the level holds. The next
		// second opens game over.
		Engine.Wait(seconds - 0.2f);
		Assert.Equal("1", Play.Text("Timer"));
		Assert.Equal(level, Engine.Level);
		Engine.Wait(1);
		Assert.Equal(over, Engine.Level);
	}

	[Theory]
	[InlineData(2, 5)]
	[InlineData(9, 10)]
	public void After_an_answer_the_timer_gives_15_seconds(int level, int over)
	{
		Play.Start(level);
		Play.Answer(true);
		// Answer already waited one second, so the level survives 15.5 seconds after the tap and
		// has ended by 18.
		Engine.Wait(14.5f);
		Assert.Equal(level, Engine.Level);
		Engine.Wait(2.5f);
		Assert.Equal(over, Engine.Level);
	}

	[Theory]
	[InlineData(2, 100)]
	[InlineData(4, 50)]
	public void Question_orders_hold_each_row_once(int level, int rows)
	{
		Play.Start(level);
		MonoBehaviour order = GameObject.Find("tittle_ArcadeMode").GetComponent<MonoBehaviour>();
		int[] rowOrder = (int[])order.GetType().GetFields().Single(f => f.FieldType == typeof(int[])).GetValue(order);
		Assert.Equal(Enumerable.Range(0, rows), rowOrder.OrderBy(r => r));
	}

	[Theory]
	[InlineData(2)]
	[InlineData(7)]
	public void The_divisibility_question_has_one_right_answer_in_each_bank(int level)
	{
		Play.Start(level);
		string[,] bank = Play.Bank();
		// In both banks, only the first answer of row 69 is not a multiple of 11.
		Assert.Equal(new[] { false, true, true, true }, Enumerable.Range(1, 4).Select(i => int.Parse(bank[69, i]) % 11 == 0));
	}

	[Fact]
	public void Analytics_leave_out_empty_and_negative_fields()
	{
		Play.Start();
		GoogleAnalytics.LogEvent("Click");
		GoogleAnalytics.LogTransaction("T2");
		// Revenue 0 is still sent as tr=0, while quantity -1 leaves out iq. T2 names no item and
		// sends one hit, while T3 names one and sends two.
		GoogleAnalytics.LogTransaction("T3", 0, item: "Hint", quantity: -1);
		string[] hits = Play.HitsAfterStartUp;
		Assert.Equal(4, hits.Length);
		Assert.Contains("&ea=Click&qt=", hits[0]);
		Assert.Contains("&ti=T2&qt=", hits[1]);
		Assert.Contains("&ti=T3&tr=0&qt=", hits[2]);
		Assert.Contains("&ti=T3&in=Hint&qt=", hits[3]);
	}

	[Theory]
	[InlineData(1000, true)]
	[InlineData(2000, false)]
	public void New_best_score_shows_only_when_the_score_equals_the_best(int best, bool shown)
	{
		// One right answer and then a wrong one end the timed game on 1000. The badge shows when
		// the stored best is 1000, not when it is 2000.
		Play.Start(3, "TimBest=" + best);
		Play.Answer(true);
		Play.Answer(false);
		Assert.Equal(5, Engine.Level);
		Assert.Equal("timed", Play.Texture("Mode"));
		Assert.Equal(shown, GameObject.Find("New_Best_Score!") != null);
	}
}
