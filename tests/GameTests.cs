using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so that the engine's static state is never shared between parallel tests.
public class GameTests {

	// Runs the example's commands and returns what they print.
	static string Run(params string[] commands) {
		StringWriter output = new StringWriter();
		// Each call swaps in a new writer, so text printed before it, such as by Program.Start, is
		// never returned.
		Console.SetOut(output);
		foreach (string command in commands) Program.Command(command);
		return output.ToString();
	}

	static string Open(string scene) {
		Program.Start();
		return Run("press " + scene, "release");
	}

	static string Position(string name) => GameObject.Find(name).transform.position.ToString();

	[Fact]
	public void MenuButtonsLoadTheirScenesAndEachGameReturnsToTheMenu() {
		foreach (string scene in new[] { "Exercise", "Connect", "WhichGame" }) {
			Assert.Contains("scene " + scene, Open(scene));
			Assert.Contains("scene Menu", Run("press Menu", "release"));
		}
	}

	[Fact]
	public void AdsButtonShowsAnAdOnceTheMenuHasInitialisedAds() {
		Program.Start();
		Assert.Equal("ad shown\njjj\n", Run("press Ads", "release"));
	}

	[Fact]
	public void BackgroundsAreScaledToTheCameraView() {
		foreach (string scene in new[] { "Menu", "Exercise", "Connect", "WhichGame" }) {
			Program.Start();
			if (scene != "Menu") Run("press " + scene, "release");
			// The view is 17.78 by 10 units (orthographic size 5 at 1920 by 1080), so these scales
			// fit a 4 by 3 sprite to it.
			Assert.Contains("Background background RGBA(1.000, 1.000, 1.000, 1.000) (0.00, 0.00, 0.00) (4.44, 3.33, 1.00)", Run("show"));
		}
	}

	[Fact]
	public void LetterExerciseRightChoicePlaysSuccessAndLoadsANewRoundLater() {
		Open("Exercise");
		Exercise_GM gm = Exercise_GM.instance;
		string[] choices = { "FirstChoice", "SecondChoice", "ThirdChoice" };
		int right = Array.IndexOf(new[] { gm.firstChoice, gm.secondChoice, gm.thirdChoice }, gm.currentAlpha);
		string shown = "letter" + gm.currentAlpha + " ";
		string[] lines = Run("show").Split('\n');
		Assert.StartsWith("Alpha " + shown, lines.Single(l => l.StartsWith("Alpha ")));
		Assert.StartsWith(choices[right] + " " + shown, lines.Single(l => l.Contains(" " + shown) && !l.StartsWith("Alpha")));

		// (right + 1) % 3 is always a wrong choice; waiting 2 seconds checks that a failure
		// schedules nothing.
		Assert.Equal("sound fail\n", Run("press " + choices[(right + 1) % 3], "release", "wait 2"));
		// Nothing loads within 1.4 seconds of success, yet the next 0.1 seconds do, so the new
		// round comes between 1.4 and 1.5 seconds.
		Assert.Equal("sound success\n", Run("press " + choices[right], "release", "wait 1.4"));
		Assert.Equal("scene Exercise\n", Run("wait 0.1"));
		// Space loads a new round at once.
		Assert.Equal("scene Exercise\n", Run("key space"));
	}

	[Fact]
	public void ConnectLettersStayOnTheirPicturesAndTheThirdMatchLoadsANewRound() {
		Open("Connect");
		Connect_GM gm = Connect_GM.instance;
		int[] pics = { gm.pic_1, gm.pic_2, gm.pic_3 };
		int[] alphas = { gm.alpha_1, gm.alpha_2, gm.alpha_3 };
		// Pictures hold the same three letters as the As, so this finds the picture showing a
		// given letter, numbered from 1.
		string PictureOf(int letter) => "P" + (Array.IndexOf(pics, alphas[letter]) + 1);

		// A1 dropped on A2's picture fails and goes back to its start.
		Assert.Equal("sound fail\n", Run("press A1", "move " + PictureOf(1), "release"));
		Assert.Equal("(-4.00, 3.00, 0.00)", Position("A1"));
		for (int letter = 0; letter < 3; letter++) {
			Assert.Equal("sound success\n", Run("press A" + (letter + 1), "move " + PictureOf(letter), "release"));
			Assert.Equal(Position(PictureOf(letter)), Position("A" + (letter + 1)));
		}
		Assert.DoesNotContain("scene", Run("wait 1.4"));
		Assert.Equal("scene Connect\n", Run("wait 0.1"));
		Assert.Equal("scene Connect\n", Run("key space"));
	}

	[Fact]
	public void WhichAnimalAsksAndTheRightAnimalPlaysSuccessAndLoadsANewRoundLater() {
		string opened = Open("WhichGame");
		WhichGame_GM gm = WhichGame_GM.instance;
		string question = "sound question" + gm.currentSound;
		Assert.EndsWith(question + "\n", opened);
		string[] animals = { "One", "Two", "Three" };
		int right = Array.IndexOf(new[] { gm.firstChoice, gm.secondChoice, gm.thirdChoice }, gm.currentSound);

		Assert.Equal(question + "\n", Run("press PlayAgain"));
		Assert.Equal(Color.yellow.ToString(), GameObject.Find("PlayAgain").GetComponent<SpriteRenderer>().color.ToString());
		Run("release");
		Assert.Equal(Color.white.ToString(), GameObject.Find("PlayAgain").GetComponent<SpriteRenderer>().color.ToString());

		Assert.Equal("sound fail\n", Run("press " + animals[(right + 2) % 3], "release", "wait 2"));
		// Here the new round comes between 1.7 and 1.8 seconds after success.
		Assert.Equal("sound success\n", Run("press " + animals[right], "release", "wait 1.7"));
		Assert.StartsWith("scene WhichGame\nsound question", Run("wait 0.1"));
		Assert.StartsWith("scene WhichGame\nsound question", Run("key space"));
	}

	// Plays many rounds of a game with Space and checks its rule in each; the rounds must differ.
	static void EveryRound(string scene, Func<int> check) {
		Open(scene);
		HashSet<int> rounds = new HashSet<int>();
		// 300 rounds make it very unlikely that every round picks the same letter unless the
		// choice is fixed.
		for (int i = 0; i < 300; i++) {
			rounds.Add(check());
			Run("key space");
		}
		Assert.True(rounds.Count > 1);
	}

	[Fact]
	public void LetterExerciseHasExactlyOneRightChoiceEveryRound() {
		EveryRound("Exercise", () => {
			Exercise_GM gm = Exercise_GM.instance;
			int[] choices = { gm.firstChoice, gm.secondChoice, gm.thirdChoice };
			Assert.Single(choices, c => c == gm.currentAlpha);
			Assert.All(choices, c => Assert.InRange(c, 0, 27));
			return gm.currentAlpha;
		});
	}

	[Fact]
	public void WhichAnimalHasExactlyOneRightAnimalEveryRoundAndOnlyAnimalsThatHaveAQuestion() {
		EveryRound("WhichGame", () => {
			WhichGame_GM gm = WhichGame_GM.instance;
			int[] choices = { gm.firstChoice, gm.secondChoice, gm.thirdChoice };
			Assert.Single(choices, c => c == gm.currentSound);
			Assert.All(choices, c => Assert.InRange(c, 0, 13));
			return gm.currentSound;
		});
	}

	[Fact]
	public void ConnectHasThreeDifferentLettersAndTheirThreePicturesEveryRound() {
		EveryRound("Connect", () => {
			Connect_GM gm = Connect_GM.instance;
			int[] alphas = { gm.alpha_1, gm.alpha_2, gm.alpha_3 };
			Assert.Equal(3, alphas.Distinct().Count());
			Assert.Equal(alphas.OrderBy(a => a), new[] { gm.pic_1, gm.pic_2, gm.pic_3 }.OrderBy(p => p));
			return gm.alpha_1;
		});
	}
}
