/*
 * Drives the main menu scene: Start shows either the menu or the level list depending on
 * GameController.havenext, and Update handles Escape and applies the "sound" preference (0 on, 1
 * off) to volume and buttons. havelevel tracks whether the level list is open, so Escape either
 * returns to the menu or opens the exit panel with an interstitial ad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour {
	/// <summary>
	/// True while the level list is showing; Play sets it and Escape clears it.
	/// </summary>
	bool havelevel;
	public GameObject menu;
	public GameObject levels;
	public GameObject SoundOnbtn;
	public GameObject SoundOffBtn;
	public GameObject exitpanel;

	public static bool SendNotification;
	// Use this for initialization
	void Start () {
		// Restores normal time so the menu runs even if time was left at 0.
		Time.timeScale = 1;
		havelevel = GameController.havenext;
		if(GameController.havenext){
			menu.SetActive(false);
			levels.SetActive(true);
		}else{
			menu.SetActive(true);
			levels.SetActive(false);
		}
		AdsManager.Instance.hideBanner1();
		AdsManager.Instance.showBanner();
		
	}
	public void Exit(){
		Application.Quit();
	}
	public void Cancel(){
		menu.SetActive(true);
		exitpanel.SetActive(false);
		SendNotification = true;
	}
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape) && !havelevel){
			menu.SetActive(false);
			exitpanel.SetActive(true);
			AdsManager.Instance.ShowInterstitail();
		}
		// The preference is reapplied every frame; a missing key reads as 0, meaning sound on.
		if(PlayerPrefs.GetInt("sound") ==0){
			AudioListener.volume = 1;
			SoundOnbtn.SetActive(true);
			SoundOffBtn.SetActive(false);
		}
		if(PlayerPrefs.GetInt("sound")==1){
			print("aa");
			AudioListener.volume = 0;
			SoundOnbtn.SetActive(false);
			SoundOffBtn.SetActive(true);
		}
		// Checked after the exit-panel branch, so one Escape press from the level list only goes
		// back to the menu.
		if(Input.GetKeyDown(KeyCode.Escape) && havelevel){
			levels.SetActive(false);
			menu.SetActive(true);
			havelevel = false;
		}
	}
	public void Play(){
		havelevel = true;
		levels.SetActive(true);
		menu.SetActive(false);
	}
	public void YesSound(){
		PlayerPrefs.SetInt("sound",1);
		SoundOnbtn.SetActive(false);
		SoundOffBtn.SetActive(true);
	}
	public void NoSound(){
		PlayerPrefs.SetInt("sound" , 0);
		SoundOnbtn.SetActive(true);
		SoundOffBtn.SetActive(false);
	}
	public void Rate(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.jumpgame");
	}
	public void mORE(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Developer");
	}
}
