/*
 * Runs a character-customisation shop screen by keeping one integer index per slot and turning
 * those indices into which child GameObjects are active. The slots are two head sets, the torso,
 * left and right legs and two camera sets, and there is also a tab index plus one page index per
 * tab. Start gathers the Inspector-assigned objects into arrays, restores the indices from
 * PlayerPrefs and draws once. Update writes the indices back to PlayerPrefs every frame and then
 * clamps the page indices. The public methods set or step indices, call UpdatingFrame and play
 * clickSound; UpdatingFrame rebuilds the whole screen from the current indices rather than
 * applying a change, so calling it twice with the same indices gives the same result.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose public GameObject fields are assigned in the Inspector and whose public
/// parameterless methods are the entry points. Array order is the contract between the setters and
/// the redraw: the number a setter writes is a position in the arrays that Start builds.
/// </summary>
public class ShopBehaviour : MonoBehaviour
{
	/// <summary>
	/// Every public method except UpdatingFrame plays this sound. Most play it after UpdatingFrame
	/// returns, but ChangeSubShopItemNext and ChangeSubShopItemPrev play it first, before any index
	/// changes.
	/// </summary>
	public AudioSource clickSound;
	public Text logTextLayer;

	/// <summary>
	/// Start replaces whatever the Inspector holds here with an 18-element array built from
	/// defaultHead through kingHead, and UpdatingFrame keeps only the element at idHeadMelekType
	/// active.
	/// </summary>
	public GameObject[] headMelekType;
	/// <summary>
	/// Parallel to headMelekType and built in Start from the fields ending in M, in the same order.
	/// Each head setter writes the same number to both indices, so after any head selection the two
	/// arrays show the same style position.
	/// </summary>
	public GameObject[] headMeremType;

	/// <summary>
	/// Start lists these 18 fields into headMelekType in declaration order, so default is index 0,
	/// business is 1 and so on up to king at 17. Every one must be assigned, because UpdatingFrame
	/// calls SetActive on each array element.
	/// </summary>
	public GameObject defaultHead;
	public GameObject businessHead;
	public GameObject golfHead;
	public GameObject rockHead;
	public GameObject karateHead;
	public GameObject astronautHead;
	public GameObject sailorHead;
	public GameObject scientistHead;
	public GameObject scholarHead;
	public GameObject adventurerHead;
	public GameObject clownHead;
	public GameObject soldierHead;
	public GameObject pirateHead;
	public GameObject footballHead;
	public GameObject basketballHead;
	public GameObject criminalHead;
	public GameObject ninjaHead;
	public GameObject kingHead;

	/// <summary>
	/// Kept in the same order as the plain head fields, so businessHeadM sits at index 1 of
	/// headMeremType just as businessHead sits at index 1 of headMelekType.
	/// </summary>
	public GameObject defaultHeadM;
	public GameObject businessHeadM;
	public GameObject golfHeadM;
	public GameObject rockHeadM;
	public GameObject karateHeadM;
	public GameObject astronautHeadM;
	public GameObject sailorHeadM;
	public GameObject scientistHeadM;
	public GameObject scholarHeadM;
	public GameObject adventurerHeadM;
	public GameObject clownHeadM;
	public GameObject soldierHeadM;
	public GameObject pirateHeadM;
	public GameObject footballHeadM;
	public GameObject basketballHeadM;
	public GameObject criminalHeadM;
	public GameObject ninjaHeadM;
	public GameObject kingHeadM;

	/// <summary>
	/// Position in headMelekType of the head to show, from 0 to 17. It is restored from and saved
	/// to the PlayerPrefs key idHeadMelekTypePrefs, and it reads as 0 (the default head) when
	/// nothing was ever saved.
	/// </summary>
	public int idHeadMelekType; // 인덱스
	/// <summary>
	/// Position in headMeremType, saved under idHeadMeremTypePrefs. It must stay within 0 to 17 for
	/// the array lookup in UpdatingFrame.
	/// </summary>
	public int idHeadMeremType; // 인덱스

	/// <summary>
	/// Built in Start from the 18 torso fields. The position chosen by idTorsoType also decides
	/// which torsoArms set UpdatingFrame turns on, so this order and the case numbers of that
	/// switch must stay aligned.
	/// </summary>
	public GameObject[] torsoType;

	/// <summary>
	/// Torso objects in index order, from default at 0 to king at 17. This matches the head and leg
	/// lists, so one style number means the same outfit in every slot.
	/// </summary>
	public GameObject defaultTorso;
	public GameObject businessTorso;
	public GameObject golfTorso;
	public GameObject rockTorso;
	public GameObject karateTorso;
	public GameObject astronautTorso;
	public GameObject sailorTorso;
	public GameObject scientistTorso;
	public GameObject scholarTorso;
	public GameObject adventurerTorso;
	public GameObject clownTorso;
	public GameObject soldierTorso;
	public GameObject pirateTorso;
	public GameObject footballTorso;
	public GameObject basketballTorso;
	public GameObject criminalTorso;
	public GameObject ninjaTorso;
	public GameObject kingTorso;

	/// <summary>
	/// Drives two things in UpdatingFrame: which torsoType element is active and which of the 18
	/// arm-and-hand sets is shown. It is saved under the key idTorsoType.
	/// </summary>
	public int idTorsoType; // 인덱스

	/// <summary>
	/// Left-leg objects by style index. It is paired with legsTypeR, and the leg setters move both
	/// indices together.
	/// </summary>
	public GameObject[] legsTypeL;
	/// <summary>
	/// Right-leg counterpart of legsTypeL, using the same 18-entry order.
	/// </summary>
	public GameObject[] legsTypeR;

	/// <summary>
	/// Start lists the left legs into legsTypeL in this order, from default at 0 to king at 17.
	/// </summary>
	public GameObject defaultLegL;
	public GameObject businessLegL;
	public GameObject golfLegL;
	public GameObject rockLegL;
	public GameObject karateLegL;
	public GameObject astronautLegL;
	public GameObject sailorLegL;
	public GameObject scientistLegL;
	public GameObject scholarLegL;
	public GameObject adventurerLegL;
	public GameObject clownLegL;
	public GameObject soldierLegL;
	public GameObject pirateLegL;
	public GameObject footballLegL;
	public GameObject basketballLegL;
	public GameObject criminalLegL;
	public GameObject ninjaLegL;
	public GameObject kingLegL;

	/// <summary>
	/// Right legs in the same order for legsTypeR. Reordering these lines without reordering the
	/// left list would pair mismatched legs under one style number.
	/// </summary>
	public GameObject defaultLegR;
	public GameObject businessLegR;
	public GameObject golfLegR;
	public GameObject rockLegR;
	public GameObject karateLegR;
	public GameObject astronautLegR;
	public GameObject sailorLegR;
	public GameObject scientistLegR;
	public GameObject scholarLegR;
	public GameObject adventurerLegR;
	public GameObject clownLegR;
	public GameObject soldierLegR;
	public GameObject pirateLegR;
	public GameObject footballLegR;
	public GameObject basketballLegR;
	public GameObject criminalLegR;
	public GameObject ninjaLegR;
	public GameObject kingLegR;

	/// <summary>
	/// Index into legsTypeL. Every leg setter writes it together with idLegsTypeR, and it is
	/// persisted under the key idLegsTypeL.
	/// </summary>
	public int idLegsTypeL; // 인덱스
	/// <summary>
	/// Index into legsTypeR, persisted under the key idLegsTypeR.
	/// </summary>
	public int idLegsTypeR; // 인덱스

	/// <summary>
	/// Six camera objects, from dslr at 0 to smartphone at 5. Start replaces the Inspector
	/// contents, as it does for the other arrays.
	/// </summary>
	public GameObject[] cameraType;

	/// <summary>
	/// Start lists these into cameraType in this order. CameraDSLR writes 0, CameraPocket 1,
	/// CameraTLR 2, CameraPolaroid 3, CameraHandyCam 4 and CameraSmartphone 5.
	/// </summary>
	public GameObject dslrCam;
	public GameObject pocketCam;
	public GameObject tlrCam;
	public GameObject polaroidCam;
	public GameObject handyCam;
	public GameObject smartphoneCam;

	/// <summary>
	/// Index into cameraType, from 0 to 5, saved under the key idCameraType.
	/// </summary>
	public int idCameraType; // 인덱스

	/// <summary>
	/// Second six-entry camera set. The camera setters keep its index at the same position as
	/// cameraType.
	/// </summary>
	public GameObject[] cameraType2;

	/// <summary>
	/// Kept in the same order as the first camera list, so pdslrCam pairs with dslrCam at index 0
	/// and psmartphoneCam with smartphoneCam at 5.
	/// </summary>
	public GameObject pdslrCam;
	public GameObject ppocketCam;
	public GameObject ptlrCam;
	public GameObject ppolaroidCam;
	public GameObject phandyCam;
	public GameObject psmartphoneCam;

	/// <summary>
	/// Index into cameraType2, saved under the key idCameraType2.
	/// </summary>
	public int idCameraType2; // 인덱스

	/// <summary>
	/// Start rebuilds this array from the four layer fields below. After UpdatingFrame, only
	/// shopLayer[idShopLayer] is left active.
	/// </summary>
	public GameObject[] shopLayer;
	public GameObject headLayer;
	public GameObject torsoLayer;
	public GameObject legsLayer;
	public GameObject cameraLayer;

	/// <summary>
	/// Tab markers that UpdatingFrame moves sideways. The current tab's marker gets x = 20 and the
	/// other three get x = 0, and each keeps its own y.
	/// </summary>
	public GameObject tagHead;
	public GameObject tagTorso;
	public GameObject tagLegs;
	public GameObject tagCamera;

	/// <summary>
	/// Tab index from 0 to 3, in the order head, torso, legs, camera, matching the order of
	/// shopLayer built in Start. Callers keep it in that range before UpdatingFrame indexes
	/// shopLayer with it.
	/// </summary>
	public int idShopLayer; // 인덱스

	/// <summary>
	/// Three head pages, rebuilt in Start. Only the page at idSubHeadShopLayer stays active after a
	/// redraw.
	/// </summary>
	public GameObject[] subShopLayerHead;
	public GameObject subHead1;
	public GameObject subHead2;
	public GameObject subHead3;

	/// <summary>
	/// Head page from 0 to 2. Update clamps it to that range every frame, and the page label shows
	/// it plus one.
	/// </summary>
	public int idSubHeadShopLayer; // 인덱스

	/// <summary>
	/// Three torso pages; the one at idSubTorsoShopLayer is the one left active.
	/// </summary>
	public GameObject[] subShopLayerTorso;
	public GameObject subTorso1;
	public GameObject subTorso2;
	public GameObject subTorso3;

	/// <summary>
	/// Torso page index, clamped to 0 to 2 in Update and saved under idSubShopLayerTorsoPrefs.
	/// </summary>
	public int idSubTorsoShopLayer; // 인덱스

	/// <summary>
	/// Three leg pages; the one at idSubLegsShopLayer is the one left active.
	/// </summary>
	public GameObject[] subShopLayerLegs;
	public GameObject subLegs1;
	public GameObject subLegs2;
	public GameObject subLegs3;

	/// <summary>
	/// Leg page index, clamped to 0 to 2 in Update and saved under idSubShopLayerLegsPrefs.
	/// </summary>
	public int idSubLegsShopLayer; // 인덱스

	/// <summary>
	/// Three camera pages. Update clamps idSubCameraShopLayer to 0, so subCamera1 is the page shown
	/// once a frame has passed.
	/// </summary>
	public GameObject[] subShopLayerCamera;
	public GameObject subCamera1;
	public GameObject subCamera2;
	public GameObject subCamera3;

	/// <summary>
	/// Camera page index. Update saves it under idSubShopLayerCamPrefs, Start does not load it, and
	/// Update forces it to 0 every frame.
	/// </summary>
	public int idSubCameraShopLayer;

	/// <summary>
	/// The default torso's arm and hand pieces, in this order: idle left and right arm, photo left
	/// and right arm, photo2 right arm, then the same five for hands. UpdatingFrame switches the
	/// whole set on or off together, idle and photo pieces alike.
	/// </summary>
	public GameObject[] torsoArmsNormal;
	/// <summary>
	/// These ten fields fill torsoArmsNormal in Start. Every torso style below follows the same
	/// ten-field pattern.
	/// </summary>
	public GameObject idleLArm;
	public GameObject idleRArm;
	public GameObject photoLArm;
	public GameObject photoRArm;
	public GameObject photo2RArm;
	public GameObject idleLHand;
	public GameObject idleRHand;
	public GameObject photoLHand;
	public GameObject photoRHand;
	public GameObject photo2RHand;

	// Torso arm and hand business
	public GameObject[] torsoArmsBusiness;
	public GameObject idleLBusinessArm;
	public GameObject idleRBusinessArm;
	public GameObject photoLBusinessArm;
	public GameObject photoRBusinessArm;
	public GameObject photo2RBusinessArm;
	public GameObject idleLBusinessHand;
	public GameObject idleRBusinessHand;
	public GameObject photoLBusinessHand;
	public GameObject photoRBusinessHand;
	public GameObject photo2RBusinessHand;

	/// <summary>
	/// Golf arm set, turned on only when idTorsoType is 2.
	/// </summary>
	public GameObject[] torsoArmsGolf;
	public GameObject idleLGolfArm;
	public GameObject idleRGolfArm;
	public GameObject photoLGolfArm;
	public GameObject photoRGolfArm;
	public GameObject photo2RGolfArm;
	public GameObject idleLGolfHand;
	public GameObject idleRGolfHand;
	public GameObject photoLGolfHand;
	public GameObject photoRGolfHand;
	public GameObject photo2RGolfHand;

	// Torso arm rock and hand Rock
	public GameObject[] torsoArmsRock;
	public GameObject idleLRockArm;
	public GameObject idleRRockArm;
	public GameObject photoLRockArm;
	public GameObject photoRRockArm;
	public GameObject photo2RRockArm;
	public GameObject idleLRockHand;
	public GameObject idleRRockHand;
	public GameObject photoLRockHand;
	public GameObject photoRRockHand;
	public GameObject photo2RRockHand;

	// Torso arm karate and hand Karate
	public GameObject[] torsoArmsKarate;
	public GameObject idleLKarateArm;
	public GameObject idleRKarateArm;
	public GameObject photoLKarateArm;
	public GameObject photoRKarateArm;
	public GameObject photo2RKarateArm;
	public GameObject idleLKarateHand;
	public GameObject idleRKarateHand;
	public GameObject photoLKarateHand;
	public GameObject photoRKarateHand;
	public GameObject photo2RKarateHand;

	// Torso arms astronaut and hand astranaut 
	public GameObject[] torsoArmsAstronaut;
	public GameObject idleLAstronautArm;
	public GameObject idleRAstronautArm;
	public GameObject photoLAstronautArm;
	public GameObject photoRAstronautArm;
	public GameObject photo2RAstronautArm;
	public GameObject idleLAstronautHand;
	public GameObject idleRAstronautHand;
	public GameObject photoLAstronautHand;
	public GameObject photoRAstronautHand;
	public GameObject photo2RAstronautHand;

	// Torso arm Sailor and hand Sailor
	public GameObject[] torsoArmsSailor;
	public GameObject idleLSailorArm;
	public GameObject idleRSailorArm;
	public GameObject photoLSailorArm;
	public GameObject photoRSailorArm;
	public GameObject photo2RSailorArm;
	public GameObject idleLSailorHand;
	public GameObject idleRSailorHand;
	public GameObject photoLSailorHand;
	public GameObject photoRSailorHand;
	public GameObject photo2RSailorHand;

	// Torso arm scientist and hand scientist
	public GameObject[] torsoArmsScientist;
	public GameObject idleLScientistArm;
	public GameObject idleRScientistArm;
	public GameObject photoLScientistArm;
	public GameObject photoRScientistArm;
	public GameObject photo2RScientistArm;
	public GameObject idleLScientistHand;
	public GameObject idleRScientistHand;
	public GameObject photoLScientistHand;
	public GameObject photoRScientistHand;
	public GameObject photo2RScietistHand;

	/// <summary>
	/// Scholar arm set, turned on only when idTorsoType is 8.
	/// </summary>
	public GameObject[] torsoArmsScholar;
	public GameObject idleLScholarArm;
	public GameObject idleRScholarArm;
	public GameObject photoLScholarArm;
	public GameObject photoRScholarArm;
	public GameObject photo2RScholarArm;
	public GameObject idleLScholarHand;
	public GameObject idleRScholarHand;
	public GameObject photoLSchoolarHand;
	public GameObject photoRScholarHand;
	public GameObject photo2RScholarHand;

	/// <summary>
	/// Adventurer arm set, turned on only when idTorsoType is 9.
	/// </summary>
	public GameObject[] torsoArmsAdventurer;
	public GameObject idleLAdventurerArm;
	public GameObject idleRAdventurerArm;
	public GameObject photoLAdventurerArm;
	public GameObject photoRAdventurerArm;
	public GameObject photo2RAdventurerArm;
	public GameObject idleLAdventurerHand;
	public GameObject idleRAdventurerHand;
	public GameObject photoLAdventurerHand;
	public GameObject photoRAdventurerHand;
	public GameObject photo2RAdventurerHand;

	/// <summary>
	/// Clown arm set, turned on only when idTorsoType is 10. The field names are used in Start
	/// exactly as declared here.
	/// </summary>
	public GameObject[] torsoArmsClown;
	public GameObject idleClownArm;
	public GameObject idleRClownArm;
	public GameObject photoLClownArm;
	public GameObject photoRClownArm;
	public GameObject photo2RClownArm;
	public GameObject idleLClownHand;
	public GameObject idleRClownHand;
	public GameObject photoLClownHand;
	public GameObject photoRClownHand;
	public GameObject photo2RClownHand;

	/// <summary>
	/// Soldier arm set, turned on only when idTorsoType is 11.
	/// </summary>
	public GameObject[] torsoArmsSoldier;
	public GameObject idleLSoldierArm;
	public GameObject idleRSoldierArm;
	public GameObject photoLSoldierArm;
	public GameObject photoRSoldierArm;
	public GameObject photo2RSoldierArm;
	public GameObject idleLSoldierHand;
	public GameObject idleRSoldierHand;
	public GameObject photoLSoldierHand;
	public GameObject photoRSoldierHand;
	public GameObject photo2RSoldierHand;

	/// <summary>
	/// Pirate arm set, turned on only when idTorsoType is 12.
	/// </summary>
	public GameObject[] torsoArmsPirate;
	public GameObject idleLPirateArm;
	public GameObject idleRPirateArm;
	public GameObject photoLPirateArm;
	public GameObject photoRPirateArm;
	public GameObject photo2RPirateArm;
	public GameObject idleLPirateHand;
	public GameObject idleRPirateHand;
	public GameObject photoLPirateHand;
	public GameObject photoRPirateHand;
	public GameObject photo2RPirateHand;

	/// <summary>
	/// Football arm set, turned on only when idTorsoType is 13.
	/// </summary>
	public GameObject[] torsoArmsFootball;
	public GameObject idleLFootballArm;
	public GameObject idleRFootballArm;
	public GameObject photoLFootballArm;
	public GameObject photoRFootballArm;
	public GameObject photo2RFootballArm;
	public GameObject idleLFootballHand;
	public GameObject idleRFootballHand;
	public GameObject photoLFootballHand;
	public GameObject photoRFootballHand;
	public GameObject photo2RFootballHand;


	/// <summary>
	/// Basketball arm set, turned on only when idTorsoType is 14. Start refers to these fields by
	/// their exact spellings.
	/// </summary>
	public GameObject[] torsoArmsBasketball;
	public GameObject idleLBasketballArm;
	public GameObject idleRBasketbalArm;
	public GameObject photoLBAsketballArm;
	public GameObject photoRBasketballArm;
	public GameObject photo2RBAsketballArm;
	public GameObject idleLBasketballHand;
	public GameObject idleRBasketballHand;
	public GameObject photoLBasketballHand;
	public GameObject photoRBasketballHand;
	public GameObject photo2RBasketballHand;

	/// <summary>
	/// Criminal arm set, turned on only when idTorsoType is 15.
	/// </summary>
	public GameObject[] torsoArmsCriminal;
	public GameObject idleLCriminalArm;
	public GameObject idleRCriminalArm;
	public GameObject photoLCriminalArm;
	public GameObject photoRCriminalArm;
	public GameObject photo2RCriminalArm;
	public GameObject idleLCriminalHand;
	public GameObject idleRCriminalHand;
	public GameObject photoLCriminalHand;
	public GameObject photoRCriminalHand;
	public GameObject photo2RCriminalHand;

	/// <summary>
	/// Ninja arm set, turned on only when idTorsoType is 16.
	/// </summary>
	public GameObject[] torsoArmsNinja;
	public GameObject idleLNinjaArm;
	public GameObject idleRNinjaArm;
	public GameObject photoLNinjaArm;
	public GameObject photoRNinjaArm;
	public GameObject photo2RNinjaArm;
	public GameObject idleLNinjaHand;
	public GameObject idleRNinjaHand;
	public GameObject photoLNinjaHand;
	public GameObject photoRNinjaHand;
	public GameObject photo2NinjaHand;

	/// <summary>
	/// King arm set, turned on only when idTorsoType is 17.
	/// </summary>
	public GameObject[] torsoArmsKing;
	public GameObject idleLKingArm;
	public GameObject idleRKingArm;
	public GameObject photoLKingArm;
	public GameObject photoRKingArm;
	public GameObject photo2RKingArm;
	public GameObject idleLKingHand;
	public GameObject idleRKingHand;
	public GameObject photoLKingHand;
	public GameObject photoRKingHand;
	public GameObject photo2KingHand;

	/// <summary>
	/// Page label, for example 2/3, which UpdatingFrame writes for whichever tab is current.
	/// </summary>
	public Text displaySubShopPage;
	/// <summary>
	/// UpdatingFrame hides the left arrow on a tab's first page and the right arrow on its last
	/// page, and hides both on the camera tab.
	/// </summary>
	public GameObject leftArrow;
	public GameObject rightArrow;

	/// <summary>
	/// When true, the next arrival on head page 1 switches both arrows off and back on within one
	/// UpdatingFrame call. Head pages 0 and 2 set it back to true, and the toggle clears it, so
	/// later redraws that stay on page 1 skip the toggle.
	/// </summary>
	bool animationInitialize = true;

	/// <summary>
	/// The arrays must be built before the PlayerPrefs indices are read and before UpdatingFrame
	/// runs, because UpdatingFrame indexes into all of them.
	/// </summary>
	void Start()
	{
		// ShopLayerTagHead through ShopLayerTagCamera write 0 to 3, and those numbers index this
		// array in the order listed here.
		shopLayer = new GameObject[4] { headLayer, torsoLayer, legsLayer, cameraLayer };
		subShopLayerHead = new GameObject[3] { subHead1, subHead2, subHead3 };
		subShopLayerTorso = new GameObject[3] { subTorso1, subTorso2, subTorso3 };
		subShopLayerLegs = new GameObject[3] { subLegs1, subLegs2, subLegs3 };
		subShopLayerCamera = new GameObject[3] { subCamera1, subCamera2, subCamera3 };

		// Both head arrays use one order, so a single style number picks a matching head in each.
		headMelekType = new GameObject[18] { defaultHead, businessHead, golfHead, rockHead, karateHead, astronautHead, sailorHead, scientistHead, scholarHead, adventurerHead, clownHead, soldierHead, pirateHead, footballHead, basketballHead, criminalHead, ninjaHead, kingHead };
		headMeremType = new GameObject[18] { defaultHeadM, businessHeadM, golfHeadM, rockHeadM, karateHeadM, astronautHeadM, sailorHeadM, scientistHeadM, scholarHeadM, adventurerHeadM, clownHeadM, soldierHeadM, pirateHeadM, footballHeadM, basketballHeadM, criminalHeadM, ninjaHeadM, kingHeadM };

		// A torso's position here must match the case number of its arm set in the torso-arm
		// switch of UpdatingFrame.
		torsoType = new GameObject[18] { defaultTorso, businessTorso, golfTorso, rockTorso, karateTorso, astronautTorso, sailorTorso, scientistTorso, scholarTorso, adventurerTorso, clownTorso, soldierTorso, pirateTorso, footballTorso, basketballTorso, criminalTorso, ninjaTorso, kingTorso };

		// Torso Arms Normal
		torsoArmsNormal = new GameObject[10] { idleLArm, idleRArm, photoLArm, photoRArm, photo2RArm, idleLHand, idleRHand, photoLHand, photoRHand, photo2RHand };
		// Each style's arms are a separate array, so UpdatingFrame can switch a whole style with
		// one loop. The arrays differ in length, and the foreach loops work for any length.
		torsoArmsBusiness = new GameObject[10] { idleLBusinessArm, idleRBusinessArm, photoLBusinessArm, photoRBusinessArm, photo2RBusinessArm, idleLBusinessHand, idleRBusinessHand, photoLBusinessHand, photoRBusinessHand, photo2RBusinessHand };
		torsoArmsGolf = new GameObject[10] { idleLGolfArm, idleRGolfArm, photoLGolfArm, photoRGolfArm, photo2RGolfArm, idleLGolfHand, idleRGolfHand, photoLGolfHand, photoRGolfHand, photo2RGolfHand };
		torsoArmsRock = new GameObject[10] { idleLRockArm, idleRRockArm, photoLRockArm, photoRRockArm, photo2RRockArm, idleLRockHand, idleRRockHand, photoLRockHand, photoRRockHand, photo2RRockHand };
		torsoArmsKarate = new GameObject[10] { idleLKarateArm, idleRKarateArm, photoLKarateArm, photoRKarateArm, photo2RKarateArm, idleLKarateHand, idleRKarateHand, photoLKarateHand, photoRKarateHand, photo2RKarateHand };
		torsoArmsAstronaut = new GameObject[10] { idleLAstronautArm, idleRAstronautArm, photoLAstronautArm, photoRAstronautArm, photo2RAstronautArm, idleLAstronautHand, idleRAstronautHand, photoLAstronautHand, photoRAstronautHand, photo2RAstronautHand };
		torsoArmsSailor = new GameObject[10] { idleLSailorArm, idleRSailorArm, photoLSailorArm, photoRSailorArm, photo2RSailorArm, idleLSailorHand, idleRSailorHand, photoLSailorHand, photoRSailorHand, photo2RSailorHand };
		torsoArmsScientist = new GameObject[10] { idleLScientistArm, idleRScientistArm, photoLScientistArm, photoRScientistArm, photo2RScientistArm, idleLScientistHand, idleRScientistHand, photoLScientistHand, photoRScientistHand, photo2RScietistHand };
		torsoArmsScholar = new GameObject[10] { idleLScholarArm, idleRScholarArm, photoLScholarArm, photoRScholarArm, photo2RScholarArm, idleLScholarHand, idleRScholarHand, photoLSchoolarHand, photoRScholarHand, photo2RScholarHand };
		torsoArmsAdventurer = new GameObject[10] { idleLAdventurerArm, idleRAdventurerArm, photoLAdventurerArm, photoRAdventurerArm, photo2RAdventurerArm, idleLAdventurerHand, idleRAdventurerHand, photoLAdventurerHand, photoRAdventurerHand, photo2RAdventurerHand };
		torsoArmsClown = new GameObject[13] { idleClownArm, idleRClownArm, photoLClownArm, photoRClownArm, photo2RClownArm, idleLClownHand, idleRClownHand, photoLClownHand, photoRClownHand, photo2RClownHand, photoLClownHand, photoRClownHand, photo2RClownHand };
		torsoArmsSoldier = new GameObject[13] { idleLSoldierArm, idleRSoldierArm, photoLSoldierArm, photoRSoldierArm, photo2RSoldierArm, idleLSoldierHand, idleRSoldierHand, photoLSoldierHand, photoRSoldierHand, photo2RSoldierHand, photoLSoldierHand, photoRSoldierHand, photo2RSoldierHand };
		torsoArmsPirate = new GameObject[11] { idleLPirateArm, idleRPirateArm, photoLPirateArm, photoRPirateArm, photo2RPirateArm, idleLPirateHand, idleRPirateHand, photoLPirateHand, photoLPirateHand, photoRPirateHand, photo2RPirateHand };
		torsoArmsFootball = new GameObject[10] { idleLFootballArm, idleRFootballArm, photoLFootballArm, photoRFootballArm, photo2RFootballArm, idleLFootballHand, idleRFootballHand, photoLFootballHand, photoRFootballHand, photo2RFootballHand };
		torsoArmsBasketball = new GameObject[10] { idleLBasketballArm, idleRBasketbalArm, photoLBAsketballArm, photoRBasketballArm, photo2RBAsketballArm, idleLBasketballHand, idleRBasketballHand, photoLBasketballHand, photoRBasketballHand, photo2RBasketballHand };
		torsoArmsCriminal = new GameObject[10] { idleLCriminalArm, idleRCriminalArm, photoLCriminalArm, photoRCriminalArm, photo2RCriminalArm, idleLCriminalHand, idleRCriminalHand, photoLCriminalHand, photoRCriminalHand, photo2RCriminalHand };
		torsoArmsNinja = new GameObject[10] { idleLNinjaArm, idleRNinjaArm, photoLNinjaArm, photoRNinjaArm, photo2RNinjaArm, idleLNinjaHand, idleRNinjaHand, photoLNinjaHand, photoRNinjaHand, photo2NinjaHand };
		torsoArmsKing = new GameObject[10] { idleLKingArm, idleRKingArm, photoLKingArm, photoRKingArm, photo2RKingArm, idleLKingHand, idleRKingHand, photoLKingHand, photoRKingHand, photo2KingHand };

		// Legs
		legsTypeL = new GameObject[18] { defaultLegL, businessLegL, golfLegL, rockLegL, karateLegL, astronautLegL, sailorLegL, scientistLegL, scholarLegL, adventurerLegL, clownLegL, soldierLegL, pirateLegL, footballLegL, basketballLegL, criminalLegL, ninjaLegL, kingLegL };
		// The right legs use the same order as legsTypeL, so idLegsTypeR indexes the matching
		// right leg.
		legsTypeR = new GameObject[18] { defaultLegR, businessLegR, golfLegR, rockLegR, karateLegR, astronautLegR, sailorLegR, scientistLegR, scholarLegR, adventurerLegR, clownLegR, soldierLegR, pirateLegR, footballLegR, basketballLegR, criminalLegR, ninjaLegR, kingLegR };

		// Camera
		cameraType = new GameObject[6] { dslrCam, pocketCam, tlrCam, polaroidCam, handyCam, smartphoneCam };
		// Built in the same order as cameraType, so both camera indices point at matching entries.
		cameraType2 = new GameObject[6] { pdslrCam, ppocketCam, ptlrCam, ppolaroidCam, phandyCam, psmartphoneCam };

		// GetInt returns 0 for a missing key. On a first launch this opens the head tab on page 1,
		// with default parts and the DSLR camera selected.
		idShopLayer = PlayerPrefs.GetInt("idShopLayerPrefs");
		idSubHeadShopLayer = PlayerPrefs.GetInt("idSubShopLayerHeadPrefs");
		idSubTorsoShopLayer = PlayerPrefs.GetInt("idSubShopLayerTorsoPrefs");
		idSubLegsShopLayer = PlayerPrefs.GetInt("idSubShopLayerLegsPrefs");
		idHeadMelekType = PlayerPrefs.GetInt("idHeadMelekTypePrefs");
		idHeadMeremType = PlayerPrefs.GetInt("idHeadMeremTypePrefs");
		idTorsoType = PlayerPrefs.GetInt("idTorsoType");

		// Leg and camera indices use keys named after the fields themselves rather than ending in
		// Prefs. Update must write exactly the same strings for these values to survive a restart.
		idLegsTypeL = PlayerPrefs.GetInt("idLegsTypeL");
		idLegsTypeR = PlayerPrefs.GetInt("idLegsTypeR");
		idCameraType = PlayerPrefs.GetInt("idCameraType");
		idCameraType2 = PlayerPrefs.GetInt("idCameraType2");

		// Draws the restored state once. Without this call the screen would keep the active flags
		// the scene was saved with until the first button press.
		UpdatingFrame();
	}

	/// <summary>
	/// Runs every frame: it first stores the twelve indices in PlayerPrefs and then clamps the four
	/// page indices.
	/// </summary>
	void Update()
	{
		// SetInt only updates PlayerPrefs in memory. This class never calls PlayerPrefs.Save, so
		// writing to disk is left to Unity, which saves PlayerPrefs when the application quits.
		PlayerPrefs.SetInt("idShopLayerPrefs", idShopLayer);
		PlayerPrefs.SetInt("idSubShopLayerHeadPrefs", idSubHeadShopLayer);
		PlayerPrefs.SetInt("idSubShopLayerTorsoPrefs", idSubTorsoShopLayer);
		PlayerPrefs.SetInt("idSubShopLayerLegsPrefs", idSubLegsShopLayer);
		PlayerPrefs.SetInt("idSubShopLayerCamPrefs", idSubCameraShopLayer);
		PlayerPrefs.SetInt("idHeadMelekTypePrefs", idHeadMelekType);
		PlayerPrefs.SetInt("idHeadMeremTypePrefs", idHeadMeremType);
		PlayerPrefs.SetInt("idTorsoType", idTorsoType);
		PlayerPrefs.SetInt("idLegsTypeL", idLegsTypeL);
		PlayerPrefs.SetInt("idLegsTypeR", idLegsTypeR);
		PlayerPrefs.SetInt("idCameraType", idCameraType);
		PlayerPrefs.SetInt("idCameraType2", idCameraType2);

		// Keeps the three page indices within 0 to 2, one value per page; for example 3 becomes 2
		// and -1 becomes 0. The writes above run first, so a clamped value is only saved on the
		// next frame.
		idSubHeadShopLayer = Mathf.Clamp(idSubHeadShopLayer, 0, 2);
		idSubTorsoShopLayer = Mathf.Clamp(idSubTorsoShopLayer, 0, 2);
		idSubLegsShopLayer = Mathf.Clamp(idSubLegsShopLayer, 0, 2);
		// An upper bound of 0 pins the camera tab to its single page, which matches the 1/1 label
		// that UpdatingFrame shows for that tab.
		idSubCameraShopLayer = Mathf.Clamp(idSubCameraShopLayer, 0, 0);
	}

	// Character
	// Head
	public void SelectDefaultHead()
	{
		// The head setters write one number into both head indices so the two head arrays stay on
		// the same style. 0 is the default head, the first entry of each array.
		idHeadMelekType = 0;
		idHeadMeremType = 0;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectBusinessHead()
	{
		// 1 selects businessHead and businessHeadM, the second entries listed in Start.
		idHeadMelekType = 1;
		idHeadMeremType = 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectGolfHead()
	{
		idHeadMelekType = 2;
		idHeadMeremType = 2;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectRockerHead()
	{
		idHeadMelekType = 3;
		idHeadMeremType = 3;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectKarateHead()
	{
		idHeadMelekType = 4;
		idHeadMeremType = 4;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectAstronautHead()
	{
		idHeadMelekType = 5;
		idHeadMeremType = 5;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectSailorHead()
	{
		idHeadMelekType = 6;
		idHeadMeremType = 6;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectScientistHead()
	{
		idHeadMelekType = 7;
		idHeadMeremType = 7;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectScholarHead()
	{
		idHeadMelekType = 8;
		idHeadMeremType = 8;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectAdventureraHead()
	{
		idHeadMelekType = 9;
		idHeadMeremType = 9;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectClownHead()
	{
		idHeadMelekType = 10;
		idHeadMeremType = 10;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectSoldierHead()
	{
		idHeadMelekType = 11;
		idHeadMeremType = 11;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectPirateHead()
	{
		// Worked example: 12 selects pirateHead in headMelekType and pirateHeadM in headMeremType,
		// because those are the thirteenth entries that Start lists.
		idHeadMelekType = 12;
		idHeadMeremType = 12;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectFootballHead()
	{
		idHeadMelekType = 13;
		idHeadMeremType = 13;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectBasketBallHead()
	{
		idHeadMelekType = 14;
		idHeadMeremType = 14;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectCriminalHead()
	{
		idHeadMelekType = 15;
		idHeadMeremType = 15;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectNinjaHead()
	{
		idHeadMelekType = 16;
		idHeadMeremType = 16;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectKingHead()
	{
		// 17 is the last valid head index: each head array has 18 entries, minus one.
		idHeadMelekType = 17;
		idHeadMeremType = 17;
		UpdatingFrame();
		clickSound.Play();
	}

	// Torso
	public void SelectTorsoDefault()
	{
		// The torso setters change only idTorsoType. UpdatingFrame then swaps both the torso
		// object and the matching arm set from that one number.
		idTorsoType = 0;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoBusiness()
	{
		idTorsoType = 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoGolf()
	{
		idTorsoType = 2;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoRocker()
	{
		idTorsoType = 3;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoKarate()
	{
		idTorsoType = 4;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoAstronaut()
	{
		idTorsoType = 5;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoSailor()
	{
		idTorsoType = 6;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoScientist()
	{
		idTorsoType = 7;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoScholar()
	{
		idTorsoType = 8;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoAdventurer()
	{
		idTorsoType = 9;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoClown()
	{
		idTorsoType = 10;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoSoldier()
	{
		idTorsoType = 11;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoPirate()
	{
		// 12 shows pirateTorso and turns on torsoArmsPirate through case 12 of the arm switch.
		idTorsoType = 12;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoFootball()
	{
		idTorsoType = 13;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoBasketBall()
	{
		idTorsoType = 14;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoCriminal()
	{
		idTorsoType = 15;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoNinja()
	{
		idTorsoType = 16;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectTorsoKing()
	{
		// 17 shows kingTorso and turns on torsoArmsKing, the last case of the arm switch.
		idTorsoType = 17;
		UpdatingFrame();
		clickSound.Play();
	}

	// Legs
	public void SelectDefaultLegs()
	{
		// The leg setters move the left and right indices together. 0 is the default pair.
		idLegsTypeL = 0;
		idLegsTypeR = 0;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectBusinessLegs()
	{
		idLegsTypeL = 1;
		idLegsTypeR = 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectGolfLegs()
	{
		idLegsTypeL = 2;
		idLegsTypeR = 2;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectRockerLegs()
	{
		idLegsTypeL = 3;
		idLegsTypeR = 3;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectKarateLegs()
	{
		idLegsTypeL = 4;
		idLegsTypeR = 4;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectAstronautLegs()
	{
		idLegsTypeL = 5;
		idLegsTypeR = 5;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectSailorLegs()
	{
		idLegsTypeL = 6;
		idLegsTypeR = 6;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectScientistLegs()
	{
		idLegsTypeL = 7;
		idLegsTypeR = 7;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectScholarLegs()
	{
		idLegsTypeL = 8;
		idLegsTypeR = 8;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectAdventureraLegs()
	{
		idLegsTypeL = 9;
		idLegsTypeR = 9;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectClownLegs()
	{
		idLegsTypeL = 10;
		idLegsTypeR = 10;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectSoldierLegs()
	{
		idLegsTypeL = 11;
		idLegsTypeR = 11;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectPirateLegs()
	{
		// 12 shows pirateLegL and pirateLegR, the thirteenth entries of the two leg arrays.
		idLegsTypeL = 12;
		idLegsTypeR = 12;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectFootballLegs()
	{
		idLegsTypeL = 13;
		idLegsTypeR = 13;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectBasketBallLegs()
	{
		idLegsTypeL = 14;
		idLegsTypeR = 14;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectCriminalLegs()
	{
		idLegsTypeL = 15;
		idLegsTypeR = 15;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectNinjaLegs()
	{
		idLegsTypeL = 16;
		idLegsTypeR = 16;
		UpdatingFrame();
		clickSound.Play();
	}

	public void SelectKingLegs()
	{
		idLegsTypeL = 17;
		idLegsTypeR = 17;
		UpdatingFrame();
		clickSound.Play();
	}

	public void CameraDSLR()
	{
		// The camera setters write one number into both camera indices. 0 is the DSLR entry of
		// each list.
		idCameraType = 0;
		idCameraType2 = 0;
		UpdatingFrame();
		clickSound.Play();
	}

	public void CameraPocket()
	{
		idCameraType = 1;
		idCameraType2 = 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void CameraTLR()
	{
		idCameraType = 2;
		idCameraType2 = 2;
		UpdatingFrame();
		clickSound.Play();
	}

	public void CameraPolaroid()
	{
		idCameraType = 3;
		idCameraType2 = 3;
		UpdatingFrame();
		clickSound.Play();
	}

	public void CameraHandyCam()
	{
		idCameraType = 4;
		idCameraType2 = 4;
		UpdatingFrame();
		clickSound.Play();
	}

	public void CameraSmartphone()
	{
		// 5 is the last entry of both six-element camera arrays, the smartphone pair.
		idCameraType = 5;
		idCameraType2 = 5;
		UpdatingFrame();
		clickSound.Play();
	}

	/// <summary>
	/// Steps the tab, staying on the last or the first, so UpdatingFrame indexes within shopLayer.
	/// </summary>
	public void NextShopLayer()
	{
		// With four tabs the upper bound is 3. From 3, the step gives 3 + 1 = 4, which clamps back
		// to 3.
		idShopLayer = Mathf.Clamp(idShopLayer + 1, 0, shopLayer.Length - 1);
		UpdatingFrame();
		clickSound.Play();
	}

	public void PreviousShopLayer()
	{
		// From 0, the step gives 0 - 1 = -1, which clamps to 0, so the head tab stays selected.
		idShopLayer = Mathf.Clamp(idShopLayer - 1, 0, shopLayer.Length - 1);
		UpdatingFrame();
		clickSound.Play();
	}

	public void NextHeadSubShopLayer()
	{
		// Only the head page moves and the tab index is untouched, so the head pages change even
		// while another tab is on screen.
		idSubHeadShopLayer += 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void PreviousHeadSubShopLayer()
	{
		idSubHeadShopLayer -= 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void NextTorsoSubShopLayer()
	{
		// Moves the torso page whatever tab is current; the label and arrows only show it while
		// the torso tab is active.
		idSubTorsoShopLayer += 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void PreviousTorsoSubShopLayer()
	{
		idSubTorsoShopLayer -= 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void NextLegsSubShopLayer()
	{
		// Moves the legs page whatever tab is current; the label and arrows only show it while the
		// legs tab is active.
		idSubLegsShopLayer += 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void PreviousLegsSubShopLayer()
	{
		idSubLegsShopLayer -= 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void NextCameraSubShopLayer()
	{
		// Update clamps the camera page back to 0 every frame, so this step does not last past the
		// next frame.
		idSubCameraShopLayer += 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void PreviousCameraSubShopLayer()
	{
		idSubCameraShopLayer -= 1;
		UpdatingFrame();
		clickSound.Play();
	}

	public void ShopLayerTagHead()
	{
		// 0 selects the head tab, the first entry of shopLayer.
		idShopLayer = 0;
		// Needs an ItemInformation component on the same GameObject; otherwise GetComponent
		// returns null and this call throws before this class redraws. Its refresh runs before
		// this class's own UpdatingFrame.
		GetComponent<ItemInformation>().UpdatingFrame();
		UpdatingFrame();
		clickSound.Play();
	}

	public void ShopLayerTagTorso()
	{
		idShopLayer = 1;
		GetComponent<ItemInformation>().UpdatingFrame();
		UpdatingFrame();
		clickSound.Play();
	}

	public void ShopLayerTagLegs()
	{
		idShopLayer = 2;
		GetComponent<ItemInformation>().UpdatingFrame();
		UpdatingFrame();
		clickSound.Play();
	}

	public void ShopLayerTagCamera()
	{
		idShopLayer = 3;
		GetComponent<ItemInformation>().UpdatingFrame();
		UpdatingFrame();
		clickSound.Play();
	}

	public void ChangeSubShopItemNext()
	{
		// The click plays before the index changes and before the redraw, unlike the other public
		// methods.
		clickSound.Play();
		// Moves the page of whichever tab is showing: tab 0 steps the head page, 1 the torso page
		// and 2 the legs page.
		switch (idShopLayer)
		{
			case 0:
			idSubHeadShopLayer += 1;
			break;
			case 1:
			idSubTorsoShopLayer += 1;
			break;
			case 2:
			idSubLegsShopLayer += 1;
			break;
			// The camera tab has a single page, so nothing steps here and the redraw repeats the
			// current state.
			case 3:
			break;
		}

		UpdatingFrame();
	}

	public void ChangeSubShopItemPrev()
	{
		clickSound.Play();
		switch (idShopLayer)
		{

			// Uses the same tab-to-page mapping as ChangeSubShopItemNext, but steps back by one
			// page.
			case 0:
			idSubHeadShopLayer -= 1;
			break;
			case 1:
			idSubTorsoShopLayer -= 1;
			break;
			case 2:
			idSubLegsShopLayer -= 1;
			break;
			case 3:
			break;
		}

		UpdatingFrame();
	}

	public void UpdatingFrame()
	{
		// Each pass switches one tab off and the chosen tab back on, so after the last pass only
		// the chosen tab is active. Example with idShopLayer 1: pass 0 leaves torso on, pass 1
		// turns torso off and on again, and passes 2 and 3 switch legs and camera off. Every array
		// loop below uses the same pattern.
		foreach (GameObject item in shopLayer)
		{
			item.SetActive(false);
			shopLayer[idShopLayer].SetActive(true);
		}
		// Per-tab header: the marker positions, the page label and the arrows come only from the
		// current tab's page index.
		switch (idShopLayer)
		{
			case 0:
			// x = 20 marks the selected tab. y is read back from the marker so that only the
			// horizontal offset changes.
			tagHead.GetComponent<RectTransform>().localPosition = new Vector2(20.0f, tagHead.GetComponent<RectTransform>().localPosition.y);
			tagTorso.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagTorso.GetComponent<RectTransform>().localPosition.y);
			tagLegs.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagLegs.GetComponent<RectTransform>().localPosition.y);
			tagCamera.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagCamera.GetComponent<RectTransform>().localPosition.y);
			// The operators run left to right, so the addition happens before the concatenation. A
			// page index of 1 gives 1 + 1 = 2, and 2 + "/3" gives 2/3.
			displaySubShopPage.text = (idSubHeadShopLayer + 1 + "/3");
			// The first page hides the left arrow, the last page hides the right arrow, and the
			// middle page shows both.
			switch (idSubHeadShopLayer)
			{
				case 0:
				leftArrow.SetActive(false);
				rightArrow.SetActive(true);
				// Re-arms the toggle for the next time the middle page is reached.
				animationInitialize = true;
				break;
				case 1:
				// On the first redraw of the middle page after arriving from page 0 or 2, the
				// arrows go off and immediately on again, so Unity runs their disable and enable
				// callbacks. Later redraws on the same page, such as picking a head, skip this
				// because the flag is now false.
				if (animationInitialize)
				{
					leftArrow.SetActive(false);
					rightArrow.SetActive(false);
					animationInitialize = false;
				}
				// On the middle page both arrows end up shown, whether or not the toggle above
				// ran.
				leftArrow.SetActive(true);
				rightArrow.SetActive(true);
				break;
				case 2:
				leftArrow.SetActive(true);
				rightArrow.SetActive(false);
				animationInitialize = true;
				break;
			}
			break;
			case 1:
			tagHead.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagHead.GetComponent<RectTransform>().localPosition.y);
			tagTorso.GetComponent<RectTransform>().localPosition = new Vector2(20.0f, tagTorso.GetComponent<RectTransform>().localPosition.y);
			tagLegs.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagLegs.GetComponent<RectTransform>().localPosition.y);
			tagCamera.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagCamera.GetComponent<RectTransform>().localPosition.y);
			// The torso pages use the same label rule: page index plus one, out of 3.
			displaySubShopPage.text = (idSubTorsoShopLayer + 1 + "/3");
			switch (idSubTorsoShopLayer)
			{
				case 0:
				leftArrow.SetActive(false);
				rightArrow.SetActive(true);
				break;
				// The torso tab cycles the arrows off and on at its middle page with no flag, so
				// every redraw on that page repeats the toggle.
				case 1:
				leftArrow.SetActive(false);
				rightArrow.SetActive(false);
				leftArrow.SetActive(true);
				rightArrow.SetActive(true);
				break;
				case 2:
				leftArrow.SetActive(true);
				rightArrow.SetActive(false);
				break;
			}
			break;
			// Legs tab: the marker moves to tagLegs, and the label and arrows follow
			// idSubLegsShopLayer.
			case 2:
			tagHead.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagHead.GetComponent<RectTransform>().localPosition.y);
			tagTorso.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagTorso.GetComponent<RectTransform>().localPosition.y);
			tagLegs.GetComponent<RectTransform>().localPosition = new Vector2(20.0f, tagLegs.GetComponent<RectTransform>().localPosition.y);
			tagCamera.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagCamera.GetComponent<RectTransform>().localPosition.y);
			displaySubShopPage.text = (idSubLegsShopLayer + 1 + "/3");
			switch (idSubLegsShopLayer)
			{
				case 0:
				leftArrow.SetActive(false);
				rightArrow.SetActive(true);
				break;
				// Like the torso tab, the legs middle page toggles the arrows on every redraw.
				case 1:
				leftArrow.SetActive(false);
				rightArrow.SetActive(false);
				leftArrow.SetActive(true);
				rightArrow.SetActive(true);
				break;
				case 2:
				leftArrow.SetActive(true);
				rightArrow.SetActive(false);
				break;
			}
			break;
			// Camera tab: the marker moves to tagCamera, and both arrows are hidden for every page
			// value handled below.
			case 3:
			tagHead.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagHead.GetComponent<RectTransform>().localPosition.y);
			tagTorso.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagTorso.GetComponent<RectTransform>().localPosition.y);
			tagLegs.GetComponent<RectTransform>().localPosition = new Vector2(0.0f, tagLegs.GetComponent<RectTransform>().localPosition.y);
			tagCamera.GetComponent<RectTransform>().localPosition = new Vector2(20.0f, tagCamera.GetComponent<RectTransform>().localPosition.y);
			// The label is fixed at out of 1. With the page pinned at 0, it reads 1/1.
			displaySubShopPage.text = (idSubCameraShopLayer + 1 + "/1");
			// Pages 1 and 2 also hide both arrows, so the camera tab shows no arrows for page
			// values 0, 1 or 2.
			switch (idSubCameraShopLayer)
			{
				case 0:
				leftArrow.SetActive(false);
				rightArrow.SetActive(false);
				break;
				case 1:
				leftArrow.SetActive(false);
				rightArrow.SetActive(false);
				leftArrow.SetActive(false);
				rightArrow.SetActive(false);
				break;
				case 2:
				leftArrow.SetActive(false);
				rightArrow.SetActive(false);
				break;
			}
			break;
		}

		// The pages of all four tabs are redrawn on every call, whatever tab is current, so each
		// tab's active page always matches its own index after a redraw.
		foreach (GameObject item in subShopLayerHead)
		{
			item.SetActive(false);
			subShopLayerHead[idSubHeadShopLayer].SetActive(true);
		}

		foreach (GameObject item in subShopLayerTorso)
		{
			item.SetActive(false);
			subShopLayerTorso[idSubTorsoShopLayer].SetActive(true);
		}

		foreach (GameObject item in subShopLayerLegs)
		{
			item.SetActive(false);
			subShopLayerLegs[idSubLegsShopLayer].SetActive(true);
		}

		// With the index clamped to 0 by Update, subCamera1 is the camera page that is normally
		// left on.
		foreach (GameObject item in subShopLayerCamera)
		{
			item.SetActive(false);
			subShopLayerCamera[idSubCameraShopLayer].SetActive(true);
		}

		// Character preview: each slot array ends with one active element, using the same
		// off-then-on loop as above.
		foreach (GameObject item in headMelekType)
		{
			item.SetActive(false);
			headMelekType[idHeadMelekType].SetActive(true);
		}

		// The second head set follows idHeadMeremType separately, so the two heads match only
		// while the indices are equal.
		foreach (GameObject item in headMeremType)
		{
			item.SetActive(false);
			headMeremType[idHeadMeremType].SetActive(true);
		}

		// The torso object is set first; the switch below then picks the arm set for the same
		// index.
		foreach (GameObject item in torsoType)
		{
			item.SetActive(false);
			torsoType[idTorsoType].SetActive(true);
		}

		// Each case turns on exactly one arm set, the one at the same position as the torso in
		// torsoType, and turns the other seventeen off. Adding a torso style therefore means a new
		// case plus a false loop for the new set in every existing case.
		switch (idTorsoType)
		{
			// Index 0, the default torso: only torsoArmsNormal is on. SelectTorsoDefault writes
			// this value.
			case 0:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 1, the business torso: only torsoArmsBusiness is on. SelectTorsoBusiness
			// writes this value.
			case 1:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 2, the golf torso: only torsoArmsGolf is on. SelectTorsoGolf writes this
			// value.
			case 2:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 3, the rock torso: only torsoArmsRock is on. SelectTorsoRocker writes this
			// value.
			case 3:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 4, the karate torso: only torsoArmsKarate is on. SelectTorsoKarate writes this
			// value.
			case 4:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 5, the astronaut torso: only torsoArmsAstronaut is on. SelectTorsoAstronaut
			// writes this value.
			case 5:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 6, the sailor torso: only torsoArmsSailor is on. SelectTorsoSailor writes this
			// value.
			case 6:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 7, the scientist torso: only torsoArmsScientist is on. SelectTorsoScientist
			// writes this value.
			case 7:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 8, the scholar torso: only torsoArmsScholar is on. SelectTorsoScholar writes
			// this value.
			case 8:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 9, the adventurer torso: only torsoArmsAdventurer is on. SelectTorsoAdventurer
			// writes this value.
			case 9:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 10, the clown torso: only torsoArmsClown is on. SelectTorsoClown writes this
			// value.
			case 10:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 11, the soldier torso: only torsoArmsSoldier is on. SelectTorsoSoldier writes
			// this value.
			case 11:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 12, the pirate torso: only torsoArmsPirate is on. SelectTorsoPirate writes
			// this value.
			case 12:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 13, the football torso: only torsoArmsFootball is on. SelectTorsoFootball
			// writes this value.
			case 13:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 14, the basketball torso: only torsoArmsBasketball is on.
			// SelectTorsoBasketBall writes this value.
			case 14:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 15, the criminal torso: only torsoArmsCriminal is on. SelectTorsoCriminal
			// writes this value.
			case 15:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 16, the ninja torso: only torsoArmsNinja is on. SelectTorsoNinja writes this
			// value.
			case 16:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(true);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(false);
			}
			break;
			// Index 17, the king torso: only torsoArmsKing is on. SelectTorsoKing writes this
			// value.
			case 17:
			foreach (GameObject item in torsoArmsNormal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBusiness)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsGolf)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsRock)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKarate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAstronaut)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSailor)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScientist)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsScholar)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsAdventurer)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsClown)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsSoldier)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsPirate)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsFootball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsBasketball)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsCriminal)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsNinja)
			{
				item.SetActive(false);
			}

			foreach (GameObject item in torsoArmsKing)
			{
				item.SetActive(true);
			}
			break;
		}

		// The legs use the same off-then-on loop. The two sides have separate indices, and the leg
		// setters keep them equal.
		foreach (GameObject item in legsTypeL)
		{
			item.SetActive(false);
			legsTypeL[idLegsTypeL].SetActive(true);
		}

		// The right leg is chosen by idLegsTypeR, which only matches the left side while both
		// indices hold the same value.
		foreach (GameObject item in legsTypeR)
		{
			item.SetActive(false);
			legsTypeR[idLegsTypeR].SetActive(true);
		}

		// The camera lists are drawn last. Both are redrawn on every call, so the two camera sets
		// show matching positions whenever their indices agree.
		foreach (GameObject item in cameraType)
		{
			item.SetActive(false);
			cameraType[idCameraType].SetActive(true);
		}

		// The second camera set is chosen by idCameraType2, which the camera setters keep equal to
		// idCameraType.
		foreach (GameObject item in cameraType2)
		{
			item.SetActive(false);
			cameraType2[idCameraType2].SetActive(true);
		}
	}
}
