/*
 * Reads a decimal integer from input one character at a time, ending with '!', builds the accepted
 * text in str and prints it converted to an int. Main runs the once-only setup, clears str, then
 * runs the parser. NextCh keeps ch as the current character and pos as how many characters have
 * been read, and error uses both to mark and report the spot before halting the program. The
 * parser accepts an optional sign, a first digit, more digits, and then requires '!'.
 */
using System;
using static PABCSystem_implementation______.PABCSystem_implementation______;
using static PABCSystem.PABCSystem;

namespace task4
{
    public class Program
    {
        public static char ch;
        public static int pos;
        public static string str;
        public static object[] d;
        public static object[] errorArgs;
        public static object[] g;
        public static object[] signs;
        public static object[] firstDigits;
        public static object[] k;
        public static object[] l;
        public static object[] m;
        public static bool q;
        public static void Main()
        {
            q_preinit________________();
            q_init__________________();
            pnumber_dec();
            __finalization__();
        }
        
        /// <summary>
        /// Halts the program, so nothing after a call to error runs; the parser relies on this to
        /// stop at the first bad character.
        /// </summary>
        public static void error()
        {
            writeln(FormatValue('^', pos));
            Array.Resize(ref errorArgs, 1);
            errorArgs[0] = ch;
            WritelnFormat("Ошибка в символе {0}. Целое число не может начинаться с нуля", errorArgs);
            Halt();
        }
        
        public static void NextCh()
        {
            Read(ref ch);
            pos = pos + 1;
        }
        
        public static void pnumber_dec()
        {
            writeln("Введите строковое представление числа (оканчивающееся символом !):");
            NextCh();
            Array.Resize(ref signs, 2);
            signs[0] = '+';
            signs[1] = '-';
            if (InSet(ch, CreateSet(signs))) {
                str = str + ch.ToString();
                NextCh();
            }
            
            // The first digit must be 1 to 9, or 0 with '!' following it at once, so "0!" gives 0
            // and "-0!" gives "-0". Any other first character is an error.
            Array.Resize(ref firstDigits, 1);
            firstDigits[0] = CreateObjDiapason('1', '9');
            if (InSet(ch, CreateSet(firstDigits))) {
                str = str + ch.ToString();
                NextCh();
            }
            else {
                char first = ch;
                if (first != '0') error();
                NextCh();
                if (ch == '!') 
                    str = str + first.ToString();
                else {
                    // A digit after a leading zero makes the zero the offending character, so the caret
                    // and the message name the zero.
                    if (char.IsDigit(ch)) {
                        ch = first;
                        pos = pos - 1;
                    }
                    error();
                }
            }
            
            // Appends digits until the first non-digit; for "-120!" str becomes "-120" and ch is
            // '!' on exit.
            while (true) {
                
                if (
                char.IsDigit(ch)
                              )
 {
                    str = str + ch.ToString();
                    NextCh();
                }
                else break;
            }
            
            // Any character other than '!' after the digits, such as a letter or a space, is
            // reported here.
            if (ch != '!') {
                error();
            }
            
            // str holds at least one digit here, so for "-120!" this prints -120.
            writeln("Распознано целое число ",StrToInt(str));
        }
        
        public static void q_preinit________________()
        {
            // q makes the setup run only once, even if this method is called again.
            if (!q) {
                q = true;
                PABCSystem.PABCSystem.IsConsoleApplication = true;
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                q_assign__________________();
            }
        }
        
        public static void q_init__________________()
        {
            // Starts str empty so that the parser appends to nothing.
            str = "";
        }
        
        public static void q_assign__________________()
        {
        }
    }
}
