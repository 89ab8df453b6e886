/*
 * Tests the built programs end to end and the main-program class in process. Run starts a DLL with
 * dotnet, pipes the given text to its input and returns everything it printed. Two classes compare
 * that output for Program.dll and task4.dll. MainProgramTests calls the Task4 methods directly and
 * captures Console.Out.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
    // Runs a built program of the solution as a user does, with dotnet, and returns what it printed.
    public static string Run(string dll, string args, string input = "")
    {
        var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, dll)}\" {args}")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var process = Process.Start(start);
        process.StandardInput.Write(input);
        // Closing input marks its end, so a program that reads until end of input does not wait
        // forever.
        process.StandardInput.Close();
        // All output is read before WaitForExit, so a full output pipe cannot block the child
        // while the test waits.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    [Fact]
    public void MedianStepsOfAnEvenCount()
    {
        // The temporary file is deleted in finally, even when the assertion fails.
        string file = Path.GetTempFileName();
        try
        {
            File.WriteAllLines(file, new[] { "1", "10", "2", "9" });
            Assert.Equal("16", Run("Program.dll", $"\"{file}\""));
        }
        finally
        {
            File.Delete(file);
        }
    }
}

public class NumberRecogniserTests
{
    [Theory]
    [InlineData("-45!", "\nРаспознано целое число -45\n")]
    [InlineData("12a!", "\n  ^\nОшибка в символе a. Целое число не может начинаться с нуля\n")]
    [InlineData("a!", "\n^\nОшибка в символе a. Целое число не может начинаться с нуля\n")]
    [InlineData("012!", "\n^\nОшибка в символе 0. Целое число не может начинаться с нуля\n")]
    public void RecognisesOrPointsAtTheError(string input, string end)
    {
        // EndsWith ignores any earlier prompt text, and the added newline ends the input line.
        Assert.EndsWith(end, ProgramTests.Run("task4.dll", "", input + "\n"));
    }
}

public class MainProgramTests
{
    [Fact]
    public void InitializesOnceAndGreets()
    {
        Task4.Task4.Initialize();
        // The second call must leave the same locale state as the first.
        Task4.Task4.Initialize();
        Assert.Equal("ru", PABCSystem.PABCSystem.__CONFIG__["locale"]);
        Assert.Equal("ru-RU", System.Globalization.CultureInfo.CurrentUICulture.Name);
        var output = new StringWriter();
        var console = Console.Out;
        // The greeting is captured in a StringWriter, and the real console is restored in finally
        // for later tests.
        Console.SetOut(output);
        try
        {
            Task4.Task4.SayHello();
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("Hello World!" + Environment.NewLine, output.ToString());
    }
}
