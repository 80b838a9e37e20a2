/*
 * Hides scroll bars of whatever window is in the foreground, chosen by one command-line switch.
 * Main maps the switch to a bar code, then asks user32 to hide that bar on the foreground window.
 * A wrong argument count or an unknown switch prints an error and the help text instead.
 */
using System;
using System.Runtime.InteropServices;

class HideSB
{
    // constants definition
    private const int SB_HORZ = 0;  //Horizontal ScrollBar
    private const int SB_VERT = 1;  //Vertical ScrollBar
    private const int SB_BOTH = 3;  //Both
    private const int SW_HIDE = 0;

    // import API function
    [DllImport("user32.dll")]
    private static extern IntPtr GetForegroundWindow();
    [DllImport("user32.dll")]
    private static extern int ShowScrollBar(IntPtr hWnd, int wBar, int bShow);

    static void Main(string[] args)
    {
        if (args.Length == 1)
        {
            string argv = args[0];
            // The starting value is never used, because every branch that reaches the call either
            // assigns a bar code or returns first.
            int hide_sb = SW_HIDE;
            if (argv == "-h")
            {
                hide_sb = SB_HORZ;
            }
            else if (argv == "-v")
            {
                hide_sb = SB_VERT;
            }
            else if (argv == "-b")
            {
                // With SB_BOTH, one call hides both bars.
                hide_sb = SB_BOTH;
            }
            else if (argv == "--help")
            {
                ShowHelp();
                return;
            }
            else
            {
                Console.WriteLine("\r\nError: invalid argument.");
                ShowHelp();
                return;
            }

            // The window is read at call time, so whichever window has focus then is the one
            // changed.
            IntPtr handle = GetForegroundWindow();
            // Last argument SW_HIDE means hide; the return value is ignored, so a failure goes
            // unreported.
            ShowScrollBar(handle, hide_sb, SW_HIDE);
        }
        else
        {
            // This covers no arguments and also two or more arguments.
            Console.WriteLine("\r\nError: Argument count mismatch.");
            ShowHelp();
        }

    }

    // help for user
    private static void ShowHelp()
    {
        Console.WriteLine("\r\n================= help =================");
        Console.WriteLine("Usage");
        Console.WriteLine("  hidesb [option]");
        Console.WriteLine("Available auguments");
        Console.WriteLine("  -h      hide Horizontal Scroll Bar.");
        Console.WriteLine("  -v      hide Vertical Scroll Bar.");
        Console.WriteLine("  -b      hide Both Scroll Bar.");
        Console.WriteLine("  --help  this help.");
        Console.WriteLine("========================================");
    }
}
