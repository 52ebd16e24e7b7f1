// Stand-in for the runtime library the program calls, on the console: only the members that
// src/_SmallBasicProgram.cs uses. Sound has no device here, so it names each sound on standard error.
using System;

#pragma warning disable CS0660, CS0661 // == compares text and gives a Primitive, as the program uses it

namespace Microsoft.SmallBasic.Library
{
    public sealed class Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        public static implicit operator Primitive(string text)
        {
            return new Primitive(text);
        }

        public static Primitive operator ==(Primitive left, Primitive right)
        {
            return left.text == right.text ? "True" : "False";
        }

        public static Primitive operator !=(Primitive left, Primitive right)
        {
            return left.text != right.text ? "True" : "False";
        }

        public static bool ConvertToBoolean(Primitive value)
        {
            // Only the exact, case-sensitive text True counts as true in this stub, whereas Small
            // Basic accepts true in any letter case.
            return value.text == "True";
        }

        public override string ToString()
        {
            return text;
        }
    }

    public static class TextWindow
    {
        public static Primitive BackgroundColor
        {
            set
            {
                Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true);
            }
        }

        public static void Write(Primitive value)
        {
            Console.Write(value);
        }

        public static Primitive Read()
        {
            return Console.ReadLine();
        }

        /// <summary>
        /// Small Basic pauses only while its text window is visible; this stub always prints the
        /// prompt and waits for a key unless input is redirected.
        /// </summary>
        public static void PauseIfVisible()
        {
            Console.Write("Press any key to continue...");
            if (!Console.IsInputRedirected)
            {
                Console.ReadKey(true);
            }
        }
    }

    public static class Sound
    {
        public static void PlayBellRing()
        {
            Console.Error.WriteLine("[bell ring]");
        }

        public static void PlayChime()
        {
            Console.Error.WriteLine("[chime]");
        }

        public static void PlayClick()
        {
            Console.Error.WriteLine("[click]");
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
            Console.ResetColor();
        }
    }
}
