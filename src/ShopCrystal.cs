/// <summary>
/// Crystal tab; it inherits all of its icon handling from ShopPage.
/// </summary>
public class ShopCrystal : ShopPage
{
}
