using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ShopTests : SceneTest
{
    /// <summary>A fresh shop screen: the script with its buy text and apply button, after Start.</summary>
    static (GameObject shop, GameObject buyText, GameObject applyButton) OpenShop(Type script)
    {
        // The load removes the previous screen's objects, while the saved settings stay.
        SceneManager.LoadScene("Shop");
        GameObject shop = new GameObject("Shop", script), buyText = new GameObject("Buy"), applyButton = new GameObject("Apply");
        // Each script names its buy text and apply button with its own prefix, so the fields are
        // found by suffix. Single throws unless exactly one field matches each.
        FieldInfo[] fields = script.GetFields();
        fields.Single(field => field.Name.EndsWith("BuyText")).SetValue(shop.GetComponent<MonoBehaviour>(), buyText);
        fields.Single(field => field.Name.EndsWith("Applybutton")).SetValue(shop.GetComponent<MonoBehaviour>(), applyButton);
        Engine.Step();
        return (shop, buyText, applyButton);
    }

    /// <summary>
    /// Sets both the saved total and showendscore1's static count, so a script that reads either
    /// sees the same coins.
    /// </summary>
    static void SetCoins(int coins)
    {
        PlayerPrefs.SetInt("Collection", coins);
        showendscore1.CollectedText = coins;
    }

    [Fact]
    public void ShopItemsAreBoughtWithEnoughCoinsAndStayBought()
    {
        foreach ((Type script, int price) in new (Type, int)[]
        {
            (typeof(ChangePlayer), 100), (typeof(ChangePlayerBlack), 100), (typeof(ChangePlayerRainbow), 150),
            (typeof(ChangePlayerRedStonePlayer), 200), (typeof(ChangePlayerStar), 200), (typeof(ChangePlayerNinjaStar), 300),
            (typeof(ChangePlayerNinjaKunai), 300), (typeof(ChangePlayerNinjaStar1), 500), (typeof(ChangePlayerPurpleSword), 1000),
            (typeof(ChangePlayerGreyKnife), 1500), (typeof(ChangePlayerOrangeHammer), 2000), (typeof(NumbersPackApply), 2500),
            (typeof(ToolsPackApply), 5000),
        })
        {
            // Each item starts unbought, and the screen reopened later in the loop keeps the
            // settings made within it.
            PlayerPrefs.DeleteAll();
            (GameObject shop, GameObject buyText, GameObject applyButton) = OpenShop(script);
            Assert.True(buyText.activeSelf && !applyButton.activeSelf);
            // One coin short: the click spends nothing and the item stays for sale.
            SetCoins(price - 1);
            shop.SendMessage("OnClick", null);
            Assert.Equal(price - 1, PlayerPrefs.GetInt("Collection"));
            Assert.True(buyText.activeSelf && !applyButton.activeSelf);

            // With five coins to spare, the click takes exactly the price and swaps the buy text
            // for the apply button. The script's name labels a failing item.
            SetCoins(price + 5);
            shop.SendMessage("OnClick", null);
            Assert.Equal(5, PlayerPrefs.GetInt("Collection"));
            Assert.True(!buyText.activeSelf && applyButton.activeSelf, script.Name);
            (_, buyText, applyButton) = OpenShop(script);
            Assert.True(!buyText.activeSelf && applyButton.activeSelf, script.Name);
        }
    }

    [Fact]
    public void ApplyingAWeaponMarksItAloneAndSurvivesANewScreen()
    {
        // Only the fields that PlayerUseToUsing itself declares; each gets its own Text on every
        // opened screen.
        FieldInfo[] fields = typeof(PlayerUseToUsing).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        PlayerUseToUsing OpenScreen()
        {
            SceneManager.LoadScene("Shop");
            PlayerUseToUsing screen = Add<PlayerUseToUsing>();
            foreach (FieldInfo field in fields)
            {
                field.SetValue(screen, Add<Text>());
            }
            Engine.Step();
            return screen;
        }
        // Fields ending in "APPLIED" are highlights, and the rest are per-weapon labels.
        string[] labels = fields.Where(field => !field.Name.EndsWith("APPLIED")).Select(field => field.Name).ToArray();
        string[] highlights = fields.Where(field => field.Name.EndsWith("APPLIED")).Select(field => field.Name).ToArray();
        Text Field(PlayerUseToUsing screen, string name) => (Text)typeof(PlayerUseToUsing).GetField(name).GetValue(screen);
        // Each row names the method that applies a weapon, its label and its highlight. The first
        // row uses the field named just "APPLIED".
        foreach ((string method, string label, string highlight) in new[]
        {
            ("BuyText", "BluePlayerApply", "APPLIED"), ("PurplePlayerApply", "PurplePlayer", "purpleAPPLIED"),
            ("BlackPlayerApply", "BlackPlayer", "blackAPPLIED"), ("RainbowPlayerApply", "RainbowPlayer", "rainbowAPPLIED"),
            ("RedstonePlayerApply", "RedStonePlayer", "redstoneAPPLIED"), ("StartPlayerApply", "StarPlayer", "starAPPLIED"),
            ("NinjaStarPlayerApply", "NinjaStarPlayer", "ninjastarAPPLIED"), ("KunaiPlayerApply", "KunaiPlayer", "kunaiAPPLIED"),
            ("NinjaStar1PlayerApply", "NinjaStar1Player", "ninjastar1APPLIED"), ("PurpleSwordPlayerApply", "PurpleSwordPlayer", "purpleswordAPPLIED"),
            ("ThrowKnifePlayerApply", "ThrowKnifePlayer", "throwknifeAPPLIED"), ("ThrowHammerPlayerApply", "ThrowHammerPlayer", "throwhammerAPPLIED"),
        })
        {
            PlayerPrefs.DeleteAll();
            PlayerUseToUsing screen = OpenScreen();
            // Before any choice, every highlight is on.
            Assert.All(highlights, name => Assert.True(Field(screen, name).enabled));
            screen.gameObject.SendMessage(method, null);
            // The checks run on the current screen and then on a reopened one, which the increment
            // opens.
            for (int opened = 0; opened < 2; opened++, screen = OpenScreen())
            {
                Assert.All(labels, name => Assert.Equal(name == label ? "APPLIED" : "APPLY", Field(screen, name).text));
                // The chosen weapon alone reads "APPLIED" and its highlight goes off; the plain
                // "APPLIED" highlight goes off after any choice.
                Assert.All(highlights, name => Assert.Equal(name != "APPLIED" && name != highlight, Field(screen, name).enabled));
            }
        }
    }

    [Fact]
    public void ApplyingAPackMarksItAloneAndTheShopOpensAndCloses()
    {
        UseToUsing OpenScreen()
        {
            // The pack screen sits in a "Menu" scene, and the load clears the previous copy.
            SceneManager.LoadScene("Menu");
            UseToUsing screen = Add<UseToUsing>();
            (screen.NormalPack, screen.NumbersPack, screen.ToolsPack) = (Add<Text>(), Add<Text>(), Add<Text>());
            (screen.Nor, screen.num, screen.tol) = (Add<Text>(), Add<Text>(), Add<Text>());
            Engine.Step();
            return screen;
        }
        foreach ((string method, int chosen) in new[] { ("Normalpack", 0), ("Numberspack", 1), ("Toolspack", 2) })
        {
            PlayerPrefs.DeleteAll();
            UseToUsing screen = OpenScreen();
            // Before any choice, the numbers pack label is empty and all three badges show.
            Assert.Equal("", screen.NumbersPack.text);
            Assert.True(screen.Nor.enabled && screen.num.enabled && screen.tol.enabled);
            screen.gameObject.SendMessage(method, null);
            // The chosen pack reads "APPLIED" and loses its badge, while the other two read
            // "APPLY" with their badges on. This holds on this screen and after reopening.
            for (int opened = 0; opened < 2; opened++, screen = OpenScreen())
            {
                Text[] packs = { screen.NormalPack, screen.NumbersPack, screen.ToolsPack }, badges = { screen.Nor, screen.num, screen.tol };
                Assert.Equal(Enumerable.Range(0, 3).Select(i => i == chosen ? "APPLIED" : "APPLY"), packs.Select(pack => pack.text));
                Assert.Equal(Enumerable.Range(0, 3).Select(i => i != chosen), badges.Select(badge => badge.enabled));
            }
        }

        // In and Out show and hide the shop canvas.
        GameShop shop = Add<GameShop>();
        shop.canvasINandOut = new GameObject("Shop Canvas");
        shop.canvasINandOut.SetActive(false);
        shop.In();
        Assert.True(shop.canvasINandOut.activeSelf);
        shop.Out();
        Assert.False(shop.canvasINandOut.activeSelf);
    }

    [Fact]
    public void CoinPacksAreAddedOnlyWhenTheStoreApproves()
    {
        Purchaser store = Add<Purchaser>();
        // Purchaser is started before buying. Without approval, a purchase adds nothing.
        Engine.Step();
        SetCoins(7);
        store.BuyCoin1000();
        Assert.Equal(7, PlayerPrefs.GetInt("Collection"));

        UnityPurchasing.approvePurchases = true;
        foreach ((Action buy, int coins) in new (Action, int)[]
        {
            (store.BuyCoin1000, 1000), (store.BuyCoin2000, 2000), (store.BuyCoin4000, 4000),
            (store.BuyCoin6000, 6000), (store.BuyCoin8000, 8000), (store.BuyCoin10000, 10000),
        })
        {
            int before = PlayerPrefs.GetInt("Collection");
            buy();
            Assert.Equal(before + coins, PlayerPrefs.GetInt("Collection"));
        }
        // 31007 is the starting 7 plus the six packs' 31000, so BuyConsumable adds no coins.
        store.BuyConsumable();
        Assert.Equal(31007, PlayerPrefs.GetInt("Collection"));
    }
}
