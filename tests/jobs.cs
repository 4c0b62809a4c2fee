// One test a job of Pocket Cats GO, played through the console player's scene and commands.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests run one at a time, as the assembly attribute sets, because the games share static engine
/// state. xUnit makes a new instance for each test, so each test gets its own prefs file.
/// </summary>
public class jobs
{
	/// <summary>
	/// GetTempFileName creates an empty file, which PlayerPrefs reads as holding no keys, so each
	/// test starts with a first start.
	/// </summary>
	string prefs = Path.GetTempFileName();

	game start(bool gyro_support = true)
	{
		// Seed 3 makes each cat's place and each outcome the same on every run.
		game played = new game(prefs, gyro_support, 3);
		played.command("tap start");
		return played;
	}

	// waits for the next cat and looks at it as ball_script wants: a little below its pitch, on its yaw
	static GameObject aim(game played)
	{
		played.command("wait 31");
		GameObject cat = GameObject.FindGameObjectWithTag("cats");
		// Invariant formatting keeps the decimal point a '.', which is what command parses.
		played.command(FormattableString.Invariant($"look {cat.transform.rotation.eulerAngles.x + 10} {cat.transform.rotation.eulerAngles.y}"));
		return cat;
	}

	static string catch_cat(game played)
	{
		aim(played);
		played.command("tap button_ball");
		// 5.5 s is 165 frames. The card appears between 4.9 and 5.1 s after the tap.
		return played.command("wait 5.5");
	}

	static string line(string seen, string start)
	{
		// First throws if no line starts with the given prefix, so a missing line fails the test.
		return seen.Split('\n').First(l => l.StartsWith(start));
	}

	[Fact]
	public void the_intro_shows_on_the_first_start_only_in_the_phone_language()
	{
		CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
		// The Russian UI culture makes systemLanguage Russian.
		game played = new game(prefs, true, 3);
		Assert.Contains("Добро пожаловать в игру Pocket Cats GO!", played.screen());
		Assert.Contains("[support_yes] На вашем устройстве есть гироскоп!", played.screen());
		Assert.Contains("sound: click", played.command("tap start"));
		CultureInfo.CurrentUICulture = new CultureInfo("en-US");
		// A fresh prefs file in English shows the intro again, while the prefs file used by the
		// tap shows none.
		Assert.Contains("Welcome to the game Pocket Cats GO!", new game(Path.GetTempFileName(), true, 3).screen());
		Assert.DoesNotContain("intro:", new game(prefs, true, 3).screen());
	}

	[Fact]
	public void a_cat_appears_after_the_countdown_and_the_radar_points_at_it()
	{
		game played = start();
		// The first cat appears between 8.9 and 9.1 s after the start.
		Assert.DoesNotContain("cat at", played.command("wait 8.9"));
		string seen = played.command("wait 0.2");
		GameObject cat = GameObject.FindGameObjectWithTag("cats");
		Assert.Contains("radar target at " + Math.Round(cat.transform.rotation.eulerAngles.y), seen);
		aim(played);
		// Once the camera faces the cat's yaw, its radar mark reads 0.
		Assert.Contains("radar target at 0", played.screen());
	}

	[Fact]
	public void a_cat_is_caught_shown_on_its_card_and_kept_in_the_collection()
	{
		StringWriter console = new StringWriter();
		// The ad stub writes to the console, so console output is captured here to check its
		// message.
		Console.SetOut(console);
		game played = start();
		aim(played);
		Assert.Contains("sound: boost", played.command("tap button_ball"));
		Assert.DoesNotContain("You found", played.command("wait 4.9"));
		string card = played.command("wait 0.2");
		Assert.Equal(11, PlayerPrefs.GetFloat("cat_find"));
		Assert.Contains("texture: cat11\nlabel: Snowball-cat", card);
		Assert.Contains("label: Add to the collection", card);
		Assert.DoesNotContain("cat at", card);
		// The throw used one of the ten starting balls.
		Assert.Equal(9, giroscope.poketball);
		played.command("tap button1");
		Assert.True(PlayerPrefs.HasKey("cat_save_11"));
		Assert.Contains("an interstitial was asked for", console.ToString());
		Assert.Contains("label: 9", played.command("wait 1"));
		// Catches up to 12 more cats until seed 3 repeats a cat that was already added, closing
		// each card with button1 first.
		for (int i = 0; i < 12 && !card.Contains("It is already in the collection"); i++)
		{
			played.command("tap button1");
			card = catch_cat(played);
		}
		Assert.Contains("It is already in the collection", card);
	}

	[Fact]
	public void the_ball_button_only_sounds_an_error_with_no_cat_out_or_not_aimed()
	{
		game played = start();
		Assert.Contains("sound: error", played.command("tap button_ball"));
		GameObject cat = aim(played);
		// Turning 90° off the cat's yaw makes the throw miss its aim.
		played.command(FormattableString.Invariant($"look 10 {cat.transform.rotation.eulerAngles.y + 90}"));
		Assert.Contains("sound: error", played.command("tap button_ball"));
		Assert.DoesNotContain("You found", played.command("wait 6"));
		// Neither error throw used a ball.
		Assert.Equal(10, giroscope.poketball);
	}

	[Fact]
	public void looking_away_during_the_hold_cancels_the_catch()
	{
		game played = start();
		GameObject cat = aim(played);
		Assert.Contains("sound: boost", played.command("tap button_ball"));
		played.command("wait 1");
		played.command(FormattableString.Invariant($"look 10 {cat.transform.rotation.eulerAngles.y + 90}"));
		string seen = played.command("wait 6");
		Assert.DoesNotContain("ray effect", seen);
		Assert.DoesNotContain("You found", seen);
		// The cancelled catch leaves the cat at full size.
		Assert.Contains("size 1.00", seen);
	}

	[Fact]
	public void without_a_gyroscope_the_cat_is_caught_wherever_the_phone_looks()
	{
		game played = new game(prefs, false, 3);
		Assert.Contains("[support_no] There is no gyroscope on your device", played.screen());
		played.command("tap start");
		// With no gyroscope, the radar mark reads 0 without any aiming.
		Assert.Contains("radar target at 0", played.command("wait 10"));
		Assert.Contains("sound: boost", played.command("tap button_ball"));
		Assert.Contains("You found", played.command("wait 5.5"));
	}

	[Fact]
	public void a_pickup_taken_adds_a_pokeball_and_one_left_blinks_out_for_a_new_one()
	{
		game played = start();
		string seen = played.command("touch poketball");
		// Taking the pickup raises the count from 10 to 11.
		Assert.Contains("label: 11", seen);
		Assert.Contains("sound: blink", seen);
		GameObject pickup = GameObject.Find("poketball");
		Assert.Contains("ball hidden", played.command("wait 7.1"));
		Assert.Contains("ball shown", played.command("wait 0.3"));
		Assert.Contains("ball hidden", played.command("wait 0.7"));
		played.command("wait 2.1");
		Assert.NotSame(pickup, GameObject.Find("poketball"));
		Assert.NotNull(GameObject.Find("poketball"));
		// A new game on the same prefs shows 11, so the count was saved.
		Assert.Contains("label: 11", new game(prefs, true, 3).command("wait 0.1"));
	}

	[Fact]
	public void the_radar_sweeps_and_the_pickup_spins()
	{
		game played = start();
		string seen = played.command("wait 1");
		// The radar turns 90° a second: 93 becomes 183 one second later, which is 3° for each of
		// 30 frames.
		Assert.Equal("radar sweep 93", line(seen, "radar sweep"));
		Assert.Equal("pickup poketball: ball shown, spin y 124 z 31", line(seen, "pickup"));
		Assert.Equal("radar sweep 183", line(played.command("wait 1"), "radar sweep"));
	}
}
