/*
 * Runs the Hash program and checks its output; the two key-value lines are sorted before comparing
 * because Hashtable enumeration order is not fixed.
 */
using System.Linq;
using System.Reflection;
using Xunit;

public class HashTests
{
    [Fact]
    public void ProgramWalksThroughHashtable()
    {
        string[] ki = Konzol.Futtat(Assembly.Load("Hash").EntryPoint);

        Assert.Equal(new[] { "Contains", "Contains", "Not contains", "Key and Value pairs from hashtable:" }, ki.Take(4));
        Assert.Equal(new[] { "Key: A1, Value: Welcome", "Key: A3, Value: Hell" }, ki.Skip(4).Take(2).OrderBy(sor => sor));
        Assert.Equal(new[] { "Updated value: new value" }, ki.Skip(6));
    }
}
