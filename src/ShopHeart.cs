/// <summary>
/// Heart tab, a ShopPage subclass adding no members or behaviour.
/// </summary>
public class ShopHeart : ShopPage
{
}
