/*
 * Provides static helpers for console input and output, sets whose elements can be single values
 * or inclusive ranges, and invariant-culture integer parsing. The shared __CONFIG__ dictionary is
 * the only state. __InitializePABCSystem__ reads the UI culture from it, so "full_locale" must be
 * stored before that call. __finalization__ and Halt both flush buffered console output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PABCSystem
{
    public static class PABCSystem
    {
        public static bool IsConsoleApplication;
        /// <summary>
        /// If "full_locale" is absent, __InitializePABCSystem__ throws KeyNotFoundException; if the
        /// value is not a string, the cast throws.
        /// </summary>
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

        public static void Read(ref char x)
        {
            x = (char)Console.Read();
        }

        public static void writeln(params object[] args)
        {
            foreach (object a in args)
                Console.Write(a);
            Console.WriteLine();
        }

        public static void WritelnFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }

        public static string FormatValue(object value, int width)
        {
            // The value is padded on the left only and is never cut: 123 with width 5 gives "
            // 123", and with width 2 gives "123".
            return value.ToString().PadLeft(width);
        }

        public static void Halt()
        {
            Console.Out.Flush();
            Environment.Exit(0);
        }

        public static Diapason CreateObjDiapason(object low, object high)
        {
            return new Diapason(low, high);
        }

        public static HashSet<object> CreateSet(params object[] elements)
        {
            return new HashSet<object>(elements);
        }

        // An element is a single value, or a Diapason: every value from its object bounds, both included.
        public static bool InSet(object value, HashSet<object> set)
        {
            // The default comparer needs both bounds to compare with the value's type. For the
            // range 'a'..'z', the value 'c' passes both checks, but an int value compared with
            // char bounds throws ArgumentException.
            var order = Comparer<object>.Default;
            return set.Any(e => e is Diapason d
                ? order.Compare(d.clow, value) <= 0 && order.Compare(value, d.chigh) <= 0
                : Equals(e, value));
        }

        public static int StrToInt(string s)
        {
            // Throws FormatException for non-integer text and OverflowException outside the int
            // range.
            return int.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}

namespace PABCSystem_implementation______
{
    public static class PABCSystem_implementation______
    {
        public static void __finalization__()
        {
            Console.Out.Flush();
        }

        public static void __InitializePABCSystem__()
        {
            CultureInfo.CurrentUICulture = new CultureInfo((string)PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
        }
    }
}
