/*
 * Checks the shop: switching tabs and pages and remembering them across restarts, item information
 * for locked and owned items, buying, wearing a bought item after a restart, and the upgrade
 * screen's prices and effects. Clicks go to button handlers by name, and each test reads the shop,
 * item and upgrade components directly.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
	[Fact]
	public void TheShopShowsOneTabAndPageAtATimeAndRemembersThem()
	{
		GameScene.Start();
		ShopBehaviour shop = Play.Get<ShopBehaviour>();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		// The torso tab opens on page 1 of 3, with no left arrow on the first page.
		Play.Run("click ButtonBehaviour.Shop", "click ShopBehaviour.ShopLayerTagTorso");
		Assert.True(menu.shopScreen.activeSelf);
		Assert.True(shop.torsoLayer.activeSelf && !shop.headLayer.activeSelf);
		Assert.Equal("1/3", shop.displaySubShopPage.text);
		Assert.False(shop.leftArrow.activeSelf);
		// Next moves to page 2 of 3. Both arrows show, and only the second torso page is visible.
		Play.Run("click ShopBehaviour.ChangeSubShopItemNext");
		Assert.Equal("2/3", shop.displaySubShopPage.text);
		Assert.True(shop.leftArrow.activeSelf && shop.rightArrow.activeSelf && shop.subTorso2.activeSelf && !shop.subTorso1.activeSelf);
		// A second camera page is forced on, so the next check shows the camera tab resets to its
		// only page and hides the extra one.
		shop.subCamera2.SetActive(true);
		Play.Run("click ShopBehaviour.ShopLayerTagCamera");
		Assert.Equal("1/1", shop.displaySubShopPage.text);
		Assert.True(shop.subCamera1.activeSelf && !shop.subCamera2.activeSelf && !shop.subCamera3.activeSelf);
		Play.Run("click ShopBehaviour.NextShopLayer");
		Assert.True(shop.cameraLayer.activeSelf);
		// Torso is the tab last shown before Escape closes the shop.
		Play.Run("click ShopBehaviour.ShopLayerTagTorso", "key Escape", "wait 0.6");
		Assert.False(menu.shopScreen.activeSelf);

		// After a restart the shop reopens on the torso tab at page 2, the page last shown there.
		GameScene.Restart();
		Play.Run("click ButtonBehaviour.Shop");
		shop = Play.Get<ShopBehaviour>();
		Assert.True(shop.torsoLayer.activeSelf);
		Assert.Equal("2/3", shop.displaySubShopPage.text);
		Play.NoErrors();
	}

	[Fact]
	public void ItemInfoShowsTheLockAndPriceOrWearsAnOwnedItem()
	{
		GameScene.Start();
		ItemInformation items = Play.Get<ItemInformation>();
		ShopBehaviour shop = Play.Get<ShopBehaviour>();
		// A locked legs item shows its price of 120, the buy button, its lock and a locked
		// message.
		Play.Run("click ButtonBehaviour.Shop", "click ShopBehaviour.ShopLayerTagLegs", "click ItemInformation.ItemLockedLegs", "click ItemInformation.InfomrationRockerLegs");
		Assert.Equal("Price : 120", items.price.text);
		Assert.True(items.buyButton.activeSelf && items.llockRock.activeSelf);
		Assert.Equal("It's Locked", items.informationAboutItem.text);
		// Choosing the default legs, which are already owned, hides the buy button and wears them
		// as legs id 0.
		Play.Run("click ItemInformation.ItemUnlockedLegs", "click ItemInformation.InformationDefaultLegs", "click ShopBehaviour.SelectDefaultLegs");
		Assert.False(items.buyButton.activeSelf);
		Assert.Equal("Jean with black sport shoes", items.informationAboutItem.text);
		Assert.Equal(0, shop.idLegsTypeL);
		Play.NoErrors();
	}

	[Fact]
	public void BuyingTakesThePriceAndWearsTheItemWhileTooFewCoinsChangeNothing()
	{
		GameScene.Start();
		ItemInformation items = Play.Get<ItemInformation>();
		ShopBehaviour shop = Play.Get<ShopBehaviour>();
		// 119 coins is one short of 120. The purchase fails, nothing is worn or saved, and the
		// lock stays.
		items.coinGold = 119;
		Play.Run("click ButtonBehaviour.Shop", "click ShopBehaviour.ShopLayerTagLegs", "click ItemInformation.ItemLockedLegs", "click ItemInformation.InfomrationRockerLegs");
		int worn = shop.idLegsTypeL;
		Play.Run("click ItemInformation.BuyItem");
		Assert.True(items.failedToPurchase.activeSelf);
		Assert.Equal((119, worn, 0), (items.coinGold, shop.idLegsTypeL, PlayerPrefs.GetInt("PrefMemLegsRock")));
		Assert.True(items.llockRock.activeSelf);

		// With 130 coins, buying leaves 10 and removes the lock. The rock legs are worn as id 3 on
		// both sides, and ownership is saved under PrefMemLegsRock.
		items.coinGold = 130;
		Play.Run("click ItemInformation.BuyItem");
		Assert.Equal(10, items.coinGold);
		Assert.True(items.itemPurchased.activeSelf);
		Assert.False(items.llockRock.activeSelf);
		Assert.Equal((3, 3), (shop.idLegsTypeL, shop.idLegsTypeR));
		Assert.True(shop.rockLegL.activeSelf && !shop.defaultLegL.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("PrefMemLegsRock"));
		Play.NoErrors();
	}

	[Fact]
	public void AWornItemComesBackOnTheNextStart()
	{
		GameScene.Start();
		ItemInformation items = Play.Get<ItemInformation>();
		items.coinGold = 500;
		// The business torso costs 100 here, taking 500 down to 400. The clicks after buying only
		// view the default, business and king items, so the worn torso stays id 1.
		Play.Run("click ButtonBehaviour.Shop", "click ShopBehaviour.ShopLayerTagTorso", "click ItemInformation.ItemLockedTorso", "click ItemInformation.InformationBusinessTorso", "click ItemInformation.BuyItem",
			"click ItemInformation.ItemUnlockedTorso", "click ItemInformation.InformationDefaultTorso", "click ItemInformation.ItemUnlockedTorso", "click ItemInformation.InformationBusinessTorso",
			"click ItemInformation.ItemLockedTorso", "click ItemInformation.InformationKingTorso");
		ShopBehaviour shop = Play.Get<ShopBehaviour>();
		Assert.Equal(1, shop.idTorsoType);
		Assert.True(shop.businessTorso.activeSelf && shop.idleLBusinessArm.activeSelf && !shop.idleLArm.activeSelf);
		// After a restart the bought torso is still worn and the spent coins stay spent.
		GameScene.Restart();
		shop = Play.Get<ShopBehaviour>();
		Assert.Equal(1, shop.idTorsoType);
		Assert.True(shop.businessTorso.activeSelf && !shop.defaultTorso.activeSelf);
		Assert.Equal(400, Play.Get<ItemInformation>().coinGold);
		Play.NoErrors();
	}

	[Fact]
	public void UpgradesCostFiftyTimesTheNextLevelAndKeepTheBatteryCharge()
	{
		GameScene.Start();
		UpdateHandler upgrade = Play.Get<UpdateHandler>();
		ItemInformation items = Play.Get<ItemInformation>();
		GameScript game = Play.Get<GameScript>();
		(game.batteryNow, game.hourlyBonus) = (700f, 5000f);
		Play.Run("click ButtonBehaviour.ItemUpgrade", "wait 10");
		float charge = game.batteryNow, countdown = game.hourlyBonus;
		items.coinGold = 49;
		// At upgrade level 0 the battery costs 50, so 49 coins fails. A tap anywhere dismisses the
		// failure.
		Play.Run("click UpdateHandler.ConfirmBattery");
		Assert.Equal("Increase battery capacity for 50G?", upgrade.confirmationText.text);
		Play.Run("click UpdateHandler.YesButton");
		Assert.True(upgrade.failedToPurchase.activeSelf);
		Play.Run("tap 360 640");
		Assert.False(upgrade.failedToPurchase.activeSelf);
		items.coinGold = 50;
		// Exactly 50 buys level 1 and raises the maximum to 1000, while the charge and countdown
		// stay put.
		Play.Run("click UpdateHandler.YesButton");
		Assert.Equal(0, items.coinGold);
		Assert.Equal(1, PlayerPrefs.GetInt("batUpgrade"));
		Assert.Equal("1000 mAh", upgrade.batText.text);
		Assert.Equal(1000f, game.batteryMaxValue);
		Assert.InRange(game.batteryNow, charge - 0.1f, charge + 0.1f);
		Assert.InRange(game.hourlyBonus, countdown - 0.1f, countdown);

		items.coinGold = 100000;
		// Declining a prompt closes it without buying.
		Play.Run("click UpdateHandler.ConfirmWide", "click UpdateHandler.NoButton");
		Assert.False(upgrade.promptWin.activeSelf);
		// Tele costs 50 times the level being bought: 50, 100, 150, 200 and 250, 750 in all. It
		// ends at level 5, shown as 200mm, and a further confirm opens no prompt.
		for (int level = 1; level <= 5; level++)
		{
			Play.Run("click UpdateHandler.ConfirmTele");
			Assert.Equal("Increase long range bonus for " + 50 * level + "G?", upgrade.confirmationText.text);
			Play.Run("click UpdateHandler.YesButton");
		}
		Assert.Equal(5, PlayerPrefs.GetInt("teleUpgrade"));
		Assert.Equal("200mm long", upgrade.teleText.text);
		Play.Run("click UpdateHandler.ConfirmTele");
		Assert.False(upgrade.promptWin.activeSelf);
		Assert.Equal(100000 - 750, items.coinGold);
		Play.NoErrors();
	}
}
