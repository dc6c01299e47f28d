using System.Collections.Generic;
using UnityEngine;

// Keeps the opened UIs, newest last
public class GameGui
{
    public List<GameObject> mOpenedUI = new List<GameObject>();

    public void OpenedUI(GameObject ui)
    {
        mOpenedUI.Add(ui);
    }

    public void ClosedUI(GameObject ui)
    {
        mOpenedUI.Remove(ui);
    }

    // Called by the game when its data changes
    public void UpdateUI()
    {
        foreach (GameObject ui in mOpenedUI)
        {
            ui.GetComponent<GuiController>().mEvent?.Invoke();
        }
    }

    // Hands the back press to the newest opened UI
    public bool ReturnBack()
    {
        if (mOpenedUI.Count == 0)
        {
            return false;
        }
        return mOpenedUI[mOpenedUI.Count - 1].GetComponent<GuiController>().ReturnBack();
    }
}
