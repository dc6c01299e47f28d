using System.Collections.Generic;
using UnityEngine;

// A shop tab: each goods is shown as a copy of IconModel, a hidden template
public class ShopPage : MonoBehaviour
{
    public UISprite IconModel;
    // Sprite names of the tab's goods, set by the scene
    public List<string> Goods = new List<string>();
    public List<UISprite> Icons = new List<UISprite>();

    public void UpdateIcons()
    {
        for (int i = Icons.Count; i < Goods.Count; i++)
        {
            UISprite icon = Instantiate(IconModel);
            icon.spriteName = Goods[i];
            icon.gameObject.SetActive(true);
            Icons.Add(icon);
        }
    }

    public void UpdateInfo()
    {
        UpdateIcons();
    }
}
