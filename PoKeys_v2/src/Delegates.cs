using System;

namespace PoKeys_v2
{
    /// <summary>Progress report: status text and fraction done.</summary>
    public delegate void UpdateStatusDelegate(string text, double percent);

    // Events of the axis test control (ctrlAxisTest) in the pulse engine window.
    public delegate void AxisTest_ModeChangedHandler(object sender, EventArgs e);
    public delegate void AxisTest_PositionClearedHandler(object sender, EventArgs e);
    /// <summary>Jog of axis ID started in the given direction.</summary>
    public delegate void AxisTest_StartJog(int ID, int direction);
    public delegate void AxisTest_StopJog(int ID);
    /// <summary>Control of axis ID was clicked.</summary>
    public delegate void AxisTest_Click(int ID);
}
