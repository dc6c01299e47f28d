/*
 * Drives a tabbed shop window in which each of five toggles pairs with a shop panel. On start it
 * hides every panel's icon model and adds a handler to the inherited mEvent that refreshes the
 * crystal icons and the resource, blood and heart info. Each time it is shown, it reports itself
 * opened to GameGui and turns on the one toggle named by the ShopType attribute; hiding reports it
 * closed.
 */
using System;
using UnityEngine;

public class ShopController : GuiController
{
	#region variable
    public UIToggle ToggleCrystal;
    public ShopCrystal ShopCrystal;

    public UIToggle ToggleBlood;
    public ShopBlood ShopBlood;

    public UIToggle ToggleShield;
    public ShopShield ShopShield;

    public UIToggle ToggleHeart;
    public ShopHeart ShopHeart;

    public UIToggle ToggleResource;
    public ShopResource ShopResource;
	#endregion

	#region MonoBehaviour
    public void Start()
    {
        ShopCrystal.IconModel.gameObject.SetActive(false);
        ShopBlood.IconModel.gameObject.SetActive(false);
        ShopShield.IconModel.gameObject.SetActive(false);
        ShopHeart.IconModel.gameObject.SetActive(false);
        ShopResource.IconModel.gameObject.SetActive(false);
        mEvent += () =>
        {
            ShopCrystal.UpdateIcons();
            ShopResource.UpdateInfo();
            ShopBlood.UpdateInfo();
            ShopHeart.UpdateInfo();
        };
    }
	#endregion

	#region public interface
    public override void BeforeShow()
    {
        GameApp.GameGui.OpenedUI(this.gameObject);
        // The attribute holds an integer cast to EShopType; a value that matches no case below
        // leaves every toggle off.
        EShopType eShopType = (EShopType)Attribute.Int("ShopType");
        // All toggles are cleared first, so at most one stays on after the switch.
        ToggleCrystal.Set(false);
        ToggleBlood.Set(false);
        ToggleHeart.Set(false);
        ToggleShield.Set(false);
        ToggleResource.Set(false);

        switch (eShopType)
        {
            case EShopType.Crystal:
                ToggleCrystal.Set(true);
                break;
            case EShopType.Blood:
                ToggleBlood.Set(true);
                break;
            case EShopType.Heart:
                ToggleHeart.Set(true);
                break;
            case EShopType.Shield:
                ToggleShield.Set(true);
                break;
            case EShopType.Resource:
                ToggleResource.Set(true);
                break;
        }
    }

    public override void BeforeHidden()
    {
        GameApp.GameGui.ClosedUI(this.gameObject);
    }

    public override bool ReturnBack()
    {
        gameObject.SetActive(false);
        return true;
    }
	#endregion
}
