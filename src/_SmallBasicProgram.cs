/// <summary>
/// Runs a pass counter that reprints the text console on every pass and rolls over after fps
/// passes. Each rollover advances the deley and miliseconds counters, and every ddy rollovers the
/// graphics window is cleared and redrawn with a credit line and the seconds:miliseconds count.
/// miliseconds carries into seconds at 60, so both count rollovers rather than clock time. All
/// state lives in static Primitive fields that _Main sets before the loop.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Passes per rollover; fpstick counts from 1 up to this value.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive fps;

    private static Microsoft.SmallBasic.Library.Primitive fpstick;

    /// <summary>
    /// Rollovers between graphics redraws; deley counts them.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive ddy;

    private static Microsoft.SmallBasic.Library.Primitive deley;

    /// <summary>
    /// Primitive booleans are text, so these hold "true" and "false".
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive @true;

    private static Microsoft.SmallBasic.Library.Primitive @false;

    private static Microsoft.SmallBasic.Library.Primitive miliseconds;

    private static Microsoft.SmallBasic.Library.Primitive seconds;

    internal static void _Main()
    {
        global::Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        fps = 30;
        fpstick = 0;
        ddy = 2;
        deley = 0;
        @true = "true";
        @false = "false";
        global::Microsoft.SmallBasic.Library.GraphicsWindow.Width = 854;
        global::Microsoft.SmallBasic.Library.GraphicsWindow.Height = 480;
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontName = "맑은 고딕";
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 16;
        global::Microsoft.SmallBasic.Library.GraphicsWindow.FontBold = @false;
        miliseconds = 0;
        seconds = 0;
        while (true)
        {
            // fpstick is reset to 0 as soon as it reaches fps, so it is below fps at every check
            // here.
            if (!global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(fpstick < fps))
            {
                break;
            }
            fpstick += 1;
            global::Microsoft.SmallBasic.Library.TextWindow.Clear();
            global::Microsoft.SmallBasic.Library.TextWindow.WriteLine("DEBUG CONSOLE");
            global::Microsoft.SmallBasic.Library.TextWindow.WriteLine("");
            global::Microsoft.SmallBasic.Library.TextWindow.WriteLine("딜레이 / 갱신 대기 시간");
            // Prints "30/1" up to "30/30" with fps 30.
            global::Microsoft.SmallBasic.Library.TextWindow.WriteLine((fps + "/") + fpstick);
            if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(fpstick >= fps))
            {
                fpstick = 0;
                deley += 1;
                // With ddy 2 the redraw happens every second rollover (every 60 passes), before
                // this rollover's miliseconds increment.
                if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(deley >= ddy))
                {
                    deley = 0;
                    global::Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
                    global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(0, 0, global::Microsoft.SmallBasic.Library.GraphicsWindow.Width, "Source by Telrelix");
                    // The y offset is FontSize, so this line sits just under the credit
                    // line.
                    global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(0, global::Microsoft.SmallBasic.Library.GraphicsWindow.FontSize, global::Microsoft.SmallBasic.Library.GraphicsWindow.Width, (seconds + ":") + miliseconds);
                }
                // This also runs on rollovers that do not redraw, so with ddy 2 the drawn value
                // rises by 2 each time.
                miliseconds += 1;
                if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(miliseconds >= 60))
                {
                    seconds += 1;
                    miliseconds = 0;
                }
            }
        }
        global::Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        global::Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
