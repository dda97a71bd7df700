/*
 * Opens a graphics window with a prompt and, on each mouse press, shows a notice and fills a
 * triangle with one corner near the click.
 */
using Microsoft.SmallBasic.Library;

/// <summary>
/// Represents the Program.
/// </summary>
internal sealed class _SmallBasicProgram
{
  private static Primitive x;
  
  private static Primitive y;

  private static void Main()
  {
    _Main();
  }

  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    GraphicsWindow.DrawBoundText(250, 200, 100, "Click the screen!");
    GraphicsWindow.MouseDown += new SmallBasicCallback(click);
    // Set after the prompt is drawn, so yellow applies to later fills.
    GraphicsWindow.BrushColor = "Yellow";
    GraphicsWindow.BackgroundColor = "Black";
    TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
  
  internal static void click()
  {
    GraphicsWindow.ShowMessage("You clicked the mouse!", "NOTICE");
    // For example, a press at (100, 80) gives the corner (95, 75).
    x = GraphicsWindow.MouseX - 5;
    y = GraphicsWindow.MouseY - 5;
    // The other two corners stay fixed at (30, 30) and (40, 40).
    GraphicsWindow.FillTriangle(x, y, 30, 30, 40, 40);
  }
}
