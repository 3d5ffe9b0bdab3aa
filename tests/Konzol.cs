using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// The tests redirect Console, which is process-wide, so none may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Konzol
{
    // Runs the code with Console redirected and an empty standard input; returns the printed
    // lines, trimmed, without the empty ones.
    public static string[] Futtat(Action muvelet)
    {
        TextWriter regiKi = Console.Out;
        TextReader regiBe = Console.In;
        StringWriter ki = new StringWriter();
        Console.SetOut(ki);
        Console.SetIn(new StringReader(""));
        try
        {
            muvelet();
        }
        finally
        {
            Console.SetOut(regiKi);
            Console.SetIn(regiBe);
        }
        return ki.ToString().Split('\n').Select(sor => sor.Trim()).Where(sor => sor != "").ToArray();
    }

    // Runs a static Main(string[] args) as the program starts it.
    public static string[] Futtat(MethodInfo main)
    {
        return Futtat(() => main.Invoke(null, new object[] { new string[0] }));
    }
}
