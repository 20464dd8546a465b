/*
 * Runs a dress-up shop screen: heads, torsos and legs of 18 entries each plus six cameras, with a
 * picked id, owned flags and a coin balance. Public handlers set a picked id or a per-category
 * locked flag, and BuyItem checks coins against the entry's price, marks it owned and passes a
 * type id to the ShopBehaviour on the same GameObject. The picking, locking and buying handlers
 * each end in UpdatingFrame, which redraws highlights, lock overlays, text and buy button for the
 * category in ShopBehaviour.idShopLayer. Start loads coins and owned flags from PlayerPrefs, and
 * Update writes them back every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/* DAFTAR
		Head   / Torso / Legs  / Camera
1. default 
2. Business
3. Golf
4. Rocker
5. Karate
6. Astronaut
7. Sailor
8. Scientist
9. Scholar
10. Adventurer
11. Clown
12. Soldier
13. Pirate
14. Football
15. Basketball
16. Criminal
17. Ninja
18. King

Camera Only
 - Dslr
 - Pocket
 - TLR
 - Polaroid
 - Handycam
 - Smartphone
 
 */
public class ItemInformation : MonoBehaviour
{

		/// <summary>
		/// Played by the four ItemLocked handlers right after they redraw the panel, so picking a
		/// still-locked entry gives an audible click. The unlock handlers and BuyItem play nothing
		/// through it.
		/// </summary>
		public AudioSource clickSound;

		/// <summary>
		/// Picked head entry, 0 to 18, where 0 means nothing is picked and 1 to 18 follow the order
		/// of the list above. It is also the index into selectedItem, so it has to stay below that
		/// array's length of 19 or UpdatingFrame throws. Start never reads it back from
		/// PlayerPrefs, so it begins at 0 each time this component starts.
		/// </summary>
		private int idHeadSelected;
		/// <summary>
		/// Picked torso entry, with the same 0 to 18 range and meaning as the head id; it indexes
		/// tselectedItem and chooses the case in the torso branches of BuyItem and UpdatingFrame.
		/// </summary>
		private int idTorsoSelected;
		/// <summary>
		/// Picked legs entry, 0 to 18, used against lselectedItem and the legs branches in the same
		/// way as the head and torso ids.
		/// </summary>
		private int idLegsSelected;
		/// <summary>
		/// Picked camera, 0 to 6 in the Camera Only order above, so 1 is DSLR and 6 is Smartphone.
		/// It indexes the seven-entry cselectedItem, so any value above 6 would throw in
		/// UpdatingFrame.
		/// </summary>
		private int idCameraSelected;

		/// <summary>
		/// One flag for the whole head category, not one per entry. When true, UpdatingFrame shows
		/// the locked message, a price and the buy button for whatever head is picked; when false
		/// it shows the description and applies that head. Within this class only ItemLocked,
		/// ItemUnlocked and a successful head purchase change it, so it reflects the last of those
		/// calls rather than the owned flags.
		/// </summary>
		public bool lockedItem;
		/// <summary>
		/// Torso counterpart of lockedItem: read by the torso branch of UpdatingFrame, set by
		/// ItemLockedTorso, cleared by ItemUnlockedTorso and by a successful torso purchase.
		/// </summary>
		public bool tlockedItem;
		/// <summary>
		/// Legs counterpart of lockedItem, read by the legs branch of UpdatingFrame and cleared by
		/// ItemUnlockedLegs or a successful legs purchase.
		/// </summary>
		public bool llockedItem;
		/// <summary>
		/// Camera counterpart of lockedItem, read by the camera branch of UpdatingFrame and cleared
		/// by ItemUnlockedCams or a successful camera purchase.
		/// </summary>
		public bool camlockedItem;

		/// <summary>
		/// Shows the picked entry's description when its category flag is false, the localized
		/// locked message when the flag is true, and the select-item prompt when the picked id is
		/// 0.
		/// </summary>
		public Text informationAboutItem;
		/// <summary>
		/// Holds two kinds of text: price_string followed by the price while the category is
		/// locked, and the outfit or camera name once it is unlocked. It is blanked when the picked
		/// id is 0.
		/// </summary>
		public Text price;
		/// <summary>
		/// Rewritten from coinGold at the start of every Update, so it follows each deduction
		/// BuyItem makes without any extra call from there.
		/// </summary>
		public Text coinDisplay;

		/// <summary>
		/// Lock overlays for the head entries, one per entry in list order. UpdatingFrame shows
		/// each one while its memHead flag is 0 and hides it otherwise, working from Business to
		/// King; lockDefault is not set by that code.
		/// </summary>
		public GameObject lockDefault;
		public GameObject lockBusiness;
		public GameObject lockGolf;
		public GameObject lockRock;
		public GameObject lockKarate;
		public GameObject lockAstronaut;
		public GameObject lockSailor;
		public GameObject lockScientist;
		public GameObject lockScholar;
		public GameObject lockAdventurer;
		public GameObject lockClown;
		public GameObject lockSoldier;
		public GameObject lockPirate;
		public GameObject lockFootball;
		public GameObject lockBasketball;
		public GameObject lockCriminal;
		public GameObject lockNinja;
		public GameObject lockKing;

		/// <summary>
		/// Torso lock overlays, driven from the memTorso flags in the same way as the head set;
		/// UpdatingFrame leaves tlockDefault as it is.
		/// </summary>
		public GameObject tlockDefault;
		public GameObject tlockBusiness;
		public GameObject tlockGolf;
		public GameObject tlockRock;
		public GameObject tlockKarate;
		public GameObject tlockAstronaut;
		public GameObject tlockSailor;
		public GameObject tlockScientist;
		public GameObject tlockScholar;
		public GameObject tlockAdventurer;
		public GameObject tlockClown;
		public GameObject tlockSoldier;
		public GameObject tlockPirate;
		public GameObject tlockFootball;
		public GameObject tlockBasketball;
		public GameObject tlockCriminal;
		public GameObject tlockNinja;
		public GameObject tlockKing;

		/// <summary>
		/// Legs lock overlays, driven from the memLegs flags in the same way; UpdatingFrame leaves
		/// llockDefault as it is.
		/// </summary>
		public GameObject llockDefault;
		public GameObject llockBusiness;
		public GameObject llockGolf;
		public GameObject llockRock;
		public GameObject llockKarate;
		public GameObject llockAstronaut;
		public GameObject llockSailor;
		public GameObject llockScientist;
		public GameObject llockScholar;
		public GameObject llockAdventurer;
		public GameObject llockClown;
		public GameObject llockSoldier;
		public GameObject llockPirate;
		public GameObject llockFootball;
		public GameObject llockBasketball;
		public GameObject llockCriminal;
		public GameObject llockNinja;
		public GameObject llockKing;
	
	/// <summary>
	/// Camera lock overlays. UpdatingFrame drives Pocket through Smartphone from the memCam flags
	/// and leaves clockDslr as it is.
	/// </summary>
	public GameObject clockDslr;
	public GameObject clockPocket;
	public GameObject clockTlr;
	public GameObject clockPolaroid;
	public GameObject clockHandycam;
	public GameObject clockSmartphone;

		/// <summary>
		/// Shown only when the current category's locked flag is true and an entry is picked;
		/// hidden for id 0 and for every unlocked entry.
		/// </summary>
		public GameObject buyButton;
		/// <summary>
		/// Result popups set by BuyItem: itemPurchased on success, failedToPurchase when the
		/// balance is short. Update hides both on any left-button press, and UpdatingFrame hides
		/// both whenever it runs while the left button is held.
		/// </summary>
		public GameObject itemPurchased;
		public GameObject failedToPurchase;
		/// <summary>
		/// Coin balance. Start replaces whatever the inspector held with the CoinPrefs value and
		/// Update writes it back every frame. BuyItem subtracts a price only when coinGold is at
		/// least that price, so a purchase never leaves a negative result.
		/// </summary>
		public int coinGold;

		/// <summary>
		/// Owned flags for heads, read from and written to the PrefMemHead keys. 0 means not owned
		/// and keeps the lock overlay up; BuyItem sets 1. UpdatingFrame tests only for 0, so any
		/// nonzero saved value counts as owned, and since PlayerPrefs.GetInt gives 0 for a missing
		/// key, every head starts unowned on a first run.
		/// </summary>
		int memHeadDefault;
		int memHeadBusiness;
		int memHeadGolf;
		int memHeadRock;
		int memHeadKarate;
		int memHeadAstronaut;
		int memHeadSailor;
		int memHeadScientist;
		int memHeadScholar;
		int memHeadAdventurer;
		int memHeadClown;
		int memHeadSoldier;
		int memHeadPirate;
		int memHeadFootball;
		int memHeadBasketball;
		int memHeadCriminal;
		int memHeadNinja;
		int memHeadKing;

		/// <summary>
		/// Torso owned flags with the same 0/1 meaning as the head flags, stored under the
		/// PrefMemTorso keys.
		/// </summary>
		int memTorsoDefault;
		int memTorsoBusiness;
		int memTorsoGolf;
		int memTorsoRock;
		int memTorsoKarate;
		int memTorsoAstronaut;
		int memTorsoSailor;
		int memTorsoScientist;
		int memTorsoScholar;
		int memTorsoAdventurer;
		int memTorsoClown;
		int memTorsoSoldier;
		int memTorsoPirate;
		int memTorsoFootball;
		int memTorsoBasketball;
		int memTorsoCriminal;
		int memTorsoNinja;
		int memTorsoKing;

		/// <summary>
		/// Legs owned flags with the same 0/1 meaning, stored under the PrefMemLegs keys.
		/// </summary>
		int memLegsDefault;
		int memLegsBusiness;
		int memLegsGolf;
		int memLegsRock;
		int memLegsKarate;
		int memLegsAstronaut;
		int memLegsSailor;
		int memLegsScientist;
		int memLegsScholar;
		int memLegsAdventurer;
		int memLegsClown;
		int memLegsSoldier;
		int memLegsPirate;
		int memLegsFootball;
		int memLegsBasketball;
		int memLegsCriminal;
		int memLegsNinja;
		int memLegsKing;

		/// <summary>
		/// Camera owned flags under the PrefMemCam keys. BuyItem sets memCamDslr and Update saves
		/// it, but no overlay check in UpdatingFrame reads it.
		/// </summary>
		int memCamDslr;
		int memCamPocket;
		int memCamTlr;
		int memCamPolaroid;
		int memCamHandycam;
		int memCamSmartphone;


		/// <summary>
		/// Highlight objects for the head grid, one per id from 0 to 18; sel0 is the one left
		/// visible while no head is picked. Start copies them into selectedItem in this order, so a
		/// field's number is its id.
		/// </summary>
		public GameObject sel0;
		public GameObject sel1;
		public GameObject sel2;
		public GameObject sel3;
		public GameObject sel4;
		public GameObject sel5;
		public GameObject sel6;
		public GameObject sel7;
		public GameObject sel8;
		public GameObject sel9;
		public GameObject sel10;
		public GameObject sel11;
		public GameObject sel12;
		public GameObject sel13;
		public GameObject sel14;
		public GameObject sel15;
		public GameObject sel16;
		public GameObject sel17;
		public GameObject sel18;
		/// <summary>
		/// Rebuilt in Start from sel0 to sel18, replacing whatever the inspector held.
		/// UpdatingFrame indexes it with idHeadSelected, so its length of 19 is what keeps ids 0 to
		/// 18 valid.
		/// </summary>
		public GameObject[] selectedItem;

		/// <summary>
		/// Highlight objects for the torso grid, ids 0 to 18, copied into tselectedItem in this
		/// order by Start.
		/// </summary>
		public GameObject tsel0;
		public GameObject tsel1;
		public GameObject tsel2;
		public GameObject tsel3;
		public GameObject tsel4;
		public GameObject tsel5;
		public GameObject tsel6;
		public GameObject tsel7;
		public GameObject tsel8;
		public GameObject tsel9;
		public GameObject tsel10;
		public GameObject tsel11;
		public GameObject tsel12;
		public GameObject tsel13;
		public GameObject tsel14;
		public GameObject tsel15;
		public GameObject tsel16;
		public GameObject tsel17;
		public GameObject tsel18;
		/// <summary>
		/// Rebuilt in Start from tsel0 to tsel18 and indexed by idTorsoSelected in UpdatingFrame.
		/// </summary>
		public GameObject[] tselectedItem;

		/// <summary>
		/// Highlight objects for the legs grid, ids 0 to 18, copied into lselectedItem in this
		/// order by Start.
		/// </summary>
		public GameObject lsel0;
		public GameObject lsel1;
		public GameObject lsel2;
		public GameObject lsel3;
		public GameObject lsel4;
		public GameObject lsel5;
		public GameObject lsel6;
		public GameObject lsel7;
		public GameObject lsel8;
		public GameObject lsel9;
		public GameObject lsel10;
		public GameObject lsel11;
		public GameObject lsel12;
		public GameObject lsel13;
		public GameObject lsel14;
		public GameObject lsel15;
		public GameObject lsel16;
		public GameObject lsel17;
		public GameObject lsel18;
		/// <summary>
		/// Rebuilt in Start from lsel0 to lsel18 and indexed by idLegsSelected in UpdatingFrame.
		/// </summary>
		public GameObject[] lselectedItem;

	/// <summary>
	/// Highlight objects for the camera grid: csel0 for nothing picked, csel1 to csel6 for DSLR
	/// through Smartphone.
	/// </summary>
	public GameObject csel0;
	public GameObject csel1;
	public GameObject csel2;
	public GameObject csel3;
	public GameObject csel4;
	public GameObject csel5;
	public GameObject csel6;
	/// <summary>
	/// Rebuilt in Start with seven slots and indexed by idCameraSelected, so camera ids must stay
	/// within 0 to 6.
	/// </summary>
	public GameObject[] cselectedItem;

	/// <summary>
	/// Localized descriptions for each outfit part, filled by ChangeLanguange and shown in
	/// informationAboutItem when that entry is picked and its category flag is false. They stay
	/// null until ChangeLanguange runs, which is why Start calls it first.
	/// </summary>
	string defaultHead_string;
	string defaultTorso_string;
	string defaultLegs_string;
	string businessHead_string;
	string businessTorso_string;
	string businessLegs_string ;
	string golfHead_string ;
	string golfTorso_string ;
	string golfLegs_string ;
	string rockHead_string ;
	string rockTorso_string ;
	string rockLegs_string ;
	string karateHead_string ;
	string karateTorso_string ;
	string karateLegs_string ;
	string astronautHead_string ;
	string astronautTorso_string ;
	string astronautLegs_string ;
	string sailorHead_string ;
	string sailorTorso_string ;
	string sailorLegs_string ;
	string scientistHead_string ;
	string scientistTorso_string ;
	string scientistLegs_string ;
	string scholarHead_string ;
	string scholarTorso_string ;
	string scholarLegs_string ;
	string adventurerHead_string ;
	string adventurerTorso_string ;
	string adventurerLegs_string ;
	string clownHead_string ;
	string clownTorso_string ;
	string clownLegs_string ;
	string soldierHead_string ;
	string soldierTorso_string ;
	string soldierLegs_string ;
	string pirateHead_string ;
	string pirateTorso_string ;
	string pirateLegs_string ;
	string footballHead_string ;
	string footballTorso_string ;
	string footballLegs_string ;
	string basketballHead_string ;
	string basketballTorso_string ;
	string basketballLegs_string ;
	string criminalHead_string ;
	string criminalTorso_string ;
	string criminalLegs_string ;
	string ninjaHead_string ;
	string ninjaTorso_string ;
	string ninjaLegs_string ;
	string kingHead_string ;
	string kingTorso_string ;
	string kingLegs_string ;
	
	/// <summary>
	/// Localized camera descriptions, shown when a camera is picked and camlockedItem is false.
	/// </summary>
	string dslrCam_string ;
	string pocketCam_string ;
	string tlrCam_string ;
	string polaroidCam_string ;
	string handyCam_string ;
	string smartphoneCam_string ;
	
	/// <summary>
	/// Shared labels: the prompt for id 0, the locked message, the price prefix, and the outfit
	/// names that go into the price field once an entry is unlocked. Each outfit name serves head,
	/// torso and legs alike.
	/// </summary>
	string selectItem_string;
	string locked_string;
	string price_string;
	string default_string;
	string business_string;
	string golf_string ;
	string rocker_string ;
	string karate_string ;
	string astronaut_string ;
	string sailor_string ;
	string scientist_string ;
	string scholar_string ;
	string adventurer_string ;
	string clown_string ;
	string soldier_string ;
	string pirate_string ;
	string footbal_string ;
	string basketball_string ;
	string criminal_string ;
	string ninja_string;
	string king_string;
	
	/// <summary>
	/// Camera names that replace the price in the price field once a camera is unlocked.
	/// </summary>
	string dslr_string;
	string pocket_string;
	string tlr_string;
	string polaroid_string;
	string handycam_string;
	string smartphone_string;

	/// <summary>
	/// Price tiers shared by heads, torsos and legs. Cameras use their own literal prices.
	/// </summary>
	int price1 = 100, 
		price2 = 120, 
		price3 = 150, 
		price4 = 200, 
		price5 = 300 ;

	/// <summary>
	/// Fills every display string for the language in LanguangeSetting.languangeID: 0 gives
	/// English, any other value gives Indonesian. It only assigns fields, so text already on screen
	/// keeps the old language until the next pick, lock change, purchase or enable runs
	/// UpdatingFrame.
	/// </summary>
	public void ChangeLanguange () {

		// Only 0 is tested for, so every other value, not just one particular code, falls to the
		// Indonesian branch.
		if(LanguangeSetting.languangeID == 0)
		{
			defaultHead_string= "Default head. It's simple";
			defaultTorso_string = "Ordinary black t-shirt";
			defaultLegs_string = "Jean with black sport shoes";
			businessHead_string = "Working face. Im serious man";
			businessTorso_string = "It's office coat";
			businessLegs_string = "Formal wear for business";
			golfHead_string = "The hat really fits you";
			golfTorso_string = "Clear white t-shirt, like a nice weather";
			golfLegs_string = "I can move freely";
			rockHead_string = "I'm not too bald head you know";
			rockTorso_string = "Thats my rockin' torso";
			rockLegs_string = "Am i supposed to wear this?";
			karateHead_string = "Red flaming spirit hair. yaaayyy";
			karateTorso_string = "Karate uniform";
			karateLegs_string = "Karate Legs";
			astronautHead_string = "Helmet made for breathing";
			astronautTorso_string = "What is inside this? an oxygen?";
			astronautLegs_string = "Your legs will safe here";
			sailorHead_string = "Sail! Sail! Sail!";
			sailorTorso_string = "Sailor shirt with nice tie";
			sailorLegs_string = "Water resist sailor trousers";
			scientistHead_string = "Don't overdoing your head";
			scientistTorso_string = "Cool branded cape for research";
			scientistLegs_string = "Smells many kind of liquid";
			scholarHead_string = "It's TOGA";
			scholarTorso_string = "Did i looked like girl? No it's graduating time";
			scholarLegs_string = "It's ..... and ...... ";
			adventurerHead_string = "Brown hat to travel anywhere";
			adventurerTorso_string = "Scout uniform and many pocket to carry anything we found";
			adventurerLegs_string = "Adventurer pants and looks cool";
			clownHead_string = "Lot of paint in my head";
			clownTorso_string = "Funny isn't it?";
			clownLegs_string = "Lets play with clown";
			soldierHead_string = "Rambooooo!!!";
			soldierTorso_string = "You can't see me in camouflage mode";
			soldierLegs_string = "Artistic trouser that will hide you in green";
			pirateHead_string = "No Piracy";
			pirateTorso_string = "Pirate cloak. I tried hard to find treasure";
			pirateLegs_string = "Who stole my other leg?";
			footballHead_string = "Im the captain";
			footballTorso_string = "It's blue and white jersey";
			footballLegs_string = "Football pants and football shoes";
			basketballHead_string = "Slamdunk!!";
			basketballTorso_string = "It's hooooot. Wearing this make everythings winded up";
			basketballLegs_string = "Special shoes for basketball";
			criminalHead_string = "Can you see my face?";
			criminalTorso_string = "Oh Nooo. Why i'm wearing this";
			criminalLegs_string = "I am not zebra";
			ninjaHead_string = "Ninjutsu Art. So im the best ninja ever";
			ninjaTorso_string = "Don't come near me or I'll slash you";
			ninjaLegs_string = "Move easily in the air";
			kingHead_string = "Call me KING, and obey my orders!";
			kingTorso_string = "Only rich people can wear this";
			kingLegs_string = "???????";
			dslrCam_string = "It's a DSLR Camera. Commonly used by photographer";
			pocketCam_string = "Pocket camera is a portable one";
			tlrCam_string = "TLR camera is also good you know";
			polaroidCam_string = "You can print photo immediately using this";
			handyCam_string = "Recording video is more amazing";
			smartphoneCam_string = "It also have many function, not only camera";
			// The price field joins this prefix to a number, for example "Price : 150" for a
			// locked head from the third tier.
			price_string = "Price : " ;
			locked_string = "It's Locked" ;
			// Shown in informationAboutItem while the picked id is 0, with the price field blank
			// and the buy button hidden.
			selectItem_string = "Select an item";
			default_string = "Default";
			business_string = "Business";
			golf_string = "Golf";
			rocker_string = "Rockstar";
			karate_string = "Karate";
			astronaut_string = "Astronaut";
			sailor_string = "Sailor";
			scientist_string = "Scientist";
			scholar_string = "Scholar";
			adventurer_string = "Adventurer";
			clown_string = "Clown";
			soldier_string = "Soldier";
			pirate_string = "Pirate";
			footbal_string = "Football";
			basketball_string = "Basketball";
			criminal_string = "Criminal";
			ninja_string = "Ninja";
			king_string = "King";
			dslr_string = "DSLR Camera";
			pocket_string = "Pocket Camera";
			tlr_string = "TLR Camera";
			polaroid_string = "Polaroid Camera";
			handycam_string = "HandyCam";
			smartphone_string = "Smartphone";

		}
		else
		{
			// Indonesian descriptions, matching the English branch field for field so every string
			// is set whichever branch runs.
			defaultHead_string= "Wajah cakep, Simpel";
			defaultTorso_string = "T-shirt warna hitam";
			defaultLegs_string = "Celana jean dengan sepatu hitam";
			businessHead_string = "Wajah pekerja. Aku serius!!";
			businessTorso_string = "Ini seragam kantor";
			businessLegs_string = "Celana formal untuk bisnis";
			golfHead_string = "Topinya sangat cocok denganmu";
			golfTorso_string = "Baju putih cerah, secerah cuacanya";
			golfLegs_string = "Saya dapat bergerak bebas";
			rockHead_string = "Saya tidak botak-botak amat kan?";
			rockTorso_string = "Baju rockerkuuu";
			rockLegs_string = "Apa saya harus memakai ini?";
			karateHead_string = "Rambut merah membara, Yayyy";
			karateTorso_string = "Seragam karate";
			karateLegs_string = "Celana karate";
			astronautHead_string = "Helm dibuat untuk bernafas";
			astronautTorso_string = "Apa yang ada di dalam sini? Oksigen?";
			astronautLegs_string = "Kakimu aman di dalam sini";
			sailorHead_string = "Mari berlayar....";
			sailorTorso_string = "Seragam pelaut";
			sailorLegs_string = "Celana pelaut anti air";
			scientistHead_string = "Jangan mikir terlalu keras";
			scientistTorso_string = "Jas bermerek untuk penelitian";
			scientistLegs_string = "Tercium bau banyak cairan";
			scholarHead_string = "TOGA";
			scholarTorso_string = "Terlihat seperti perempuan? Tidak, saya wisuda :)";
			scholarLegs_string = "Tidak ada komentar";
			adventurerHead_string = "Topi coklat untuk pergi kemanapun";
			adventurerTorso_string = "Seragam pramuka dengan banyak saku";
			adventurerLegs_string = "Celana pendek petualang";
			clownHead_string = "Banyak cat di wajahku";
			clownTorso_string = "Lucu bukan?";
			clownLegs_string = "Mari bermain dengan badut";
			soldierHead_string = "Rambooooo!!!";
			soldierTorso_string = "Kau tak dapat temukanku. Mode kamuflase";
			soldierLegs_string = "Celana artistik, sembunyi di semak-semak";
			pirateHead_string = "Jangan Membajak";
			pirateTorso_string = "Jas Bajak Laut, mari berburu harta";
			pirateLegs_string = "Siapa yang mencuri kaki satunya?";
			footballHead_string = "Saya adalah kapten";
			footballTorso_string = "Jersey biru putih";
			footballLegs_string = "Celana bola dan sepatu bola";
			basketballHead_string = "Slamdunk!!";
			basketballTorso_string = "Panas-panas pakai ini. Lebih adem";
			basketballLegs_string = "Sepatu spesial untuk basket";
			criminalHead_string = "Bisa lihat wajahku?";
			criminalTorso_string = "Oh Tidak. Kenapa saya pakai ini?";
			criminalLegs_string = "Saya bukan zebra";
			ninjaHead_string = "Jurus ninja. Saya adalah ninja terbaik";
			ninjaTorso_string = "Jangan dekat-dekat atau kutebas";
			ninjaLegs_string = "Bergerak bebas di udara";
			kingHead_string = "Saya adalah RAJA, patuhi perintahku";
			kingTorso_string = "Hanya orang kaya yang pakai ini";
			kingLegs_string = "???????";
			dslrCam_string = "Kamera DSLR. Dipakai kebanyakan photografer";
			pocketCam_string = "Kamera pocket, mudah dibawa kemana-mana";
			tlrCam_string = "Kamera TLR juga bagus lho";
			polaroidCam_string = "Bisa langsung cetak pakai kamera ini";
			handyCam_string = "Rekam video juga lebih menyenangkan";
			smartphoneCam_string = "Tidak cuma kamera, fungisnya banyak";

		// These labels sit inside the else block, so they are assigned only in the Indonesian
		// case; the English branch sets its own copies above.
		price_string = "Harga : " ;
		locked_string = "Terkunci" ;
		selectItem_string = "Pilih item";
		default_string = "Biasa";
		business_string = "Pebisnis";
		golf_string = "Pemain Golf";
		rocker_string = "Rocker";
		karate_string = "Karate";
		astronaut_string = "Astronaut";
		sailor_string = "Pelaut";
		scientist_string = "Ilmuan";
		scholar_string = "Sarjana";
		adventurer_string = "Petualang";
		clown_string = "Badut";
		soldier_string = "Tentara";
		pirate_string = "Bajak Laut";
		footbal_string = "Pemain Bola";
		basketball_string = "Pemain Basket";
		criminal_string = "Penjahat";
		ninja_string = "Ninja";
		king_string = "Raja";
		dslr_string = "Kamera DSLR";
		pocket_string = "Kamera Pocket";
		tlr_string = "Kamera TLR";
		polaroid_string = "Kamera Polaroid";
		handycam_string = "HandyCam";
		smartphone_string = "Ponsel Pintar";

		}

	}

		/// <summary>
		/// Unity calls this once, before the first Update. The order matters: strings first so
		/// UpdatingFrame has text to show, then the highlight arrays so it can index them, then
		/// coins and owned flags from PlayerPrefs, and the redraw last so overlays and text match
		/// the loaded state.
		/// </summary>
		void Start ()
		{
		ChangeLanguange ();
			// Shows coinGold as it stands before the PlayerPrefs load below; Update overwrites it
			// with the loaded balance on its first run.
			coinDisplay.text = "" + coinGold;

			// Builds each array from the individual fields so position equals id: selectedItem[0]
			// is sel0 and selectedItem[18] is sel18.
			selectedItem = new GameObject[] {sel0, sel1, sel2, sel3, sel4, sel5, sel6, sel7, sel8, sel9, sel10, sel11, sel12, sel13, sel14, sel15, sel16, sel17, sel18};
			tselectedItem = new GameObject[] {tsel0, tsel1, tsel2, tsel3, tsel4, tsel5, tsel6, tsel7, tsel8, tsel9, tsel10, tsel11, tsel12, tsel13, tsel14, tsel15, tsel16, tsel17, tsel18};
			lselectedItem = new GameObject[] {lsel0, lsel1, lsel2, lsel3, lsel4, lsel5, lsel6, lsel7, lsel8, lsel9, lsel10, lsel11, lsel12, lsel13, lsel14, lsel15, lsel16, lsel17, lsel18};
		// Seven slots, 0 for no camera and 1 to 6 for DSLR through Smartphone.
		cselectedItem = new GameObject[] {csel0, csel1, csel2, csel3, csel4, csel5, csel6};

		// A missing key reads as 0, so a first run starts with no coins whatever value the
		// inspector held.
		coinGold = PlayerPrefs.GetInt ("CoinPrefs");

		// Each key here has to match the one Update writes, character for character, because a key
		// with no saved value reads as 0 and would show that entry as unowned.
		memHeadDefault = PlayerPrefs.GetInt ("PrefMemHeadDefault");
		memHeadBusiness = PlayerPrefs.GetInt ("PrefMemHeadBusiness");
		memHeadGolf = PlayerPrefs.GetInt ("PrefMemHeadGolf");
		memHeadRock= PlayerPrefs.GetInt ("PrefMemHeadRock");
		memHeadKarate = PlayerPrefs.GetInt ("PrefMemHeadKarate");
		memHeadAstronaut = PlayerPrefs.GetInt ("PrefMemHeadAstronaut");
		memHeadSailor = PlayerPrefs.GetInt ("PrefMemHeadSailor");
		memHeadScientist = PlayerPrefs.GetInt ("PrefMemHeadScientist");
		memHeadScholar = PlayerPrefs.GetInt ("PrefMemHeadScholar");
		memHeadAdventurer = PlayerPrefs.GetInt ("PrefMemHeadAdventurer");
		memHeadClown = PlayerPrefs.GetInt ("PrefMemHeadClown");
		memHeadSoldier = PlayerPrefs.GetInt ("PrefMemHeadSoldier");
		memHeadPirate = PlayerPrefs.GetInt ("PrefMemHeadPirate");
		memHeadFootball = PlayerPrefs.GetInt ("PrefMemHeadFootball");
		memHeadBasketball = PlayerPrefs.GetInt ("PrefMemHeadBasketball");
		memHeadCriminal = PlayerPrefs.GetInt ("PrefMemHeadCriminal");
		memHeadNinja = PlayerPrefs.GetInt ("PrefMemHeadNinja");
		memHeadKing = PlayerPrefs.GetInt ("PrefMemHeadKing");
		memTorsoDefault = PlayerPrefs.GetInt ("PrefMemTorsoDefault");
		memTorsoBusiness = PlayerPrefs.GetInt ("PrefMemTorsoBusiness");
		memTorsoGolf = PlayerPrefs.GetInt ("PrefMemTorsoGolf");
		memTorsoRock= PlayerPrefs.GetInt ("PrefMemTorsoRock");
		memTorsoKarate = PlayerPrefs.GetInt ("PrefMemTorsoKarate");
		memTorsoAstronaut = PlayerPrefs.GetInt ("PrefMemTorsoAstronaut");
		memTorsoSailor = PlayerPrefs.GetInt ("PrefMemTorsoSailor");
		memTorsoScientist = PlayerPrefs.GetInt ("PrefMemTorsoScientist");
		memTorsoScholar = PlayerPrefs.GetInt ("PrefMemTorsoScholar");
		memTorsoAdventurer = PlayerPrefs.GetInt ("PrefMemTorsoAdventurer");
		memTorsoClown = PlayerPrefs.GetInt ("PrefMemTorsoClown");
		memTorsoSoldier = PlayerPrefs.GetInt ("PrefMemTorsoSoldier");
		memTorsoPirate = PlayerPrefs.GetInt ("PrefMemTorsoPirate");
		memTorsoFootball = PlayerPrefs.GetInt ("PrefMemTorsoFootball");
		memTorsoBasketball = PlayerPrefs.GetInt ("PrefMemTorsoBasketball");
		memTorsoCriminal = PlayerPrefs.GetInt ("PrefMemTorsoCriminal");
		memTorsoNinja = PlayerPrefs.GetInt ("PrefMemTorsoNinja");
		memTorsoKing = PlayerPrefs.GetInt ("PrefMemTorsoKing");
		memLegsDefault = PlayerPrefs.GetInt ("PrefMemLegsDefault");
		memLegsBusiness = PlayerPrefs.GetInt ("PrefMemLegsBusiness");
		memLegsGolf = PlayerPrefs.GetInt ("PrefMemLegsGolf");
		memLegsRock= PlayerPrefs.GetInt ("PrefMemLegsRock");
		memLegsKarate = PlayerPrefs.GetInt ("PrefMemLegsKarate");
		memLegsAstronaut = PlayerPrefs.GetInt ("PrefMemLegsAstronaut");
		memLegsSailor = PlayerPrefs.GetInt ("PrefMemLegsSailor");
		memLegsScientist = PlayerPrefs.GetInt ("PrefMemLegsScientist");
		memLegsScholar = PlayerPrefs.GetInt ("PrefMemLegsScholar");
		memLegsAdventurer = PlayerPrefs.GetInt ("PrefMemLegsAdventurer");
		memLegsClown = PlayerPrefs.GetInt ("PrefMemLegsClown");
		memLegsSoldier = PlayerPrefs.GetInt ("PrefMemLegsSoldier");
		memLegsPirate = PlayerPrefs.GetInt ("PrefMemLegsPirate");
		memLegsFootball = PlayerPrefs.GetInt ("PrefMemLegsFootball");
		memLegsBasketball = PlayerPrefs.GetInt ("PrefMemLegsBasketball");
		memLegsCriminal = PlayerPrefs.GetInt ("PrefMemLegsCriminal");
		memLegsNinja = PlayerPrefs.GetInt ("PrefMemLegsNinja");
		memLegsKing = PlayerPrefs.GetInt ("PrefMemLegsKing");
		// Camera flags, DSLR included, load the same way; only Pocket through Smartphone drive
		// overlays in UpdatingFrame.
		memCamDslr = PlayerPrefs.GetInt ("PrefMemCamDslr");
		memCamPocket = PlayerPrefs.GetInt ("PrefMemCamPocket");
		memCamTlr = PlayerPrefs.GetInt ("PrefMemCamTlr");
		memCamPolaroid= PlayerPrefs.GetInt ("PrefMemCamPolaroid");
		memCamHandycam = PlayerPrefs.GetInt ("PrefMemCamHandycam");
		memCamSmartphone = PlayerPrefs.GetInt ("PrefMemCamSmartphone");

    // Redraw last, once the strings, arrays, balance and owned flags it reads are all in place.
    UpdatingFrame ();
		}

	/// <summary>
	/// Unity calls this each time the component is enabled, and on the first enable it runs before
	/// Start: the arrays still hold their inspector contents, the strings are null and every owned
	/// flag is 0. Start's own redraw then replaces that result, and later re-enables redraw from
	/// the loaded state.
	/// </summary>
	void OnEnable() {
	 UpdatingFrame ();
	}
		/// <summary>
		/// Runs every frame: refreshes the coin text, clears the purchase popups on a left-button
		/// press, and writes the picked ids, the balance and every owned flag to PlayerPrefs, so
		/// any change BuyItem makes is written by the next frame without a separate save step.
		/// </summary>
		void Update ()
	{
	 
		coinDisplay.text = "" + coinGold;
		// GetMouseButtonDown is true only on the frame the button goes down, so a popup stays up
		// until some later press clears it.
		if (Input.GetMouseButtonDown (0)) {
			failedToPurchase.SetActive (false);
			itemPurchased.SetActive(false);
		}
		// save information of selected item
		PlayerPrefs.SetInt("idHeadSelectPref",idHeadSelected);
		// Start never reads these selection keys back, so the stored ids follow the current run's
		// picks and stay 0 until a pick is made.
		PlayerPrefs.SetInt("idTorsoSelectPref",idTorsoSelected);
		PlayerPrefs.SetInt("idLegsSelectPref",idLegsSelected);
		PlayerPrefs.SetInt("idCamSelectPref",idCameraSelected);

		// save information of coin's player
		PlayerPrefs.SetInt ("CoinPrefs", coinGold);
		
		// save player members information 
		PlayerPrefs.SetInt ("PrefMemHeadDefault", memHeadDefault);
		// Owned flags are written every frame, not only after a purchase. A flag is only as
		// lasting as its key match with the GetInt calls in Start.
		PlayerPrefs.SetInt ("PrefMemHeadBusiness", memHeadBusiness);
		PlayerPrefs.SetInt ("PrefMemHeadGolf", memHeadGolf);
		PlayerPrefs.SetInt ("PrefMemHeadRock", memHeadRock);
		PlayerPrefs.SetInt ("PrefMemHeadKarate", memHeadKarate);
		PlayerPrefs.SetInt ("PrefMemHeadAstronaut", memHeadAstronaut);
		PlayerPrefs.SetInt ("PrefMemHeadSailor", memHeadSailor);
		PlayerPrefs.SetInt ("PrefMemHeadScientist", memHeadScientist);
		PlayerPrefs.SetInt ("PrefMemHeadScholar", memHeadScholar);
		PlayerPrefs.SetInt ("PrefMemHeadAdventurer", memHeadAdventurer);
		PlayerPrefs.SetInt ("PrefMemHeadClown", memHeadClown);
		PlayerPrefs.SetInt ("PrefMemHeadSoldier", memHeadSoldier);
		PlayerPrefs.SetInt ("PrefMemHeadPirate", memHeadPirate);
		PlayerPrefs.SetInt ("PrefMemHeadFootball", memHeadFootball);
		PlayerPrefs.SetInt ("PrefMemHeadBasketball", memHeadBasketball);
		PlayerPrefs.SetInt ("PrefMemHeadCriminal", memHeadCriminal);
		PlayerPrefs.SetInt ("PrefMemHeadNinja", memHeadNinja);
		PlayerPrefs.SetInt ("PrefMemHeadKing", memHeadKing);

		PlayerPrefs.SetInt ("PrefMemTorsoDefault", memTorsoDefault);
		PlayerPrefs.SetInt ("PrefMemTorsoBusiness", memTorsoBusiness);
		PlayerPrefs.SetInt ("PrefMemTorsoGolf", memTorsoGolf);
		PlayerPrefs.SetInt ("PrefMemTorsoRock", memTorsoRock);
		PlayerPrefs.SetInt ("PrefMemTorsoKarate", memTorsoKarate);
		PlayerPrefs.SetInt ("PrefMemTorsoAstronaut", memTorsoAstronaut);
		PlayerPrefs.SetInt ("PrefMemTorsoSailor", memTorsoSailor);
		PlayerPrefs.SetInt ("PrefMemTorsoScientist", memTorsoScientist);
		PlayerPrefs.SetInt ("PrefMemTorsoScholar", memTorsoScholar);
		PlayerPrefs.SetInt ("PrefMemTorsoAdventurer", memTorsoAdventurer);
		PlayerPrefs.SetInt ("PrefMemTorsoClown", memTorsoClown);
		PlayerPrefs.SetInt ("PrefMemTorsoSoldier", memTorsoSoldier);
		PlayerPrefs.SetInt ("PrefMemTorsoPirate", memTorsoPirate);
		PlayerPrefs.SetInt ("PrefMemTorsoFootball", memTorsoFootball);
		PlayerPrefs.SetInt ("PrefMemTorsoBasketball", memTorsoBasketball);
		PlayerPrefs.SetInt ("PrefMemTorsoCriminal", memTorsoCriminal);
		PlayerPrefs.SetInt ("PrefMemTorsoNinja", memTorsoNinja );
		PlayerPrefs.SetInt ("PrefMemTorsoKing", memTorsoKing);

		PlayerPrefs.SetInt ("PrefMemLegsDefault", memLegsDefault);
		PlayerPrefs.SetInt ("PrefMemLegsBusiness", memLegsBusiness);
		PlayerPrefs.SetInt ("PrefMemLegsGolf", memLegsGolf);
		PlayerPrefs.SetInt ("PrefMemLegsRock", memLegsRock);
		PlayerPrefs.SetInt ("PrefMemLegsKarate", memLegsKarate);
		PlayerPrefs.SetInt ("PrefMemLegsAstronaut", memLegsAstronaut);
		PlayerPrefs.SetInt ("PrefMemLegsSailor", memLegsSailor);
		PlayerPrefs.SetInt ("PrefMemLegsScientist", memLegsScientist);
		PlayerPrefs.SetInt ("PrefMemLegsScholar", memLegsScholar);
		PlayerPrefs.SetInt ("PrefMemLegsAdventurer", memLegsAdventurer);
		PlayerPrefs.SetInt ("PrefMemLegsClown", memLegsClown);
		PlayerPrefs.SetInt ("PrefMemLegsSoldier", memLegsSoldier);
		PlayerPrefs.SetInt ("PrefMemLegsPirate", memLegsPirate);
		PlayerPrefs.SetInt ("PrefMemLegsFootball", memLegsFootball);
		PlayerPrefs.SetInt ("PrefMemLegsBasketball", memLegsBasketball);
		PlayerPrefs.SetInt ("PrefMemLegsCriminal", memLegsCriminal);
		PlayerPrefs.SetInt ("PrefMemLegsNinja", memLegsNinja);
		PlayerPrefs.SetInt ("PrefMemLegsKing", memLegsKing);

		// Camera flags are saved the same way, DSLR included.
		PlayerPrefs.SetInt ("PrefMemCamDslr", memCamDslr);
		PlayerPrefs.SetInt ("PrefMemCamPocket", memCamPocket);
		PlayerPrefs.SetInt ("PrefMemCamTlr", memCamTlr);
		PlayerPrefs.SetInt ("PrefMemCamPolaroid", memCamPolaroid);
		PlayerPrefs.SetInt ("PrefMemCamHandycam", memCamHandycam);
		PlayerPrefs.SetInt ("PrefMemCamSmartphone", memCamSmartphone);


	}
#region method for informationing Head
	/// <summary>
	/// Head pickers: each sets idHeadSelected to the entry's list position, Default 1 through King
	/// 18, and redraws. None of them touches lockedItem, so whether the new head shows as locked
	/// depends on the last lock handler call.
	/// </summary>
	public void InformationDefaultHead()
		{
			// 1 is the Default head; BuyItem gives it without coins and UpdatingFrame applies no
			// ShopBehaviour head for it.
			idHeadSelected = 1;
		UpdatingFrame ();

		}
		public void InformationBusinessHead()
		{
			idHeadSelected = 2;
		UpdatingFrame ();

		}
		public void InformationGolfHead()
		{
			idHeadSelected = 3;
		UpdatingFrame ();

		}
		public void InfomrationRockerHead()
		{
			idHeadSelected = 4;
		UpdatingFrame ();

		}
		public void InfomrationKarateHead()
		{
			idHeadSelected = 5;
		UpdatingFrame ();

		}
		public void InfomrationAstronautHead()
		{
			idHeadSelected = 6;
		UpdatingFrame ();

		}
		public void InformationSailorHead()
		{
			idHeadSelected = 7;
		UpdatingFrame ();

		}
		public void InformationScientistHead()
		{
			idHeadSelected = 8;
		UpdatingFrame ();

		}
		public void InformationScholarHead()
		{
			idHeadSelected = 9;
		UpdatingFrame ();

		}
		public void InformationAdventurerHead()
		{
			idHeadSelected = 10;
		UpdatingFrame ();

		}
		public void InformationClownHead()
		{
			idHeadSelected = 11;
		UpdatingFrame ();

		}
		public void InformationSoldierHead()
		{
			idHeadSelected = 12;
		UpdatingFrame ();

		}
		public void InformationPirateHead()
		{
			idHeadSelected = 13;
		UpdatingFrame ();

		}
		public void InformationFootbalHead()
		{
			idHeadSelected = 14;
		UpdatingFrame ();

		}
		public void InformationBasketBallHead()
		{
			idHeadSelected = 15;
		UpdatingFrame ();

		}
		public void InformationCriminalHead()
		{
			idHeadSelected = 16;
		UpdatingFrame ();

		}
		public void InformationNinjalHead()
		{
			idHeadSelected = 17;
		UpdatingFrame ();

		}
		/// <summary>
		/// 18 is the highest head id and the last index of selectedItem.
		/// </summary>
		public void InformationKingHead()
		{
			idHeadSelected = 18;
		UpdatingFrame ();

		}
#endregion

#region method for informationion torso
		/// <summary>
		/// Torso pickers: each sets idTorsoSelected to the entry's list position, 1 to 18, and
		/// redraws without touching tlockedItem.
		/// </summary>
		public void InformationDefaultTorso()
		{
			idTorsoSelected = 1;
		UpdatingFrame ();

		}
		public void InformationBusinessTorso()
		{
			idTorsoSelected = 2;
		UpdatingFrame ();

		}
		public void InformationGolfTorso()
		{
			idTorsoSelected = 3;
		UpdatingFrame ();

		}
		public void InfomrationRockerTorso()
		{
			idTorsoSelected = 4;
		UpdatingFrame ();

		}
		public void InfomrationKarateTorso()
		{
			idTorsoSelected = 5;
		UpdatingFrame ();

		}
		public void InfomrationAstronautTorso()
		{
			idTorsoSelected = 6;
		UpdatingFrame ();

		}
		public void InformationSailorTorso()
		{
			idTorsoSelected = 7;
		UpdatingFrame ();

		}
		public void InformationScientistTorso()
		{
			idTorsoSelected = 8;
		UpdatingFrame ();

		}
		public void InformationScholarTorso()
		{
			idTorsoSelected = 9;
		UpdatingFrame ();

		}
		public void InformationAdventurerTorso()
		{
			idTorsoSelected = 10;
		UpdatingFrame ();

		}
		public void InformationClownTorso()
		{
			idTorsoSelected = 11;
		UpdatingFrame ();

		}
		public void InformationSoldierTorso()
		{
			idTorsoSelected = 12;
		UpdatingFrame ();

		}
		public void InformationPirateTorso()
		{
			idTorsoSelected = 13;
		UpdatingFrame ();

		}
		public void InformationFootbalTorso()
		{
			idTorsoSelected = 14;
		UpdatingFrame ();

		}
		public void InformationBasketBallTorso()
		{
			idTorsoSelected = 15;
		UpdatingFrame ();

		}
		public void InformationCriminalTorso()
		{
			idTorsoSelected = 16;
		UpdatingFrame ();

		}
		public void InformationNinjalTorso()
		{
			idTorsoSelected = 17;
		UpdatingFrame ();

		}
		public void InformationKingTorso()
		{
			idTorsoSelected = 18;
		UpdatingFrame ();

		}
#endregion
#region method for informationion Legs
		/// <summary>
		/// Legs pickers: each sets idLegsSelected to the entry's list position, 1 to 18, and
		/// redraws without touching llockedItem.
		/// </summary>
		public void InformationDefaultLegs()
		{
			idLegsSelected = 1;
		UpdatingFrame ();

		}
		public void InformationBusinessLegs()
		{
			idLegsSelected = 2;
		UpdatingFrame ();

		}
		public void InformationGolfLegs()
		{
			idLegsSelected = 3;
		UpdatingFrame ();

		}
		public void InfomrationRockerLegs()
		{
			idLegsSelected = 4;
		UpdatingFrame ();

		}
		public void InfomrationKarateLegs()
		{
			idLegsSelected = 5;
		UpdatingFrame ();

		}
		public void InfomrationAstronautLegs()
		{
			idLegsSelected = 6;
		UpdatingFrame ();

		}
		public void InformationSailorLegs()
		{
			idLegsSelected = 7;
		UpdatingFrame ();

		}
		public void InformationScientistLegs()
		{
			idLegsSelected = 8;
		UpdatingFrame ();

		}
		public void InformationScholarLegs()
		{
			idLegsSelected = 9;
		UpdatingFrame ();

		}
		public void InformationAdventurerLegs()
		{
			idLegsSelected = 10;
		UpdatingFrame ();

		}
		public void InformationClownLegs()
		{
			idLegsSelected = 11;
		UpdatingFrame ();

		}
		public void InformationSoldierLegs()
		{
			idLegsSelected = 12;
		UpdatingFrame ();

		}
		public void InformationPirateLegs()
		{
			idLegsSelected = 13;
		UpdatingFrame ();

		}
		public void InformationFootbalLegs()
		{
			idLegsSelected = 14;
		UpdatingFrame ();

		}
		public void InformationBasketBallLegs()
		{
			idLegsSelected = 15;
		UpdatingFrame ();

		}
		public void InformationCriminalLegs()
		{
			idLegsSelected = 16;
		UpdatingFrame ();

		}
		public void InformationNinjalLegs()
		{
			idLegsSelected = 17;
		UpdatingFrame ();

		}
		public void InformationKingLegs()
		{
			idLegsSelected = 18;
		UpdatingFrame ();

		}
	#endregion
#region method for information CAMERAS

		/// <summary>
		/// Camera pickers set idCameraSelected from 1 for DSLR to 6 for Smartphone, which is
		/// cselectedItem's last index, and redraw without touching camlockedItem.
		/// </summary>
		public void InformationDslrCam()
		{
			idCameraSelected = 1;
			UpdatingFrame ();

		}
		public void InformationPocketCam()
		{
			idCameraSelected = 2;
			UpdatingFrame ();

		}
		public void InformationTlrCam()
		{
			idCameraSelected = 3;
			UpdatingFrame ();

		}
		public void InformationPolaroidCam()
		{
			idCameraSelected = 4;
			UpdatingFrame ();

		}
		public void InformationHandycamCam()
		{
			idCameraSelected = 5;
			UpdatingFrame ();

		}
		public void InformationSmartphoneCam()
		{
			idCameraSelected = 6;
			UpdatingFrame ();

		}
	#endregion
	
		/// <summary>
		/// Marks the head category locked, redraws so the locked message, price and buy button
		/// appear, and only then plays the click.
		/// </summary>
		public void ItemLocked ()
		{
			lockedItem = true;
			UpdatingFrame ();
			clickSound.Play ();
		}

		/// <summary>
		/// Clears the head flag; the redraw then shows the description and applies the picked head
		/// through ShopBehaviour.
		/// </summary>
		public void ItemUnlocked ()
		{
			lockedItem = false;
			UpdatingFrame ();
		}
		/// <summary>
		/// Torso version of ItemLocked: sets tlockedItem, redraws, then clicks.
		/// </summary>
		public void ItemLockedTorso ()
		{
			tlockedItem = true;
			UpdatingFrame ();
			clickSound.Play ();
		}

		/// <summary>
		/// Clears tlockedItem so the redraw shows the torso description and applies it.
		/// </summary>
		public void ItemUnlockedTorso ()
		{
			tlockedItem = false;
			UpdatingFrame ();
		}
		/// <summary>
		/// Legs version of ItemLocked: sets llockedItem, redraws, then clicks.
		/// </summary>
		public void ItemLockedLegs ()
		{
			llockedItem = true;
			UpdatingFrame ();
			clickSound.Play ();
		}

		/// <summary>
		/// Clears llockedItem so the redraw shows the legs description and applies it.
		/// </summary>
		public void ItemUnlockedLegs ()
		{
			llockedItem = false;
			UpdatingFrame ();
		}

	/// <summary>
	/// Camera version of ItemLocked: sets camlockedItem, redraws, then clicks.
	/// </summary>
	public void ItemLockedCams ()
	{
		camlockedItem = true;
		UpdatingFrame ();
		clickSound.Play ();
	}
	
	/// <summary>
	/// Clears camlockedItem so the redraw shows the camera description and applies it.
	/// </summary>
	public void ItemUnlockedCams ()
	{
		camlockedItem = false;
		UpdatingFrame ();
	}
	
		/// <summary>
		/// Buys the picked entry of the category in ShopBehaviour.idShopLayer. For a paid entry it
		/// needs coinGold at least the price; on success it sets the owned flag to 1, shows
		/// itemPurchased, clears that category's locked flag, copies the picked id minus 1 into
		/// ShopBehaviour and subtracts the price. Otherwise only failedToPurchase is shown. The
		/// closing redraw then shows the unlocked text and applies the entry.
		/// </summary>
		public void BuyItem ()
		{

			// Holds the balance after subtraction before it is stored back; it is only read after
			// being assigned in the same branch.
			int temporaryCoin = 0;
			// Layer codes match the display switch in UpdatingFrame; a layer outside 0 to 3 buys
			// nothing and goes straight to the redraw.
			switch (gameObject.GetComponent<ShopBehaviour> ().idShopLayer) {
			case 0:
				// An id of 0, or anything above 18, matches no case, so nothing is bought and only
				// the redraw runs.
				switch (idHeadSelected) {
				// The Default head is granted with no coin check and no deduction, and it sets no
				// ShopBehaviour head type.
				case 1:
					itemPurchased.SetActive (true);
					memHeadDefault = 1;
					lockedItem = false;
					break;
				case 2:
						// The test is >=, so an exact balance succeeds: 100 coins buys a 100-coin
						// head and leaves 0, while 99 coins shows failedToPurchase.
						if (coinGold >= price1) {
					memHeadBusiness = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					// Both head type ids get the picked id minus 1, here 1 for Business; the same
					// mapping runs up to 17 for King.
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 1;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 1;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					// On a shortfall only this popup changes; the owned flag, locked flag, type
					// ids and balance stay as they were.
					failedToPurchase.SetActive (true);
				}
					break;
				case 3:
						if (coinGold >= price1) {
					memHeadGolf = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 2;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 2;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 4:
						if (coinGold >= price1) {
					memHeadRock = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 3;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 3;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				// Ids 5 to 8, Karate to Scientist, form the second head tier at price2, 120 coins.
				case 5:
						if (coinGold >= price2) {
					memHeadKarate = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 4;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 4;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 6:
						if (coinGold >= price2) {
					memHeadAstronaut = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 5;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 5;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 7:
						if (coinGold >= price2) {
					memHeadSailor = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 6;

					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 6;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 8:
						if (coinGold >= price2) {
					memHeadScientist = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 7;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 7;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 9:
						// Ids 9 to 12 use price3. With 250 coins and Scholar picked, 250 >= 150
						// passes, the balance becomes 100, memHeadScholar becomes 1 and both head
						// type ids become 8.
						if (coinGold >= price3) {
					memHeadScholar = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 8;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 8;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 10:
						if (coinGold >= price3) {
					memHeadAdventurer = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 9;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 9;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 11:
						if (coinGold >= price3) {
					memHeadClown = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 10;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 10;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 12:
						if (coinGold >= price3) {
					memHeadSoldier = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 11;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 11;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 13:
						// Ids 13 to 16, Pirate to Criminal, use price4, 200 coins.
						if (coinGold >= price4) {
					memHeadPirate = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 12;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 12;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 14:
						if (coinGold >= price4) {
					memHeadFootball = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 13;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 13;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 15:
						if (coinGold >= price4) {
					memHeadBasketball = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 14;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 14;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 16:
						if (coinGold >= price4) {
					memHeadCriminal = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 15;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 15;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 17:
						// Ids 17 and 18, Ninja and King, use the top tier price5, 300 coins; 299
						// coins fails here.
						if (coinGold >= price5) {
					memHeadNinja = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 16;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 16;
					temporaryCoin = coinGold - price5;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 18:
						if (coinGold >= price5) {
					memHeadKing = 1;
					itemPurchased.SetActive (true);
					lockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMelekType = 17;
					gameObject.GetComponent<ShopBehaviour> ().idHeadMeremType = 17;
					temporaryCoin = coinGold - price5;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				}
				break;
			case 1:
				// Torso tiers use the same id ranges as heads: 2 to 4 at price1, 5 to 8 at price2,
				// 9 to 12 at price3, 13 to 16 at price4, 17 and 18 at price5.
				switch (idTorsoSelected) {
				// The Default torso is granted with no coin check and no ShopBehaviour torso type.
				case 1:
					itemPurchased.SetActive (true);
					memTorsoDefault = 1;
					tlockedItem = false;
					break;
				case 2:
						if (coinGold >= price1) {
					memTorsoBusiness = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					// Torsos set a single ShopBehaviour id, again the picked id minus 1, so
					// Business maps to 1 and King to 17.
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 1;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 3:
						if (coinGold >= price1) {
					memTorsoGolf = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 2;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 4:
						if (coinGold >= price1) {
					memTorsoRock = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 3;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 5:
						if (coinGold >= price2) {
					memTorsoKarate = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 4;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 6:
						if (coinGold >= price2) {
					memTorsoAstronaut = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 5;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 7:
						if (coinGold >= price2) {
					memTorsoSailor = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 6;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 8:
						if (coinGold >= price2) {
					memTorsoScientist = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 7;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 9:
						if (coinGold >= price3) {
					memTorsoScholar = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 8;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 10:
						if (coinGold >= price3) {
					memTorsoAdventurer = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 9;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 11:
						if (coinGold >= price3) {
					memTorsoClown = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 10;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 12:
						if (coinGold >= price3) {
					memTorsoSoldier = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 11;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 13:
						if (coinGold >= price4) {
					memTorsoPirate = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 12;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 14:
						if (coinGold >= price4) {
					memTorsoFootball = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 13;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 15:
						if (coinGold >= price4) {
					memTorsoBasketball = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 14;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 16:
						if (coinGold >= price4) {
					memTorsoCriminal = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 15;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 17:
						if (coinGold >= price5) {
					memTorsoNinja = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 16;
					temporaryCoin = coinGold - price5;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 18:
						if (coinGold >= price5) {
					memTorsoKing = 1;
					itemPurchased.SetActive (true);
					tlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idTorsoType = 17;
					temporaryCoin = coinGold - price5;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				}
				break;
			case 2:
				// Legs tiers differ from heads and torsos at id 4: Rocker legs cost price2, so
				// price1 covers only ids 2 and 3, and price2 covers 4 to 8.
				switch (idLegsSelected) {
				// The Default legs are granted with no coin check and no ShopBehaviour legs type.
				case 1:
					itemPurchased.SetActive (true);
					memLegsDefault = 1;
					llockedItem = false;
					break;
				case 2:
						if (coinGold >= price1) {
					memLegsBusiness = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					// Legs set two ids, idLegsTypeL and idLegsTypeR, both to the picked id minus
					// 1.
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 1;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 1;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 3:
						if (coinGold >= price1) {
					memLegsGolf = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 2;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 2;
					temporaryCoin = coinGold - price1;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 4:
						// Rocker legs at 120 coins, where the Rocker head and torso cost 100.
						if (coinGold >= price2) {
					memLegsRock = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 3;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 3;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 5:
						if (coinGold >= price2) {
					memLegsKarate = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 4;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 4;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 6:
						if (coinGold >= price2) {
					memLegsAstronaut = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 5;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 5;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 7:
						if (coinGold >= price2) {
					memLegsSailor = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 6;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 6;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 8:
						if (coinGold >= price2) {
					memLegsScientist = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 7;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 7;
					temporaryCoin = coinGold - price2;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 9:
						if (coinGold >= price3) {
					memLegsScholar = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 8;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 8;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 10:
						if (coinGold >= price3) {
					memLegsAdventurer = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 9;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 9;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 11:
						if (coinGold >= price3) {
					memLegsClown = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 10;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 10;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 12:
						if (coinGold >= price3) {
					memLegsSoldier = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 11;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 11;
					temporaryCoin = coinGold - price3;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 13:
						if (coinGold >= price4) {
					memLegsPirate = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 12;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 12;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 14:
						if (coinGold >= price4) {
					memLegsFootball = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 13;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 13;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 15:
						if (coinGold >= price4) {
					memLegsBasketball = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 14;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 14;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 16:
						if (coinGold >= price4) {
					memLegsCriminal = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 15;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 15;
					temporaryCoin = coinGold - price4;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 17:
						if (coinGold >= price5) {
					memLegsNinja = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 16;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 16;
					temporaryCoin = coinGold - price5;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 18:
						if (coinGold >= price5) {
					memLegsKing = 1;
					itemPurchased.SetActive (true);
					llockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeL = 17;
					gameObject.GetComponent<ShopBehaviour> ().idLegsTypeR = 17;
					temporaryCoin = coinGold - price5;
					coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				}
				break;
			case 3:
				// Cameras use literal amounts rather than the tiers: Pocket 120, TLR and Polaroid
				// 130, Handycam and Smartphone 140.
				switch (idCameraSelected) {
				// DSLR, id 1, is granted with no coin check and sets no ShopBehaviour camera id.
				case 1:
					itemPurchased.SetActive (true);
					memCamDslr = 1;
					camlockedItem = false;
					break;
				case 2:
						if (coinGold >= 120) {
					memCamPocket = 1;
					itemPurchased.SetActive (true);
					camlockedItem = false;
					// Both camera type ids get the picked id minus 1, so Pocket maps to 1 and
					// Smartphone to 5.
					gameObject.GetComponent<ShopBehaviour> ().idCameraType = 1;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType2 = 1;
						temporaryCoin = coinGold - 120;
						coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 3:
						if (coinGold >= 130) {
					memCamTlr = 1;
					itemPurchased.SetActive (true);
					camlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType = 2;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType2 = 2;
						temporaryCoin = coinGold - 130;
						coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 4:
						if (coinGold >= 130) {
					memCamPolaroid = 1;
					itemPurchased.SetActive (true);
					camlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType = 3;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType2 = 3;
						temporaryCoin = coinGold - 130;
						coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 5:
						if (coinGold >= 140) {
					memCamHandycam = 1;
					itemPurchased.SetActive (true);
					camlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType = 4;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType2 = 4;
						temporaryCoin = coinGold - 140;
						coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				case 6:
						if (coinGold >= 140) {
					memCamSmartphone = 1;
					itemPurchased.SetActive (true);
					camlockedItem = false;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType = 5;
					gameObject.GetComponent<ShopBehaviour> ().idCameraType2 = 5;
						temporaryCoin = coinGold - 140;
						coinGold = temporaryCoin;
				} else {
					failedToPurchase.SetActive (true);
				}
					break;
				}
				break;
			}
		




			// The redraw runs whichever branch was taken, including a failed or empty purchase, so
			// the panel matches the flags and balance as they now stand.
			UpdatingFrame ();
		}

		/// <summary>
		/// Redraws the shop panel from current state: the highlight for each category's picked id,
		/// a lock overlay for each paid entry, then description, price and buy button for the
		/// category in idShopLayer. When an unlocked entry is shown it also calls the matching
		/// ShopBehaviour Select or Camera method, so every redraw re-applies the current pick.
		/// </summary>
		public void UpdatingFrame ()
		{
			// Each pass hides one object and then re-shows the picked one, so after the loop every
			// highlight is hidden except selectedItem[idHeadSelected]; even when the picked one is
			// the last element, its hide is followed by the show in the same pass.
			foreach (GameObject x in selectedItem) {
				x.SetActive (false);
				// An id at or above the array length throws here and stops the redraw; an empty
				// array never enters the body, so no index is checked.
				selectedItem [idHeadSelected].SetActive (true);
			}
			// Same hide-then-show pattern for torsos, leaving only tselectedItem[idTorsoSelected]
			// visible.
			foreach (GameObject x in tselectedItem) {
				x.SetActive (false);
				tselectedItem [idTorsoSelected].SetActive (true);
			}
			// Same pattern for legs, leaving only lselectedItem[idLegsSelected] visible.
			foreach (GameObject x in lselectedItem) {
				x.SetActive (false);
				lselectedItem [idLegsSelected].SetActive (true);
			}
			// Same pattern for cameras with ids 0 to 6, leaving only
			// cselectedItem[idCameraSelected] visible.
			foreach (GameObject x in cselectedItem) {
				x.SetActive (false);
				cselectedItem [idCameraSelected].SetActive (true);
			}

			// While the left button is held, both purchase popups are hidden; this runs on every
			// redraw, including the one at the end of BuyItem.
			if (Input.GetMouseButton (0)) {
				itemPurchased.SetActive (false);
				failedToPurchase.SetActive (false);
			}

			// Each overlay is shown exactly when its owned flag is 0. For example, memHeadBusiness
			// at 0 shows lockBusiness, and once a Business head purchase sets it to 1 the redraw
			// at the end of BuyItem hides it.
			if (memHeadBusiness == 0) {
				lockBusiness.SetActive (true);
			} else {
				lockBusiness.SetActive (false);
			}

			if (memHeadGolf == 0) {
				lockGolf.SetActive (true);
			} else {
				lockGolf.SetActive (false);
			}
			if (memHeadRock == 0) {
				lockRock.SetActive (true);
			} else {
				lockRock.SetActive (false);
			}
			if (memHeadKarate == 0) {
				lockKarate.SetActive (true);
			} else {
				lockKarate.SetActive (false);
			}
			if (memHeadAstronaut == 0) {
				lockAstronaut.SetActive (true);
			} else {
				lockAstronaut.SetActive (false);
			}
			if (memHeadSailor == 0) {
				lockSailor.SetActive (true);
			} else {
				lockSailor.SetActive (false);
			}
			if (memHeadScientist == 0) {
				lockScientist.SetActive (true);
			} else {
				lockScientist.SetActive (false);
			}
			if (memHeadScholar == 0) {
				lockScholar.SetActive (true);
			} else {
				lockScholar.SetActive (false);
			}
			if (memHeadAdventurer == 0) {
				lockAdventurer.SetActive (true);
			} else {
				lockAdventurer.SetActive (false);
			}
			if (memHeadClown == 0) {
				lockClown.SetActive (true);
			} else {
				lockClown.SetActive (false);
			}
			if (memHeadSoldier == 0) {
				lockSoldier.SetActive (true);
			} else {
				lockSoldier.SetActive (false);
			}
			if (memHeadPirate == 0) {
				lockPirate.SetActive (true);
			} else {
				lockPirate.SetActive (false);
			}
			if (memHeadFootball == 0) {
				lockFootball.SetActive (true);
			} else {
				lockFootball.SetActive (false);
			}
			if (memHeadBasketball == 0) {
				lockBasketball.SetActive (true);
			} else {
				lockBasketball.SetActive (false);
			}
			if (memHeadCriminal == 0) {
				lockCriminal.SetActive (true);
			} else {
				lockCriminal.SetActive (false);
			}
			if (memHeadNinja == 0) {
				lockNinja.SetActive (true);
			} else {
				lockNinja.SetActive (false);
			}
			if (memHeadKing == 0) {
				lockKing.SetActive (true);
			} else {
				lockKing.SetActive (false);
			}

			///////////////////////// torso lock
			if (memTorsoBusiness == 0) {
				tlockBusiness.SetActive (true);
			} else {
				tlockBusiness.SetActive (false);
			}

			// Torso overlays follow the same rule, shown while the flag is 0, from Business
			// through King.
			if (memTorsoGolf == 0) {
				tlockGolf.SetActive (true);
			} else {
				tlockGolf.SetActive (false);
			}
			if (memTorsoRock == 0) {
				tlockRock.SetActive (true);
			} else {
				tlockRock.SetActive (false);
			}
			if (memTorsoKarate == 0) {
				tlockKarate.SetActive (true);
			} else {
				tlockKarate.SetActive (false);
			}
			if (memTorsoAstronaut == 0) {
				tlockAstronaut.SetActive (true);
			} else {
				tlockAstronaut.SetActive (false);
			}
			if (memTorsoSailor == 0) {
				tlockSailor.SetActive (true);
			} else {
				tlockSailor.SetActive (false);
			}
			if (memTorsoScientist == 0) {
				tlockScientist.SetActive (true);
			} else {
				tlockScientist.SetActive (false);
			}
			if (memTorsoScholar == 0) {
				tlockScholar.SetActive (true);
			} else {
				tlockScholar.SetActive (false);
			}
			if (memTorsoAdventurer == 0) {
				tlockAdventurer.SetActive (true);
			} else {
				tlockAdventurer.SetActive (false);
			}
			if (memTorsoClown == 0) {
				tlockClown.SetActive (true);
			} else {
				tlockClown.SetActive (false);
			}
			if (memTorsoSoldier == 0) {
				tlockSoldier.SetActive (true);
			} else {
				tlockSoldier.SetActive (false);
			}
			if (memTorsoPirate == 0) {
				tlockPirate.SetActive (true);
			} else {
				tlockPirate.SetActive (false);
			}
			if (memTorsoFootball == 0) {
				tlockFootball.SetActive (true);
			} else {
				tlockFootball.SetActive (false);
			}
			if (memTorsoBasketball == 0) {
				tlockBasketball.SetActive (true);
			} else {
				tlockBasketball.SetActive (false);
			}
			if (memTorsoCriminal == 0) {
				tlockCriminal.SetActive (true);
			} else {
				tlockCriminal.SetActive (false);
			}
			if (memTorsoNinja == 0) {
				tlockNinja.SetActive (true);
			} else {
				tlockNinja.SetActive (false);
			}
			if (memTorsoKing == 0) {
				tlockKing.SetActive (true);
			} else {
				tlockKing.SetActive (false);
			}
			// Legs LOCK

			if (memLegsBusiness == 0) {
				llockBusiness.SetActive (true);
			} else {
				llockBusiness.SetActive (false);
			}

			// Legs overlays follow the same rule from Business through King.
			if (memLegsGolf == 0) {
				llockGolf.SetActive (true);
			} else {
				llockGolf.SetActive (false);
			}
			if (memLegsRock == 0) {
				llockRock.SetActive (true);
			} else {
				llockRock.SetActive (false);
			}
			if (memLegsKarate == 0) {
				llockKarate.SetActive (true);
			} else {
				llockKarate.SetActive (false);
			}
			if (memLegsAstronaut == 0) {
				llockAstronaut.SetActive (true);
			} else {
				llockAstronaut.SetActive (false);
			}
			if (memLegsSailor == 0) {
				llockSailor.SetActive (true);
			} else {
				llockSailor.SetActive (false);
			}
			if (memLegsScientist == 0) {
				llockScientist.SetActive (true);
			} else {
				llockScientist.SetActive (false);
			}
			if (memLegsScholar == 0) {
				llockScholar.SetActive (true);
			} else {
				llockScholar.SetActive (false);
			}
			if (memLegsAdventurer == 0) {
				llockAdventurer.SetActive (true);
			} else {
				llockAdventurer.SetActive (false);
			}
			if (memLegsClown == 0) {
				llockClown.SetActive (true);
			} else {
				llockClown.SetActive (false);
			}
			if (memLegsSoldier == 0) {
				llockSoldier.SetActive (true);
			} else {
				llockSoldier.SetActive (false);
			}
			if (memLegsPirate == 0) {
				llockPirate.SetActive (true);
			} else {
				llockPirate.SetActive (false);
			}
			if (memLegsFootball == 0) {
				llockFootball.SetActive (true);
			} else {
				llockFootball.SetActive (false);
			}
			if (memLegsBasketball == 0) {
				llockBasketball.SetActive (true);
			} else {
				llockBasketball.SetActive (false);
			}
			if (memLegsCriminal == 0) {
				llockCriminal.SetActive (true);
			} else {
				llockCriminal.SetActive (false);
			}
			if (memLegsNinja == 0) {
				llockNinja.SetActive (true);
			} else {
				llockNinja.SetActive (false);
			}
			if (memLegsKing == 0) {
				llockKing.SetActive (true);
			} else {
				llockKing.SetActive (false);
			}

		// camera lock
			
			if (memCamPocket == 0) {
				clockPocket.SetActive (true);
			} else {
				clockPocket.SetActive (false);
			}

			// Camera overlays follow the same rule from Pocket through Smartphone; DSLR has no
			// check here.
			if (memCamTlr == 0) {
				clockTlr.SetActive (true);
			} else {
				clockTlr.SetActive (false);
			}
			if (memCamPolaroid == 0) {
				clockPolaroid.SetActive (true);
			} else {
				clockPolaroid.SetActive (false);
			}
			if (memCamHandycam == 0) {
				clockHandycam.SetActive (true);
			} else {
				clockHandycam.SetActive (false);
			}
			if (memCamSmartphone == 0) {
				clockSmartphone.SetActive (true);
			} else {
				clockSmartphone.SetActive (false);
			}

		// idShopLayer picks the category being shown: 0 is head, 1 is torso, 2
		// is legs and 3 is camera. Only that category's text and buy button are updated.
		switch (gameObject.GetComponent<ShopBehaviour> ().idShopLayer) {
		// Head panel, with three outcomes: id 0 gives the prompt and no buy button; a true
		// lockedItem gives the locked message, the prefix plus the tier price, and the buy button;
		// a false one gives the description, the outfit name in the price field, no buy button,
		// and applies the head.
		case 0:
			switch (idHeadSelected) {
			case 0:
				price.text = "";
					informationAboutItem.text = selectItem_string;
				buyButton.SetActive (false);
				break;
			// When unlocked, the Default head calls no ShopBehaviour method; when locked it shows
			// price1 as its price.
			case 1:
				if (lockedItem == false) {
					informationAboutItem.text = defaultHead_string;
						price.text = default_string;
					buyButton.SetActive (false);
				} else {
					informationAboutItem.text = locked_string;
						// String plus int concatenates, so in English this reads "Price : 100".
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 2:
				if (lockedItem == false) {
					informationAboutItem.text = businessHead_string;
						price.text = business_string;
					buyButton.SetActive (false);
					// Called on every redraw while Business is picked and unlocked, not only just
					// after a purchase, so any redraw re-applies it.
					gameObject.GetComponent<ShopBehaviour> ().SelectBusinessHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 3:
				if (lockedItem == false) {
					informationAboutItem.text = golfHead_string;
						price.text = golf_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectGolfHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 4:
				if (lockedItem == false) {
					informationAboutItem.text = rockHead_string;
						price.text = rocker_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectRockerHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			// Displayed tiers mirror BuyItem: ids 5 to 8 show price2.
			case 5:
				if (lockedItem == false) {
					informationAboutItem.text = karateHead_string;
						price.text = karate_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectKarateHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 6:
				if (lockedItem == false) {
					informationAboutItem.text = astronautHead_string;
						price.text = astronaut_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectAstronautHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 7:
				if (lockedItem == false) {
					informationAboutItem.text = sailorHead_string;
						price.text = sailor_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectSailorHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 8:
				if (lockedItem == false) {
					informationAboutItem.text = scientistHead_string;
						price.text = scientist_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectScientistHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			// Ids 9 to 12 show price3.
			case 9:
				if (lockedItem == false) {
					informationAboutItem.text = scholarHead_string;
						price.text = scholar_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectScholarHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 10:
				if (lockedItem == false) {
					informationAboutItem.text = adventurerHead_string;
						price.text = adventurer_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectAdventureraHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 11:
				if (lockedItem == false) {
					informationAboutItem.text = clownHead_string;
						price.text = clown_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectClownHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 12:
				if (lockedItem == false) {
					informationAboutItem.text = soldierHead_string;
						price.text = soldier_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectSoldierHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			// Ids 13 to 16 show price4.
			case 13:
				if (lockedItem == false) {
					informationAboutItem.text = pirateHead_string;
						price.text = pirate_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectPirateHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 14:
				if (lockedItem == false) {
					informationAboutItem.text = footballHead_string;
						price.text = footbal_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectFootballHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 15:
				if (lockedItem == false) {
					informationAboutItem.text = basketballHead_string;
						price.text = basketball_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectBasketBallHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 16:
				if (lockedItem == false) {
					informationAboutItem.text = criminalHead_string;
						price.text = criminal_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectCriminalHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			// Ids 17 and 18 show price5.
			case 17:
				if (lockedItem == false) {
					informationAboutItem.text = ninjaHead_string;
						price.text = ninja_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectNinjaHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price5;
					buyButton.SetActive (true);
				}
				break;
			case 18:
				if (lockedItem == false) {
					informationAboutItem.text = kingHead_string;
						price.text = king_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectKingHead ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price5;
					buyButton.SetActive (true);
				}
				break;
			}
			break;

		// Torso panel with the same three outcomes, keyed on tlockedItem; the Default torso
		// applies nothing through ShopBehaviour.
		case 1:
			switch (idTorsoSelected) {
			case 0:
				price.text = "";
					informationAboutItem.text = selectItem_string;
				buyButton.SetActive (false);
				break;
			case 1:
				if (tlockedItem == false) {
					informationAboutItem.text = defaultTorso_string;
						price.text = default_string;
					buyButton.SetActive (false);
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 2:
				if (tlockedItem == false) {
					informationAboutItem.text = businessTorso_string;
						price.text = business_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoBusiness ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 3:
				if (tlockedItem == false) {
					informationAboutItem.text = golfTorso_string;
						price.text = golf_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoGolf ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 4:
				if (tlockedItem == false) {
					informationAboutItem.text = rockTorso_string;
						price.text = rocker_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoRocker ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 5:
				if (tlockedItem == false) {
					informationAboutItem.text = karateTorso_string;
						price.text = karate_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoKarate ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 6:
				if (tlockedItem == false) {
					informationAboutItem.text = astronautTorso_string;
						price.text = astronaut_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoAstronaut ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 7:
				if (tlockedItem == false) {
					informationAboutItem.text = sailorTorso_string;
						price.text = sailor_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoSailor ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 8:
				if (tlockedItem == false) {
					informationAboutItem.text = scientistTorso_string;
						price.text = scientist_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoScientist ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 9:
				if (tlockedItem == false) {
					informationAboutItem.text = scholarTorso_string;
						price.text = scholar_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoScholar ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 10:
				if (tlockedItem == false) {
					informationAboutItem.text = adventurerTorso_string;
						price.text = adventurer_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoAdventurer ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 11:
				if (tlockedItem == false) {
					informationAboutItem.text = clownTorso_string;
						price.text = clown_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoClown ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 12:
				if (tlockedItem == false) {
					informationAboutItem.text = soldierTorso_string;
						price.text = soldier_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoSoldier ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 13:
				if (tlockedItem == false) {
					informationAboutItem.text = pirateTorso_string;
						price.text = pirate_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoPirate ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 14:
				if (tlockedItem == false) {
					informationAboutItem.text = footballTorso_string;
						price.text = footbal_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoFootball ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 15:
				if (tlockedItem == false) {
					informationAboutItem.text = basketballTorso_string;
						price.text = basketball_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoBasketBall ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 16:
				if (tlockedItem == false) {
					informationAboutItem.text = criminalTorso_string;
						price.text = criminal_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoCriminal ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 17:
				if (tlockedItem == false) {
					informationAboutItem.text = ninjaTorso_string;
						price.text = ninja_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoNinja ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price5;
					buyButton.SetActive (true);
				}
				break;
			case 18:
				if (tlockedItem == false) {
					informationAboutItem.text = kingTorso_string;
						price.text = king_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectTorsoKing ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price5;
					buyButton.SetActive (true);
				}
				break;
			}
			break;

		// Legs panel with the same three outcomes, keyed on llockedItem; the Default legs apply
		// nothing through ShopBehaviour.
		case 2:
			switch (idLegsSelected) {
			case 0:
				price.text = "";
					informationAboutItem.text = selectItem_string;
				buyButton.SetActive (false);
				break;
			case 1:
				if (llockedItem == false) {
					informationAboutItem.text = defaultLegs_string;
						price.text = default_string;
					buyButton.SetActive (false);
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 2:
				if (llockedItem == false) {
					informationAboutItem.text = businessLegs_string;
						price.text = business_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectBusinessLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			case 3:
				if (llockedItem == false) {
					informationAboutItem.text = golfLegs_string;
						price.text = golf_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectGolfLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price1;
					buyButton.SetActive (true);
				}
				break;
			// Rocker legs show price2, the same amount BuyItem charges for them.
			case 4:
				if (llockedItem == false) {
					informationAboutItem.text = rockLegs_string;
						price.text = rocker_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectRockerLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 5:
				if (llockedItem == false) {
					informationAboutItem.text = karateLegs_string;
						price.text = karate_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectKarateLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 6:
				if (llockedItem == false) {
					informationAboutItem.text = astronautLegs_string;
						price.text = astronaut_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectAstronautLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 7:
				if (llockedItem == false) {
					informationAboutItem.text = sailorLegs_string;
						price.text = sailor_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectSailorLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 8:
				if (llockedItem == false) {
					informationAboutItem.text = scientistLegs_string;
						price.text = scientist_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectScientistLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price2;
					buyButton.SetActive (true);
				}
				break;
			case 9:
				if (llockedItem == false) {
					informationAboutItem.text = scholarLegs_string;
						price.text = scholar_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectScholarLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 10:
				if (llockedItem == false) {
					informationAboutItem.text = adventurerLegs_string;
						price.text = adventurer_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectAdventureraLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 11:
				if (llockedItem == false) {
					informationAboutItem.text = clownLegs_string;
						price.text = clown_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectClownLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 12:
				if (llockedItem == false) {
					informationAboutItem.text = soldierLegs_string;
						price.text = soldier_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectSoldierLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price3;
					buyButton.SetActive (true);
				}
				break;
			case 13:
				if (llockedItem == false) {
					informationAboutItem.text = pirateLegs_string;
						price.text = pirate_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectPirateLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 14:
				if (llockedItem == false) {
					informationAboutItem.text = footballLegs_string;
						price.text = footbal_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectFootballLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 15:
				if (llockedItem == false) {
					informationAboutItem.text = basketballLegs_string;
						price.text = basketball_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectBasketBallLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 16:
				if (llockedItem == false) {
					informationAboutItem.text = criminalLegs_string;
						price.text = criminal_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectCriminalLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price4;
					buyButton.SetActive (true);
				}
				break;
			case 17:
				if (llockedItem == false) {
					informationAboutItem.text = ninjaLegs_string;
						price.text = ninja_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectNinjaLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price5;
					buyButton.SetActive (true);
				}
				break;
			case 18:
				if (llockedItem == false) {
					informationAboutItem.text = kingLegs_string;
						price.text = king_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().SelectKingLegs ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + price5;
					buyButton.SetActive (true);
				}
				break;
			}
			break;

		// Camera panel keyed on camlockedItem. Unlike the clothing panels, id 1 (DSLR) also
		// applies its camera through ShopBehaviour when unlocked.
		case 3:
			switch (idCameraSelected) {
			case 0:
				price.text = "";
					informationAboutItem.text = selectItem_string;
				buyButton.SetActive (false);
				break;
			case 1:
				if (camlockedItem == false) {
					informationAboutItem.text = dslrCam_string;
						price.text = dslr_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().CameraDSLR ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + "120G";
					buyButton.SetActive (true);
				}
				break;
			case 2:
				if (camlockedItem == false) {
					informationAboutItem.text = pocketCam_string;
						price.text = pocket_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().CameraPocket ();
				} else {
					informationAboutItem.text = locked_string;
						// Camera prices are written as text with a G suffix, not read from a
						// variable, so they stay matched with the amounts in BuyItem (120, 130,
						// 130, 140, 140) only by editing both places together.
						price.text = price_string + "120G";
					buyButton.SetActive (true);
				}
				break;
			case 3:
				if (camlockedItem == false) {
					informationAboutItem.text = tlrCam_string;
						price.text = tlr_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().CameraTLR ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + "130G";
					buyButton.SetActive (true);
				}
				break;
			case 4:
				if (camlockedItem == false) {
					informationAboutItem.text = polaroidCam_string;
						price.text = polaroid_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().CameraPolaroid ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + "130G";
					buyButton.SetActive (true);
				}
				break;
			case 5:
				if (camlockedItem == false) {
					informationAboutItem.text = handyCam_string;
						price.text = handycam_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().CameraHandyCam ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + "140G";
					buyButton.SetActive (true);
				}
				break;
			case 6:
				if (camlockedItem == false) {
					informationAboutItem.text = smartphoneCam_string;
						price.text = smartphone_string;
					buyButton.SetActive (false);
					gameObject.GetComponent<ShopBehaviour> ().CameraSmartphone ();
				} else {
					informationAboutItem.text = locked_string;
						price.text = price_string + "140G";
					buyButton.SetActive (true);
				}
				break;
			}
			// A layer outside 0 to 3 matches no case, leaving the text and buy button as they
			// were.
			break;
		}
	}
}
