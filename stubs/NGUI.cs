// Stand-in for the NGUI widgets, which are not rebuilt: only the members that the project's code calls.
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public bool value;

    public void Set(bool state)
    {
        value = state;
    }
}

public class UISprite : MonoBehaviour
{
    public string spriteName;
}
