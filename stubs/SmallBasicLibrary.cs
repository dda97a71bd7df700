// Stand-in for Microsoft.SmallBasic.Library on Windows Forms.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Draws into a 640 by 480 bitmap backing a form, records mouse presses, then raises MouseDown;
  /// EndProgram shows the form.
  /// </summary>
  public delegate void SmallBasicCallback();

  public struct Primitive
  {
    private string text;
    public static implicit operator Primitive(string text) => new Primitive { text = text };
    public static implicit operator Primitive(double number) => number.ToString();
    public static implicit operator float(Primitive primitive) => float.Parse(primitive.text);
    public static implicit operator string(Primitive primitive) => primitive.text;
  }

  public static class GraphicsWindow
  {
    private static Bitmap bitmap = new Bitmap(640, 480);
    private static Graphics graphics = Graphics.FromImage(bitmap);
    private static SolidBrush brush = new SolidBrush(Color.SlateBlue);
    internal static Form form = new Form { ClientSize = bitmap.Size, BackgroundImage = bitmap };

    static GraphicsWindow() => form.MouseDown += (sender, press) =>
    {
      MouseX = press.X;
      MouseY = press.Y;
      MouseDown?.Invoke();
    };

    public static event SmallBasicCallback MouseDown;
    public static Primitive MouseX { get; private set; }
    public static Primitive MouseY { get; private set; }
    public static Primitive BrushColor { set => brush.Color = Color.FromName(value); }
    public static Primitive BackgroundColor { set => form.BackColor = Color.FromName(value); }

    public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
    {
      graphics.DrawString(text, form.Font, brush, new RectangleF(x, y, width, bitmap.Height));
      form.Invalidate();
    }

    public static void FillTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
    {
      graphics.FillPolygon(brush, new[] { new PointF(x1, y1), new PointF(x2, y2), new PointF(x3, y3) });
      form.Invalidate();
    }

    public static void ShowMessage(Primitive text, Primitive title) => MessageBox.Show(text, title);
  }

  public static class TextWindow
  {
    /// <summary>
    /// Empty here; Small Basic waits for a key while its text window is shown.
    /// </summary>
    public static void PauseIfVisible() { }
  }

  namespace Internal
  {
    public static class SmallBasicApplication
    {
      public static void BeginProgram() { }
      public static void EndProgram() => Application.Run(GraphicsWindow.form);
    }
  }
}
