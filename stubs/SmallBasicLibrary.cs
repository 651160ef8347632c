// A stand-in for the assembly of namespace Microsoft.SmallBasic.Library, which no registry serves:
// only the members that src/_SmallBasicProgram.cs calls, doing their work on System.Console.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private readonly string text;
        private Primitive(string text) => this.text = text;
        internal double Number => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;
        public static implicit operator Primitive(string text) => new Primitive(text);
        public static implicit operator Primitive(double number) => number.ToString(CultureInfo.InvariantCulture);
        public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number;
        public static Primitive operator <=(Primitive left, Primitive right) => (left.Number <= right.Number).ToString();
        public static Primitive operator >=(Primitive left, Primitive right) => right <= left;
        public static Primitive operator ==(Primitive left, Primitive right) => string.Equals(left.text, right.text, StringComparison.OrdinalIgnoreCase).ToString();
        public static Primitive operator !=(Primitive left, Primitive right) => (!ConvertToBoolean(left == right)).ToString();
        public static bool ConvertToBoolean(Primitive primitive) => string.Equals(primitive.text, "True", StringComparison.OrdinalIgnoreCase);
        public override string ToString() => text;
    }

    public static class TextWindow {
        private static bool used;
        public static Primitive CursorLeft {
            set {
                used = true;
                Console.CursorLeft = (int)value.Number;
            }
        }
        public static void Write(Primitive data) {
            used = true;
            Console.Write(data);
        }
        public static void WriteLine(Primitive data) {
            used = true;
            Console.WriteLine(data);
        }
        public static void Clear() {
            used = true;
            Console.Clear();
        }
        // Waits for a key only when the window was used and standard input is a keyboard.
        public static void PauseIfVisible() {
            if (used && !Console.IsInputRedirected) {
                Console.ReadKey(true);
            }
        }
    }

    public static class Program {
        public static void Delay(Primitive milliseconds) => System.Threading.Thread.Sleep((int)milliseconds.Number);
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    // A console needs no setting up or tearing down, so these two do nothing.
    public static class SmallBasicApplication {
        public static void BeginProgram() {
        }
        public static void EndProgram() {
        }
    }
}
