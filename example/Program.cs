// The start: plays the engine's part for the shop, then uses the shop and the guild models as the game would.
using System;
using System.Collections.Generic;
using System.Linq;
using SprotoType.guild;
using UnityEngine;

public static class Program
{
    // Builds the shop's objects as its scene would and calls Start() as the engine does.
    public static ShopController BuildShop()
    {
        // New gives each component its own GameObject, named after the type.
        ShopController shop = New<ShopController>();
        // The shop starts inactive, so the activeSelf printed at the end shows what Show and the
        // back press did, not a new GameObject's default of true.
        shop.gameObject.SetActive(false);
        shop.ToggleCrystal = New<UIToggle>();
        shop.ToggleBlood = New<UIToggle>();
        shop.ToggleShield = New<UIToggle>();
        shop.ToggleHeart = New<UIToggle>();
        shop.ToggleResource = New<UIToggle>();
        // Page adds a template sprite and two goods names, e.g. "crystal" gives "crystal_1" and
        // "crystal_2".
        shop.ShopCrystal = Page<ShopCrystal>("crystal");
        shop.ShopBlood = Page<ShopBlood>("blood");
        // ShopShield is not a ShopPage, so it gets only an IconModel and no goods.
        shop.ShopShield = New<ShopShield>();
        shop.ShopShield.IconModel = New<UISprite>();
        shop.ShopHeart = Page<ShopHeart>("heart");
        shop.ShopResource = Page<ShopResource>("resource");
        // Start runs only after every field above is assigned, as the engine calls it after the
        // scene is wired.
        shop.Start();
        return shop;
    }

    static T New<T>() where T : Component, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static T Page<T>(string goods) where T : ShopPage, new()
    {
        T page = New<T>();
        page.IconModel = New<UISprite>();
        page.Goods.AddRange(new[] { goods + "_1", goods + "_2" });
        return page;
    }

    public static void Main(string[] args)
    {
        ShopController shop = BuildShop();
        // With no argument "Crystal" is used; a name outside EShopType makes Enum.Parse throw,
        // while a numeric string such as "9" parses to a value with no tab.
        shop.Attribute["ShopType"] = Enum.Parse<EShopType>(args.Length > 0 ? args[0] : "Crystal");
        shop.Show();
        // UpdateUI fires mEvent on each opened UI; the tests expect this to fill every page's
        // Icons.
        GameApp.GameGui.UpdateUI();
        UIToggle[] toggles = { shop.ToggleCrystal, shop.ToggleBlood, shop.ToggleShield, shop.ToggleHeart, shop.ToggleResource };
        // The null keeps the Shield slot aligned with its toggle, and the loop's cast of i relies
        // on both arrays following the enum order Crystal 0 to Resource 4.
        ShopPage[] pages = { shop.ShopCrystal, shop.ShopBlood, null, shop.ShopHeart, shop.ShopResource };
        for (int i = 0; i < toggles.Length; i++)
        {
            Console.WriteLine((EShopType)i + " on: " + toggles[i].value + (pages[i] == null ? "" : ", icons: " + string.Join(" ", pages[i].Icons.Select(icon => icon.spriteName))));
        }
        // Concatenation runs left to right, so activeSelf is read after ReturnBack has acted.
        Console.WriteLine("Back press handled: " + GameApp.GameGui.ReturnBack() + ", shop shows: " + shop.gameObject.activeSelf);

        ChatMessage chat = new ChatMessage(new MsgData { name = "Ann", guildid = 7, msg = "Hello" });
        Console.WriteLine("Chat: " + chat.SenderName + " of guild " + chat.SendGuildId + ": " + chat.Content);
        RankGuildInfo ranking = new RankGuildInfo();
        ranking.LoadRankGuild(new List<GuildGeneral> {
            new GuildGeneral { rank = 1, name = "Lions", king_name = "Ann", member_total = 12, member_cap = 30 },
            new GuildGeneral { rank = 2, name = "Wolves", king_name = "Bob", member_total = 8, member_cap = 20 } });
        foreach (RankGuildKid kid in ranking.mRankList)
        {
            Console.WriteLine("Rank " + kid.mRank + ": " + kid.mGuildName + ", king " + kid.mKingName + ", members " + kid.mMembers);
        }
        BlackMarketGoods goods = new BlackMarketGoods { ItemID = 1001, BuyCount = 3, BuyLimit = 3 };
        // BuyCount 3 against BuyLimit 3 meets the limit, so this prints True.
        Console.WriteLine("Goods " + goods.ItemID + " sold out: " + goods.SellOut);
    }
}
