/*
 * Drives the guns and links scripts outside the engine by sending Awake, OnEnable and Start
 * through SendMessage, then checks the saved PlayerPrefs values, the active state of the lock
 * objects and the static link fields. PlayerPrefs, Application.platform and the links fields are
 * static, so they are shared across both tests.
 */
using UnityEngine;
using Xunit;

public class jobs
{
	/// <summary>
	/// Fresh lock objects are passed in, and the calls go in the engine's order.
	/// </summary>
	static guns show(int no)
	{
		var gun = new guns { this_weapon_no = no, locked_obj = new GameObject(), unlocked_obj = new GameObject() };
		gun.SendMessage("Awake");
		gun.SendMessage("OnEnable");
		gun.SendMessage("Start");
		return gun;
	}

	[Fact]
	public void weapon_lock_display()
	{
		var gun = show(101);
		// Key 101 was never set, so the test expects the script itself to store 0 (locked).
		Assert.True(PlayerPrefs.HasKey("weapons_unlocked_101"));
		Assert.Equal(0, PlayerPrefs.GetInt("weapons_unlocked_101"));
		Assert.True(gun.locked_obj.activeSelf);
		Assert.False(gun.unlocked_obj.activeSelf);

		PlayerPrefs.SetInt("weapons_unlocked_102", 1);
		gun = show(102);
		Assert.Equal(1, PlayerPrefs.GetInt("weapons_unlocked_102"));
		Assert.False(gun.locked_obj.activeSelf);
		Assert.True(gun.unlocked_obj.activeSelf);
	}

	static void open(links link)
	{
		link.SendMessage("Awake");
		link.SendMessage("Start");
	}

	[Fact]
	public void store_links()
	{
		string play_more = "https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID";
		open(new links { plate_form = links.game_for.amazon });
		Assert.Equal("amzn://apps/android?p=com.example.game", links.rate_us_link);
		Assert.Equal("amzn://apps/android?p=com.example.game&showAll=1", links.more_games_link);
		Assert.Equal(play_more, links.more_games_link1);

		open(new links { plate_form = links.game_for.android });
		Assert.Equal("https://play.google.com/store/apps/details?id=com.example.game", links.rate_us_link);
		Assert.Equal(play_more, links.more_games_link);

		// The platform is reset before the asserts, so a failing assert cannot leave iPhone set
		// for the other test.
		Application.platform = RuntimePlatform.IPhonePlayer;
		// Expects the iPhone platform to override the amazon setting.
		open(new links { plate_form = links.game_for.amazon, ios_rate_app = "11", ios_more_app = "22" });
		Application.platform = RuntimePlatform.Android;
		Assert.Equal("itms-apps://itunes.apple.com/app/id11", links.rate_us_link);
		Assert.Equal("itms-apps://itunes.apple.com/app/id22", links.more_games_link);
		Assert.Equal("itms-apps://itunes.apple.com/app/id22", links.more_games_link1);
	}
}
