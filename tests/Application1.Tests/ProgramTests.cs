/*
 * Runs the built console program as a child process for each case, feeds it one date on standard
 * input, and checks the first line printed after the prompt marker.
 */
using System;
using System.Diagnostics;
using Xunit;
namespace Application1.Tests
{
    public class ProgramTests
    {
        // Starts the built program as a user does, types the date, and returns the line after the prompt.
        static string Answer(string date)
        {
            var start = new ProcessStartInfo("dotnet", "Application1.dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // On Unix-like systems LANG sets the child's culture, which keeps the day and month
            // names in English.
            start.Environment["LANG"] = "en_US.UTF-8";
            using var program = Process.Start(start)!;
            program.StandardInput.WriteLine(date);
            program.StandardInput.Close();
            // Stderr is drained in the background so a full error pipe cannot stall the child
            // while stdout is read to the end.
            _ = program.StandardError.ReadToEndAsync();
            string output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();
            // Takes the text after the first ":- " marker; only its first line is returned, with
            // any trailing carriage return removed.
            string after = output.Substring(output.IndexOf(":- ") + 3);
            return after.Split('\n')[0].TrimEnd('\r');
        }

        [Fact]
        public void ValidDateIsWrittenOut() => Assert.Equal("Monday, December 12, 1988", Answer("12/12/1988"));

        [Fact]
        public void UnparsableDateIsInvalid() => Assert.Equal("Invalid date!!", Answer("31/2/1988"));

        [Fact]
        public void DateLongerThanBufferGivesFlag() =>
            Assert.Equal("Congrats!! The flag is 1CB51903-F513-4F34-A791-E5B1809A03EA", Answer("28/9/1988"));
    }
}
