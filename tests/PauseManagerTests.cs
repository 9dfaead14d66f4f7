using Xunit;

public class PauseManagerTests
{
    // Runs the example host: a '+' for each frame that drew a label, else a '.'.
    static string Drawn(string frames)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(frames));
        Console.SetOut(output);
        typeof(PauseManager).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        return string.Concat(output.ToString().Split('\n').Select(line => line.Contains(' ') ? '+' : '.'));
    }

    // A tap a digit, at the bottom-left corner of its region.
    static string Taps(string digits) =>
        string.Concat(digits.Select(d => $"0.5 {(d - '0') % 3 * 320} {(d - '0') / 3 * 240}\n"));

    [Fact]
    public void CodeBlinksLabelFourTimesAndIgnoresTapsMeanwhile() =>
        Assert.Equal(".......+.+.+.+.....", Drawn(Taps("12768246") + Taps("12768246") + "0.5\n0.5\n"));

    [Fact]
    public void LateOrWrongTapDrawsNothing()
    {
        Assert.DoesNotContain("+", Drawn(Taps("1276824") + "1\n" + Taps("6")));
        Assert.DoesNotContain("+", Drawn(Taps("12768245")));
    }
}
