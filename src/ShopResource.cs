/// <summary>
/// Resource tab, behaving exactly as its base ShopPage does.
/// </summary>
public class ShopResource : ShopPage
{
}
