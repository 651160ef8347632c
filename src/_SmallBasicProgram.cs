/*
 * Prints a short message eleven times, each one column further right with a quarter-second pause,
 * and when the counter reaches 5 it clears the window and shows two lines one second apart. A
 * single static counter sets both the column and the step-5 check.
 */
using Microsoft.SmallBasic.Library.Internal;
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive n;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        n = (Microsoft.SmallBasic.Library.Primitive)0d;
        while (true) {
            // Runs for n = 0 through 10, which is eleven passes.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((n <= (Microsoft.SmallBasic.Library.Primitive)10d))) {
                break;
            }
            Microsoft.SmallBasic.Library.TextWindow.CursorLeft = n;
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)" See yah");
            Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)250d);
            // Acts as an if: the break at its end stops it after at most one pass.
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)5d)) {
                    break;
                }
                Microsoft.SmallBasic.Library.TextWindow.Clear();
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"I'm glad you could join me for that...");
                Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000d);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Wasn't it... fun?");
                break;
            }
            n += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // Holds the window open before EndProgram.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
