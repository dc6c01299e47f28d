/// <summary>
/// Blood tab: a ShopPage that adds no members of its own.
/// </summary>
public class ShopBlood : ShopPage
{
}
