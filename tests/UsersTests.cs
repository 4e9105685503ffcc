/*
 * Drives the example's Main end to end with scripted button presses and checks the printed frames,
 * six lines each, plus any logged messages.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// One class: the tests redirect the console, which the whole process shares.
public class UsersTests
{
    static readonly string[] Marco =
        { "Marco", "Pellerin", "Marco P", "Marcopolo", "YouTube University and sleep", "mpellerin@school.example" };

    // Runs the example's Main with the given input lines and returns the lines it prints.
    static string[] Run(params string[] input)
    {
        var output = new StringWriter();
        // The trailing newline makes the last command a complete line for ReadLine.
        Console.SetIn(new StringReader(string.Join("\n", input) + "\n"));
        Console.SetOut(output);
        Program.Main();
        // The final newline leaves an empty last element after Split, which [..^1] drops.
        return output.ToString().ReplaceLineEndings("\n").Split('\n')[..^1];
    }

    [Fact]
    public void NextStepsThroughTheRosterAndStopsAtMaren()
    {
        string[] lines = Run(Enumerable.Repeat("next", 27).ToArray());

        Assert.Equal("Lucia", lines[6]);
        // Reading back from the end: ^6 to ^1 is the last frame, ^7 the message, and ^13 the first
        // name of the frame before it.
        Assert.Equal("Maren", lines[^13]);
        Assert.Equal("Cannot go forward.", lines[^7]);
        Assert.Equal("Maren", lines[^6]);
        // 28 frames (the first frame plus 27 presses) at six lines each, plus the one message
        // line.
        Assert.Equal(28 * 6 + 1, lines.Length);
    }

    [Fact]
    public void PreviousStopsAtMarcoAndStepsBack()
    {
        string[] lines = Run("previous", "next", "previous");

        Assert.Equal(Marco, lines[..6]);
        Assert.Equal("Cannot go to previous user.", lines[6]);
        Assert.Equal(Marco, lines[7..13]);
        Assert.Equal("Lucia", lines[13]);
        Assert.Equal(Marco, lines[19..]);
    }

    [Fact]
    public void RandomShowsAllSixFieldsOfOneRosterUser()
    {
        var roster = Run(Enumerable.Repeat("next", 26).ToArray())
            .Chunk(6).Select(user => string.Join("\n", user)).ToHashSet();
        var shown = Run(Enumerable.Repeat("random", 100).ToArray())
            .Skip(6).Chunk(6).Select(user => string.Join("\n", user)).ToList();

        Assert.Equal(27, roster.Count);
        Assert.Equal(100, shown.Count);
        Assert.All(shown, user => Assert.Contains(user, roster));
        Assert.True(shown.Distinct().Count() > 1);
    }
}
