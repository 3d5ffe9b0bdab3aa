/*
 * Builds a capacity-5 int stack, pushes four values, prints 40 30 20 10, pops 40, then prints 30
 * 20 10.
 */
namespace ConsoleApp1
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Verem<int> vermem = new Verem<int>(5);
            vermem.Push(10);
            vermem.Push(20);
            vermem.Push(30);
            vermem.Push(40);
            vermem.Kiir();
            vermem.Pop();
            vermem.Kiir();
        }
    }
}
