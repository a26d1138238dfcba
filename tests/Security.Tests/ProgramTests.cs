/*
 * Runs the ROT13 program on redirected console streams and checks that ende gives null for strings
 * outside its letters.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void MainWritesEachLineInItsRot13Form()
    {
        StringWriter output = new StringWriter();
        // Fixing the newline to \n keeps the expected text the same on any platform.
        output.NewLine = "\n";
        // Covers wraparound (z becomes m) and symbols beside the letter ranges, such as @ and `,
        // which stay unchanged.
        Console.SetIn(new StringReader("Hello, World! tz\n\nUryyb, Jbeyq! 42 ~{[@`\nTZ gm\n"));
        Console.SetOut(output);

        typeof(Program).Assembly.EntryPoint.Invoke(null, null);

        Assert.Equal("Uryyb, Jbeyq! gm\n\nHello, World! 42 ~{[@`\nGM tz\n", output.ToString());
    }

    [Fact]
    public void EndeGivesNullForAStringOutsideItsRing()
    {
        Task<bool> search = Task.Run(() =>
        {
            unsafe
            {
                return new LinkList().ende("A") == null && new LinkListA().ende("1") == null;
            }
        });

        // A search that never ends fails here after ten seconds instead of blocking the run.
        Assert.True(search.Wait(TimeSpan.FromSeconds(10)));
        Assert.True(search.Result);
    }
}
