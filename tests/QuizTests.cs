/*
 * Tests a console quiz end to end by launching the built program, typing numbered answers into its
 * standard input and checking that expected lines appear in order in what it prints. Run drives
 * one process per call. AssertInOrder scans that output. Each test follows one path of answers.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class QuizTests
{
    // Runs the built quiz in its own process, types the answers and returns what it printed.
    // A quiz that is still running after the time limit fails the test.
    static string Run(params string[] answers)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var quiz = Process.Start(start);
        // The answers are joined with newlines and input is closed, so the quiz reaches end of
        // input after the last answer.
        quiz.StandardInput.Write(string.Join("\n", answers) + "\n");
        quiz.StandardInput.Close();
        // Reading starts before the wait, so a full output pipe cannot stall the quiz before it
        // exits.
        var output = quiz.StandardOutput.ReadToEndAsync();
        bool ended = quiz.WaitForExit(20000);
        if (!ended) quiz.Kill();
        Assert.True(ended, "the quiz did not end");
        return output.Result;
    }

    static void AssertInOrder(string output, params string[] lines)
    {
        int at = 0;
        foreach (var line in lines)
        {
            // The ordinal search starts after the previous match, so for lines "a" and "b" the
            // output "ba" fails: "a" ends at 2 and no "b" follows.
            int found = output.IndexOf(line, at, StringComparison.Ordinal);
            Assert.True(found >= 0, $"\"{line}\" missing or out of order in:\n{output}");
            at = found + line.Length;
        }
    }

    [Fact]
    public void Answers135WalkTheTreeToStudyWell()
    {
        AssertInOrder(Run("1", "3", "5"),
            "Do you have a class with Mr. Rostami?",
            "Do you agree that Professor Rostami teaches a lot?",
            "Are you studying now or not?",
            "Study well.");
    }

    [Fact]
    public void EachOtherClosingRemarkEndsTheQuiz()
    {
        AssertInOrder(Run("2"), "good luck bye");
        AssertInOrder(Run("1", "4"), "So you know C#.");
        AssertInOrder(Run("1", "3", "6"), "Studying is not good.");
    }

    [Fact]
    public void WrongInputGetsThePromptAndTheQuizGoesOn()
    {
        const string prompt = "Please Enter a number from 1 to 6.";
        // Each of "abc", the empty line and "7" draws the prompt once, and "2" then ends the quiz.
        AssertInOrder(Run("abc", "", "7", "2"), prompt, prompt, prompt, "good luck bye");
        AssertInOrder(Run("1", "abc"), "Do you agree that Professor Rostami teaches a lot?", prompt);
    }
}
