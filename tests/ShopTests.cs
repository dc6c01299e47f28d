/*
 * Drives the shop through GameApp.GameGui as the game would: Open builds a shop, sets its ShopType
 * and shows it, then each test checks toggles, icons or the opened-UI list. GameGui is static, so
 * mOpenedUI is shared by all tests and may still hold shops that earlier tests left open.
 */
using Xunit;

public class ShopTests
{
    static ShopController Open(EShopType type)
    {
        ShopController shop = Program.BuildShop();
        shop.Attribute["ShopType"] = type;
        shop.Show();
        return shop;
    }

    [Theory]
    [InlineData(EShopType.Heart)]
    [InlineData((EShopType)9)]
    public void OpensOnlyTheNamedTab(EShopType type)
    {
        ShopController shop = Open(type);
        UIToggle[] toggles = { shop.ToggleCrystal, shop.ToggleBlood, shop.ToggleShield, shop.ToggleHeart, shop.ToggleResource };
        for (int i = 0; i < toggles.Length; i++)
        {
            // Only the toggle whose index equals the enum value may be on.
            Assert.Equal(i == (int)type, toggles[i].value);
        }
        Assert.Contains(shop.gameObject, GameApp.GameGui.mOpenedUI);
        Assert.True(shop.gameObject.activeSelf);
    }

    [Fact]
    public void UpdateUIRefreshesTheIcons()
    {
        ShopController shop = Open(EShopType.Blood);
        // Fires mEvent on every opened UI, including shops left open by other tests.
        GameApp.GameGui.UpdateUI();
        Assert.All(new ShopPage[] { shop.ShopCrystal, shop.ShopBlood, shop.ShopHeart, shop.ShopResource }, page =>
        {
            // Each page, not only the opened Blood tab, must list its goods in order, e.g. blood_1
            // then blood_2.
            Assert.Equal(page.Goods, page.Icons.ConvertAll(icon => icon.spriteName));
            Assert.All(page.Icons, icon => Assert.True(icon.gameObject.activeSelf));
            // The template must end inactive while its copies are active; Instantiate alone copies
            // the template's active state.
            Assert.False(page.IconModel.gameObject.activeSelf);
        });
        // The Shield template must be hidden too, though it has no page.
        Assert.False(shop.ShopShield.IconModel.gameObject.activeSelf);
    }

    [Fact]
    public void BackPressHidesTheShop()
    {
        ShopController shop = Open(EShopType.Crystal);
        // Open made this shop the newest opened UI, so the back press reaches it and must report
        // handled.
        Assert.True(GameApp.GameGui.ReturnBack());
        Assert.False(shop.gameObject.activeSelf);
    }

    [Fact]
    public void HideClosesTheShop()
    {
        ShopController shop = Open(EShopType.Crystal);
        shop.Hide();
        // Hide must take the shop off mOpenedUI as well as deactivating it.
        Assert.DoesNotContain(shop.gameObject, GameApp.GameGui.mOpenedUI);
        Assert.False(shop.gameObject.activeSelf);
    }
}
