/*
 * Runs the program whose Verem<> prints every push and pop, then tests the stack directly. Popping
 * or peeking an empty stack throws InvalidOperationException, and Peek leaves the top for the next
 * Pop.
 */
using System;
using Xunit;

public class PartVeremTests
{
    [Fact]
    public void ProgramPushesListsPopsAndListsAgain()
    {
        string[] ki = Konzol.Futtat(typeof(Verem<>).Assembly.EntryPoint);

        Assert.Equal(new[] { "Veremhez hozzáadva: 10", "Veremhez hozzáadva: 20", "Veremhez hozzáadva: 30",
            "Verem tartalmazza: 10 20 30", "Eltávolítva a veremből: 30", "Verem tartalmazza: 10 20" }, ki);
    }

    [Fact]
    public void LastInFirstOutPeekKeepsAndEmptyThrows()
    {
        Verem<int> verem = new Verem<int>();
        Assert.Throws<InvalidOperationException>(() => verem.Pop());
        Assert.Throws<InvalidOperationException>(() => verem.Peek());

        // Push prints a line, so these calls run under Futtat to keep that output off the real
        // console.
        Konzol.Futtat(() =>
        {
            verem.Push(1);
            verem.Push(2);
            Assert.Equal(2, verem.Peek());
            Assert.Equal(2, verem.Pop());
            Assert.Equal(1, verem.Pop());
        });
    }
}
