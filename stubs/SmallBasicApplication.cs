// Stand-in for the Small Basic runtime library's SmallBasicApplication.
using System;
using System.Text;

namespace Microsoft.SmallBasic.Library.Internal;

public static class SmallBasicApplication
{
    public static void BeginProgram()
    {
        // Mono writes '?' for what the locale's charset lacks.
        if (Console.Out.Encoding.CodePage != Encoding.UTF8.CodePage)
        {
            Console.OutputEncoding = Encoding.UTF8;
        }
    }

    public static void EndProgram()
    {
        Environment.Exit(0);
    }
}
