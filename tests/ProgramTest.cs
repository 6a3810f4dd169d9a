/*
 * Runs the program on a background thread with the console sent to this writer, waits for the
 * writer to freeze that thread inside WriteLine, then checks the last console lines and the labels
 * left in the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program's console, which holds it at tick 1861 (4 lines a tick).
public class ProgramTest : StringWriter
{
    private readonly ManualResetEvent held = new ManualResetEvent(false);

    private int lines;

    public override Encoding Encoding => Encoding.UTF8;

    public override void WriteLine(string value)
    {
        base.WriteLine(value);
        if (++lines == 1861 * 4)
        {
            held.Set();
            Thread.Sleep(Timeout.Infinite);
        }
    }

    [Fact]
    public void CountsTicksAndRedrawsTheClockEverySixtyTicks()
    {
        Console.SetOut(this);
        // A background thread lets the test process end while the program's thread stays asleep.
        new Thread(() => Assembly.Load("Program").EntryPoint.Invoke(null, null)) { IsBackground = true }.Start();
        Assert.True(held.WaitOne(120000));
        Assert.EndsWith("\n30/30\nDEBUG CONSOLE\n\n딜레이 / 갱신 대기 시간\n30/1\n", ToString());
        var form = Application.OpenForms[0];
        Assert.Equal(new Size(854, 480), form.ClientSize);
        var texts = form.Controls.Cast<Control>().Select(label => label.Top + " " + label.Text);
        Assert.Equal(new[] { "0 Source by Telrelix", "16 1:1" }, texts);
    }
}
