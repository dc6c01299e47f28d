using System;
using UnityEngine;

// The base of every UI
public class GuiController : MonoBehaviour
{
    public GuiAttribute Attribute = new GuiAttribute();
    // The UI's handlers, fired by GameGui.UpdateUI
    public Action mEvent;

    public virtual void BeforeShow()
    {
    }

    public virtual void BeforeHidden()
    {
    }

    public virtual bool ReturnBack()
    {
        return false;
    }

    public void Show()
    {
        BeforeShow();
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        BeforeHidden();
        gameObject.SetActive(false);
    }
}
