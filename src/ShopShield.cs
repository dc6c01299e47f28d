using UnityEngine;

// Used for its IconModel alone: nothing refreshes it
public class ShopShield : MonoBehaviour
{
    public UISprite IconModel;
}
