/*
 * Shows either the locked or the unlocked object for one weapon, based on a PlayerPrefs flag keyed
 * by its weapon number. Awake creates the flag as 0 if it is missing, and every enable reads it
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class guns : MonoBehaviour {

	public GameObject locked_obj;
	public GameObject unlocked_obj;

	string weapon_string;
	public int this_weapon_no=1;
	int max_upgrade_limit=5;

	void Awake () {
		
		// This must run before the key is built, since Awake comes before OnEnable.
		weapon_string = this_weapon_no.ToString();		
		set_player_prefs();
	}
	void Start () {
		

	}
	
	void OnEnable(){
		
		activate_lock_unlock();
	}
	public void set_player_prefs(){

		
		if(!PlayerPrefs.HasKey("weapons_unlocked_"+weapon_string))
		{
			PlayerPrefs.SetInt("weapons_unlocked_"+weapon_string,0);
			
		}

		
	}
	public void activate_lock_unlock(){

		

		// Only 0 counts as locked; any other stored value shows the unlocked object.
		if(PlayerPrefs.GetInt("weapons_unlocked_"+weapon_string)==0)
		{
			locked_obj.SetActive(true);
			unlocked_obj.SetActive(false);
		}
		else
		{
			locked_obj.SetActive(false);
			unlocked_obj.SetActive(true);
		}
			

	}
}
