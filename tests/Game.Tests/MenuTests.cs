/*
 * Checks the main menu after boot, the language choice on first launch, switching language from
 * the options, and opening and closing the menu windows. Text checks compare literal English and
 * Indonesian strings that the language setting writes into the UI.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void BootShowsTheMainMenuAndIdlesWithoutErrors()
	{
		Play.Start("Logo");
		// Boot takes about 4.5 seconds to reach Game. The language pick and the popup close come
		// before the menu idles for ten seconds.
		Play.Run("wait 4.5", "click ButtonBehaviour.FirstTimeEng", "click ButtonBehaviour.CloseFBPopup", "wait 10");
		Assert.Equal("Game", Engine.SceneName);
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		Assert.Equal("MainMenu", menu.menuState);
		Assert.True(menu.startButton.activeInHierarchy && menu.optionButton.activeInHierarchy && menu.shopButton.activeInHierarchy);
		// A fresh save shows 0 coins and mission level 0.
		Assert.Equal("0", Play.Get<ItemInformation>().coinDisplay.text);
		Assert.Equal("Level 0", Play.Get<MissionGame>().missionLvText.text);
		Play.NoErrors();
	}

	[Fact]
	public void FirstLaunchFreezesUntilALanguageIsPicked()
	{
		// On a first launch the scene holds time at 0 and shows the language picker until a choice
		// is made.
		Play.Start("Game");
		Play.Run("wait 1");
		GameScript game = Play.Get<GameScript>();
		Assert.Equal(0f, Time.timeScale);
		Assert.True(game.selectLangFirst.activeSelf);
		Play.Run("click ButtonBehaviour.FirstTimeEng", "wait 1");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(game.selectLangFirst.activeSelf);
		// Picking English saves id 0 under LanguangeID. The -1 default makes a missing key fail
		// the check.
		Assert.Equal(0, PlayerPrefs.GetInt("LanguangeID", -1));
		Assert.Equal("Start", Play.Get<LanguangeSetting>().menuStart.text);

		// The scene is started again to pick Indonesian. The menu, mission and shop texts all
		// change.
		Play.Start("Game");
		Play.Run("wait 0.1", "click ButtonBehaviour.FirstTimeInd");
		Assert.Equal("Mulai", Play.Get<LanguangeSetting>().menuStart.text);
		Assert.Equal("Selesaikan Tutorial", Play.Get<MissionGame>().mission1.text);
		Assert.Equal("TOKO", Play.Get<LanguangeSetting>().shopTitle.text);
		Play.NoErrors();
	}

	[Fact]
	public void LanguageChosenInTheOptionsSwitchesEveryPanelAndIsKept()
	{
		GameScene.Start();
		// Opening the battery confirmation after switching shows its text is translated as well.
		Play.Run("click ButtonBehaviour.OptionScreen", "click LanguangeSetting.SelectIndo", "click UpdateHandler.ConfirmBattery");
		Assert.Equal("Atur", Play.Get<LanguangeSetting>().menuOption.text);
		Assert.Equal("Selesaikan Tutorial", Play.Get<MissionGame>().missionGplay1.text);
		Assert.Equal("Tambah kapasitas baterai seharga 50G?", Play.Get<UpdateHandler>().confirmationText.text);
		// The locked item's info is read in Indonesian and then in English, and the two must
		// differ.
		Play.Run("click ItemInformation.InformationBusinessHead", "click ItemInformation.ItemLocked");
		string indonesianInfo = Play.Get<ItemInformation>().informationAboutItem.text;
		Play.Run("click LanguangeSetting.SelectEnglish", "click ItemInformation.InformationBusinessHead", "click ItemInformation.ItemLocked");
		Assert.NotEqual(indonesianInfo, Play.Get<ItemInformation>().informationAboutItem.text);
		Play.Run("click LanguangeSetting.SelectIndo");

		// The static id is reset to 0 before the restart, so the Indonesian text afterwards comes
		// from the saved choice. The picker stays hidden because a choice is already saved.
		LanguangeSetting.languangeID = 0;
		GameScene.Restart();
		Assert.Equal("Mulai", Play.Get<LanguangeSetting>().menuStart.text);
		Assert.False(Play.Get<GameScript>().selectLangFirst.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void MenuWindowsOpenAndBackCloses()
	{
		GameScene.Start();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		// Each window is opened by its button and closed by Escape. The 0.6 second wait covers the
		// close, and the menu state returns to MainMenu.
		foreach (var (open, window) in new (string, GameObject)[] { ("OptionScreen", menu.optionScreen), ("Shop", menu.shopScreen),
			("ItemUpgrade", menu.upgradingScreen), ("Credits", menu.creditScreen), ("MissionWindow", menu.missionWindow) })
		{
			Play.Run("click ButtonBehaviour." + open, "wait 0.2");
			Assert.True(window.activeSelf, open);
			Play.Run("key Escape", "wait 0.6");
			Assert.False(window.activeSelf, open);
			Assert.Equal("MainMenu", menu.menuState);
		}
		// The shop and the options can also be closed by their own close buttons.
		Play.Run("click ButtonBehaviour.Shop", "click ButtonBehaviour.CloseShopWindow", "wait 0.6");
		Assert.False(menu.shopScreen.activeSelf);
		Play.Run("click ButtonBehaviour.OptionScreen", "click ButtonBehaviour.CloseOptionWindow", "wait 0.6");
		Assert.False(menu.optionScreen.activeSelf);
		// Escape with no window open brings up the exit screen, and the return button hides it
		// again.
		Play.Run("key Escape");
		Assert.True(menu.canvasExitScreen.activeSelf);
		Play.Run("click ButtonBehaviour.ReturnFromExitScreen");
		Assert.False(menu.canvasExitScreen.activeSelf);
		Play.NoErrors();
	}
}
