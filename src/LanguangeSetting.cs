/*
 * Keeps the language choice in the static languangeID (1 for Indonesian, anything else English)
 * and rewrites every assigned UI label to match. Start loads the saved ID from PlayerPrefs and
 * applies it. SelectIndo and SelectEnglish set the ID, apply it and save it. The P key toggles it
 * in Update without saving. ActivateLanguange first has the MissionGame, ItemInformation and
 * UpdateHandler components change language, then shows the matching check mark and fills in the
 * texts.
 */
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;

public class LanguangeSetting : MonoBehaviour {

	/// <summary>
	/// Shared, static language code: 1 selects the Indonesian texts and any other value selects
	/// English. Start loads it from the PlayerPrefs key LanguangeID, where a missing key reads as
	/// 0, which gives English.
	/// </summary>
	public static int languangeID;
	/// <summary>
	/// Check marks in the option menu. ActivateLanguange turns on exactly one of them: checkIndo
	/// for ID 1, checkEng otherwise.
	/// </summary>
	public GameObject checkIndo;
	public GameObject checkEng;
	/// <summary>
	/// These three objects must carry MissionGame, ItemInformation and UpdateHandler components,
	/// because ActivateLanguange calls into each of them before it sets its own texts.
	/// </summary>
	public GameObject missionGame;
	public GameObject itemInformation;
	public GameObject upgrade;

	//OPTION
	public Text menuStart;
	public Text menuShop;
	public Text menuOption;
	public Text menuUpgrade;
	public Text titleOption;
	public Text languangeTxt;
	public Text titleSkip;
	public Text yesButton;
	public Text noButton;
	public Text titleActiveObjective;
	public Text sessionTitle;
	public Text doubleCoin;
	public Text playAgain;
	public Text titleRandomizer;
	public Text waitNextBonus;
	public Text getBonusBtn;
	public Text fbShare;
	public Text prizeRes;
	public Text shareBtn;
	public Text prizeHourBtn;
	public Text yesExit;
	public Text noExit;
	public Text shutdownCam;
	public Text photograpName;
	public Text connectBtn;
	public Text offlineBtn;

	//GAMEHANDLER
	public Text connectBtn2;
	public Text player2;
	public Text notLoggedIn;
	public Text gotIt;
	public Text letsPlay;
	public Text missionComplete;
	public Text takePrize;
	public Text upgradeYes;
	public Text upgradeNo;
	public Text upgradeTitle;
	public Text yesBatt;
	public Text noBatt;
	public Text canNotPlay;
	public Text gotIt2;
	public Text tutorialTitle;
	public Text next1;
	public Text next2;
	public Text next3;
	public Text next4;
	public Text next5;
	public Text objective;
	public Text resume;
	public Text mainMenu;
	public Text pauseTitle;
	public Text confirmation;
	public Text yesConf;
	public Text noConf;
	public Text shopTitle;
	public Text buyBtn;
	public Text itemPurchased;
	public Text failedToBuy;
	public Text fastItem;
	public Text buy1000;
	public Text buy3000;
	public Text buy5000;
	public Text removeAds;
	public Text rp1000;
	public Text rp3000;
	public Text rp5000;
	public Text rpNoAds;
	public Text loading;
	public Text inviteFriend;
	public Text saveToGallery;
	public Text shareCounterTxt;
	public Text shareInviteTxt;

	//FB HANDLER
	public GameObject fbHandler;
	public Text specialCode;
	public Text enterBtn;
	public Text specialTitle;

	/// <summary>
	/// Whether the P key last switched to Indonesian; the first press switches to Indonesian.
	/// </summary>
	bool pKeyIndo = false;

	/// <summary>
	/// Loads the saved ID and applies it once. Nothing is written back, since the stored value has
	/// not changed.
	/// </summary>
	void Start () 
	{
		languangeID = PlayerPrefs.GetInt ("LanguangeID");

		ActivateLanguange ();
	}

	void Update () 
	{
		// Switches language from the keyboard without writing PlayerPrefs, so the next Start goes
		// back to the saved choice. pKeyIndo is not set from the loaded ID, so only the count of
		// presses decides: the first press gives 1, the second 0, the third 1, and so on, even if
		// 1 was already loaded.
		if(Input.GetKeyDown(KeyCode.P))
		{
			pKeyIndo = !pKeyIndo;

			if(pKeyIndo == true)
			{
				languangeID = 1;
			}
			else
			{
				languangeID = 0;
			}

			ActivateLanguange ();

		}
	}

	/// <summary>
	/// Pushes the current languangeID into every label. The three component calls run first, for
	/// both languages, and callers set languangeID before calling, so the ID is already the new one
	/// when those calls run. Every Text and GameObject field must be assigned, because each branch
	/// writes to all of them.
	/// </summary>
	public void ActivateLanguange()
	{
		missionGame.GetComponent<MissionGame> ().ChangeLanguange ();
		itemInformation.GetComponent<ItemInformation> ().ChangeLanguange ();
		itemInformation.GetComponent<ItemInformation> ().UpdatingFrame ();
		upgrade.GetComponent<UpdateHandler> ().ChangeLanguange ();

		// Only 1 picks Indonesian. 0, or any other stored value such as 2, takes the English
		// branch below.
		if (languangeID == 1) 
		{
			checkEng.SetActive (false);
			checkIndo.SetActive (true);

			//OPTION
			menuStart.text = "Mulai";
			menuShop.text = "Toko";
			menuOption.text = "Atur";
			menuUpgrade.text = "Tingkat";
			titleOption.text = "Pengaturan";
			languangeTxt.text = "Bahasa";
			// The 400 cost is part of the string in both languages; no variable feeds it.
			titleSkip.text = "Loncati misi ini dengan biaya 400 G?";
			yesButton.text = "Ya";
			noButton.text = "Tidak";
			titleActiveObjective.text = "MISI \nAKTIF";
			sessionTitle.text = "SESI \nBERAKHIR";
			doubleCoin.text = "Lihat Video\nCoin X2";
			playAgain.text = "Main\nLagi";
			titleRandomizer.text = "Pengacak Hadiah Per-jam";
			waitNextBonus.text = "Tunggu bonus selanjutnya :";
			getBonusBtn.text = "Koin Gratis";
			fbShare.text = "Bagikan di Facebook";
			prizeRes.text = "Hadiah Tampil di Sini";
			shareBtn.text = "Bagikan";
			prizeHourBtn.text = "Ambil Hadiah";
			yesExit.text = "YA, KELUAR APP";
			noExit.text = "TIDAK, MASIH INGIN MAIN";
			shutdownCam.text = "Keluar Aplikasi?";
			missionComplete.text = "Misi Selesai";
			takePrize.text = "Ambil Hadiah";
			upgradeYes.text = "YA";
			upgradeNo.text = "TIDAK";
			upgradeTitle.text = "Tingkatkan Item";
			photograpName.text = "NAMA FOTOGRAFER:\nTIDAK DIKENAL";

			connectBtn.text = "Hubungkan Ke Facebook";
			offlineBtn.text = "Main Offline";
			connectBtn2.text = "Masuk Ke Facebook";

			// player2 is overwritten only when FB.IsLoggedIn is false. When the player is logged
			// in, the label keeps whatever text it already has, in either language.
			if(!FB.IsLoggedIn)
			player2.text = "Tanpa Identitas";

			notLoggedIn.text = "Mohon Masuk ke Facebook untuk Akses ke Papan Skor dan Berbagi";
			gotIt.text = "Paham";
			letsPlay.text = "Mulai Main";
			yesBatt.text = "YA";
			noBatt.text = "TIDAK";
			canNotPlay.text = "Tidak dapat memulai permainan, baterai lemah";
			gotIt2.text = "Paham";
			tutorialTitle.text = "Selamat datang di game Extreme Photographer";
			next1.text = "Lanjut";
			next2.text = "Lanjut";
			next3.text = "Lanjut";
			next4.text = "Lanjut";
			next5.text = "Lanjut";
			objective.text = "Misi Anda";
			resume.text = "Lanjutkan";
			mainMenu.text = "Menu Awal";
			pauseTitle.text = "Game Berhenti";
			confirmation.text = "Tinggalkan Sesi dan Kembali ke Menu Awal?";
			yesConf.text = "YA";
			noConf.text = "TIDAK";
			shopTitle.text = "TOKO";
			buyBtn.text = "BELI";
			itemPurchased.text = "Barang Terbeli";
			failedToBuy.text = "Uangmu Tidak Cukup";
			fastItem.text = "Layanan Paket Cepat";
			buy1000.text = "Beli 1000 koin";
			buy3000.text = "Beli 3000 koin";
			buy5000.text = "Beli 5000 koin";
			removeAds.text = "Hilangkan iklan";
			// Prices are fixed strings for each language: rupiah amounts here and dollar amounts
			// in the English branch. Both branches must be edited together when a price changes.
			rp1000.text = "Rp 5.000";
			rp3000.text = "Rp 10.000";
			rp5000.text = "Rp 15.000";
			rpNoAds.text = "Rp 15.000";
			loading.text = "Memuat....";
			inviteFriend.text = "Undang Teman\n(coin+50)";
			saveToGallery.text = "Foto disimpan di galleri";
			// counterShare is read from the GS.FBHandler component at the moment of this call.
			// These two labels therefore show the value as it was then, and they change again only
			// when ActivateLanguange runs again.
			shareCounterTxt.text = "Mainkan " + fbHandler.GetComponent<GS.FBHandler> ().counterShare + " kali lagi";
			shareInviteTxt.text = "Tombol Undang(" + fbHandler.GetComponent<GS.FBHandler> ().counterShare + ")";
			specialCode.text = "Kode Hadiah";
			enterBtn.text = "Masukkan";
			specialTitle.text = "Masukkan Kode";
		}
		else
		{
			checkEng.SetActive (true);
			checkIndo.SetActive (false);

			//OPTION
			menuStart.text = "Start";
			menuShop.text = "Shop";
			menuOption.text = "Option";
			menuUpgrade.text = "Upgrade";
			titleOption.text = "Option";
			languangeTxt.text = "Languange";
			titleSkip.text = "Do You Want To Skip This Mission for 400 Coin?";
			yesButton.text = "Yes";
			noButton.text = "No";
			titleActiveObjective.text = "ACTIVE\nOBJECTIVE";
			sessionTitle.text = "SESSION \nEND";
			doubleCoin.text = "Watch Video\nCoin X2";
			playAgain.text = "Play\nAgain";
			titleRandomizer.text = "Hourly Bonus Randomizer";
			waitNextBonus.text = "Wait Next Bonus in:";
			getBonusBtn.text = "Get Free Coin";
			fbShare.text = "Share on Facebook";
			prizeRes.text = "Your Prize Result Here";
			shareBtn.text = "Share";
			prizeHourBtn.text = "Take Prize";
			yesExit.text = "YES, LET ME EXIT";
			noExit.text = "NO, I STILL WANNA PLAY";
			shutdownCam.text = "Exit Application?";
			missionComplete.text = "Mission Complete";
			takePrize.text = "Take Prize";
			upgradeYes.text = "YES";
			upgradeNo.text = "NO";
			upgradeTitle.text = "Upgrade Item";
			photograpName.text = "PHOTOGRAPHER NAME:\nUNKNOWN";
			connectBtn.text = "Connect To Facebook";
			offlineBtn.text = "Play Offline";
			connectBtn2.text = "Login To Facebook";

			if(!FB.IsLoggedIn)
				player2.text = "Unknown Player";

			notLoggedIn.text = "Please Login To Facebook to Access Leaderboard or App Sharing";
			gotIt.text = "Got It";
			letsPlay.text = "Begin Game";
			yesBatt.text = "YES";
			noBatt.text = "NO";
			canNotPlay.text = "Cannot play the game, the battery is low";
			gotIt2.text = "Got It";
			tutorialTitle.text = "Welcome to Extreme Photographer Tutorial";
			next1.text = "Next";
			next2.text = "Next";
			next3.text = "Next";
			next4.text = "Next";
			next5.text = "Next";
			objective.text = "Objective";
			resume.text = "Resume";
			mainMenu.text = "Main Menu";
			pauseTitle.text = "Game Paused";
			confirmation.text = "Leave Game And Return To Main Menu?";
			yesConf.text = "YES";
			noConf.text = "NO";
			shopTitle.text = "SHOP";
			buyBtn.text = "BUY";
			itemPurchased.text = "Item Purchased";
			failedToBuy.text = "Not Enough Money";
			fastItem.text = "Fast Item Delivery";
			buy1000.text = "Buy 1000 coin";
			buy3000.text = "Buy 3000 coin";
			buy5000.text = "Buy 5000 coin";
			removeAds.text = "Remove ads";
			rp1000.text = "0.38$";
			rp3000.text = "0.76$";
			rp5000.text = "1.15$";
			rpNoAds.text = "1.15$";
			loading.text = "Loading....";
			inviteFriend.text = "Invite Friend\n(coin+50)";
			saveToGallery.text = "Picture saved to gallery";
			shareCounterTxt.text = "Play for " + fbHandler.GetComponent<GS.FBHandler> ().counterShare + " times again";
			shareInviteTxt.text = "Invite Button(" + fbHandler.GetComponent<GS.FBHandler> ().counterShare + ")";
			specialCode.text = "Special Code";
			enterBtn.text = "Enter";
			specialTitle.text = "Enter Code";
		}
	}

	/// <summary>
	/// Sets the ID before ActivateLanguange so that the Indonesian branch runs. It then stores the
	/// ID and calls PlayerPrefs.Save, so the choice is written out right away instead of waiting
	/// for the app to exit.
	/// </summary>
	public void SelectIndo()
	{
		languangeID = 1;

		ActivateLanguange ();

		PlayerPrefs.SetInt ("LanguangeID", languangeID);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Same steps as SelectIndo, with ID 0, which is also what Start gets when the key is missing.
	/// </summary>
	public void SelectEnglish()
	{
		languangeID = 0;

		ActivateLanguange ();

		PlayerPrefs.SetInt ("LanguangeID", languangeID);
		PlayerPrefs.Save ();
	}

}
