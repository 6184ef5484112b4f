/*
 * Runs Program.Main end to end on scripted input lines and compares the whole console text it
 * writes, including the stubs' show, hide, save and quit lines.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	const string Store = "open https://play.google.com/store/apps/details?id=com.example.drivinggame\n";

	/// <summary>
	/// Minutes defaults to "0", so Main always gets three arguments; timeScale and heldKey are
	/// static and outlive a run, so they are reset first.
	/// </summary>
	static string Play (string level, string seconds, string lines, string minutes = "0") {
		Time.timeScale = 1;
		Input.heldKey = null;
		Console.SetIn (new StringReader (lines));
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (new string[] { level, seconds, minutes });
		return output.ToString ();
	}

	[Fact]
	public void ClockCountsDownToTheTimeoutAndStopsAtTheFinish () {
		// With 11 seconds, frames of 1, 1 and 9 seconds show 0:10, 0:09 and 0:00, and each later
		// frame shows Timeout again.
		Assert.Equal ("banner shown\n  0:10 : 0:10\n  0:09 : 0:09\n  0:00 : 0:00\nTimeout shown\n  0:00 : 0:00\nTimeout shown\n  0:00 : 0:00\n",
			Play ("1", "11", "frame 1\nframe 1\nframe 9\nframe 1\nframe 1\n"));
		Assert.EndsWith ("ghari hidden\n  0:10 : 0:10\n", Play ("1", "11", "frame 1\nhit Player\nframe 1\n"));
		// One minute and one second: expected 1:00, then 0:60, then 0:00 after 60 more seconds.
		Assert.Equal ("banner shown\n  1:00 : 0:00\n  0:60 : 0:60\n  0:00 : 0:00\nTimeout shown\n  0:00 : 0:00\n", Play ("1", "1", "frame 1\nframe 1\nframe 60\nframe 1\n", "1"));
	}

	[Fact]
	public void PlayerAtTheFinishCompletesTheLevel () {
		Assert.Equal ("banner shown\nsaved level2 2\npause hidden\nLevelcomplete shown\nghari hidden\n", Play ("1", "60", "hit Player\n"));
		Assert.Contains ("saved level3 3\n", Play ("2", "60", "hit Player\n"));
	}

	[Fact]
	public void EnemyAtTheFinishDependsOnTheLevel () {
		// The same enemy hit fails levels 1 and 2, hiding the clock only on level 1, and writes
		// nothing after the banner on level 3.
		Assert.Equal ("banner shown\npause hidden\nghari hidden\nLevelFailed shown\n", Play ("1", "60", "hit enemy\n"));
		Assert.Equal ("banner shown\npause hidden\nLevelFailed shown\n", Play ("2", "60", "hit enemy\n"));
		Assert.Equal ("banner shown\n", Play ("3", "60", "hit enemy\n"));
	}

	[Fact]
	public void MenuShowsTheBannerAndAnswersItsButtons () {
		Assert.Equal ("banner shown\n" + Store + Store + "quit\nsecond shown\nthird shown\n  0:10 : 0:10\nquit\n  0:10 : 0:10\n",
			Play ("0", "10", "click More\nclick Rateus\nclick Exit\nclick Second\nclick Third\nframe 0\nkey escape\nframe 0\n"));
	}
}
