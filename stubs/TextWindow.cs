// Stand-in for the Small Basic runtime library's TextWindow: the console.
using System;

namespace Microsoft.SmallBasic.Library;

public static class TextWindow
{
    public static void Clear()
    {
        Console.Clear();
    }

    public static void WriteLine(Primitive text)
    {
        Console.WriteLine(text);
    }

    public static void PauseIfVisible()
    {
        Console.ReadKey(true);
    }
}
