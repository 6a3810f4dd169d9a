// Stand-in for the Small Basic runtime library's GraphicsWindow: a Windows Forms window.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library;

public static class GraphicsWindow
{
    private static Form form;

    /// <summary>
    /// Setting Width or Height here only stores the value, and the window takes its size from them
    /// once, when it first opens, unlike Small Basic, where setting them resizes the window.
    /// </summary>
    public static Primitive Width { get; set; }

    public static Primitive Height { get; set; }

    public static Primitive FontName { get; set; }

    public static Primitive FontSize { get; set; }

    public static Primitive FontBold { get; set; }

    public static void Clear()
    {
        Invoke(() => form.Controls.Clear());
    }

    public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
    {
        var font = new Font(FontName.ToString(), (int)FontSize, Primitive.ConvertToBoolean(FontBold) ? FontStyle.Bold : 0, GraphicsUnit.Pixel);
        var bounds = new Rectangle((int)x, (int)y, (int)width, (int)Height);
        Invoke(() => form.Controls.Add(new Label { Text = text.ToString(), Bounds = bounds, Font = font, Visible = false }));
    }

    // The first call opens the window on a UI thread of its own. Its hidden labels hold the drawn texts.
    private static void Invoke(MethodInvoker action)
    {
        if (form == null)
        {
            var shown = new ManualResetEvent(false);
            new Thread(() =>
            {
                form = new Form { ClientSize = new Size((int)Width, (int)Height) };
                form.Shown += (sender, e) => shown.Set();
                form.FormClosed += (sender, e) => Environment.Exit(0);
                form.Paint += (sender, e) =>
                {
                    foreach (Label label in form.Controls)
                    {
                        TextRenderer.DrawText(e.Graphics, label.Text, label.Font, label.Bounds, form.ForeColor, TextFormatFlags.WordBreak);
                    }
                };
                Application.Run(form);
            }).Start();
            shown.WaitOne();
        }
        form.Invoke(action + form.Invalidate);
    }
}
