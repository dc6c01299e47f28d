using System;
using System.Collections.Generic;

// The values that the opener hands a UI
public class GuiAttribute : Dictionary<string, object>
{
    public int Int(string name)
    {
        return Convert.ToInt32(this[name]);
    }
}
