/*
 * Chooses store links for rating and more-games buttons and stores them in static fields that
 * other code reads without a reference to this component. Awake and Start each pick Android or
 * Amazon links from plate_form, then an iPhone player overwrites them with App Store links.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class links : MonoBehaviour
{
    /// <summary>
    /// Static, so with several instances the last Awake or Start to run wins.
    /// </summary>
    public static string rate_us_link = string.Empty;
    public static string more_games_link = string.Empty;
    public static string more_games_link1 = "https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID";
    public static string privacy_link = "https://privacy.example/home";
    public static string fb_link = "https://www.facebook.com/example-games-page";
	public enum game_for
	{
		android,
		amazon
		}
    private string android_app_link = "https://play.google.com/store/apps/details?id=com.example.game";
	private string android_more_games = "https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID";
	public string  ios_rate_app = "YOUR_IOS_APP_ID"	;
    public string ios_more_app = "YOUR_IOS_APP_ID";
    /// <summary>
    /// Set in the Inspector; any value but android takes the Amazon branch.
    /// </summary>
    public game_for plate_form;
	private string amazon_app_link = "amzn://apps/android?p=com.example.game";
	
	private string amazon_more_games = "amzn://apps/android?p=com.example.game&showAll=1";
    
	

	void Awake()
	{
		if(plate_form == game_for.android)
		{
			rate_us_link = android_app_link;
			more_games_link = android_more_games;
			more_games_link1 = android_more_games;
		}
		
		else
		{
			// more_games_link1 is not set here, so it keeps its earlier value.
			rate_us_link = amazon_app_link;	
			more_games_link = amazon_more_games;
		}

		// Runs after the store choice so it overrides it on iPhone.
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			rate_us_link = "itms-apps://itunes.apple.com/app/id" + ios_rate_app;
			more_games_link = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
			more_games_link1 = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
		}
	}
	// Use this for initialization
	void Start ()
	{
		// Repeats Awake's choice, resetting any change made in between; its Android branch leaves
		// more_games_link1 alone.
		if(plate_form == game_for.android)
		{
			rate_us_link = android_app_link;
			more_games_link = android_more_games;
		}
		
		else
		{
			rate_us_link = amazon_app_link;	
			more_games_link = amazon_more_games;
		}
		
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			rate_us_link = "itms-apps://itunes.apple.com/app/id" + ios_rate_app; 
			more_games_link = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
			more_games_link1 = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
		}
	}
}
