/*
 * Checks three console programs' data structures by running their code under Konzol.Futtat and
 * comparing the captured, trimmed, non-empty output lines in order. It also asserts directly on
 * returned values and tree links. No test shares state; each builds its own Verem, BinFa or
 * LancoltLista.
 */
using System.Reflection;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class VeremTests
    {
        [Fact]
        public void ProgramPrintsStackBeforeAndAfterPop()
        {
            // EntryPoint is the assembly's Main, so this runs the whole program. The expected
            // lines show the top 40 printed first, then missing after one pop.
            string[] ki = Konzol.Futtat(typeof(Verem<>).Assembly.EntryPoint);

            Assert.Equal(new[] { "A verem elemei csúcstól lefelé:", "40", "30", "20", "10",
                "A verem elemei csúcstól lefelé:", "30", "20", "10" }, ki);
        }

        [Fact]
        public void FullStackDropsPushAndEmptyStackReturnsDefault()
        {
            // With the argument 1, the second Push is the one answered by "A verem tele van", so
            // only 1 is stored. The two later calls on the emptied stack return 0, the default of
            // int.
            Verem<int> verem = new Verem<int>(1);

            string[] ki = Konzol.Futtat(() =>
            {
                verem.Push(1);
                verem.Push(2);
                Assert.Equal(1, verem.Pop());
                Assert.Equal(0, verem.Pop());
                Assert.Equal(0, verem.Peek());
            });

            Assert.Equal(new[] { "A verem tele van", "A verem üres, nincs mit eltávolítani.", "A verem üres" }, ki);
        }
    }

    public class BinFaTests
    {
        [Fact]
        public void BinFaProgramPrintsTraversalsSearchesAndDeletesRoot()
        {
            // This Main is non-public and is not the assembly entry point, so it is looked up by
            // type name with NonPublic | Static.
            MethodInfo main = typeof(BinFa).Assembly.GetType("ConsoleApp1.BinFaProgram")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            string[] ki = Konzol.Futtat(main);

            Assert.Equal(new[] {
                "Inorder bejárás:", "20", "30", "40", "50", "60", "70", "80",
                "Preorder bejárás:", "50", "30", "20", "40", "70", "60", "80",
                "Postorder bejárás:", "20", "40", "30", "60", "80", "70", "50",
                "Keresés 40 True", "Keresés 100 False",
                "Törlés 50 (gyökér):", "Inorder bejárás:", "20", "30", "40", "60", "70", "80" }, ki);
        }

        [Fact]
        public void TorlesOfNodesWithOneChildAndOfMissingValue()
        {
            BinFa fa = new BinFa();
            foreach (int adat in new[] { 50, 30, 20, 70, 80 })
            {
                fa.Beszuras(adat);
            }

            // 30 and 70 each have one child, 20 and 80, which must move up under the root. 99 is
            // absent and must print nothing.
            fa.Torles(30);
            fa.Torles(70);
            fa.Torles(99);

            Assert.Equal(20, fa.Gyoker.Bal.Adat);
            Assert.Equal(80, fa.Gyoker.Jobb.Adat);
            Assert.Equal(new[] { "Inorder bejárás:", "20", "50", "80" }, Konzol.Futtat(fa.InorderBejaras));
        }
    }

    public class LancoltListaTests
    {
        [Fact]
        public void HozzaadTorolKiirKeepOrder()
        {
            LancoltLista lista = new LancoltLista();

            string[] ki = Konzol.Futtat(() =>
            {
                lista.Hozzaad(10);
                lista.Hozzaad(20);
                lista.Hozzaad(30);
                lista.Torol(20);
                lista.Kiir();
            });

            Assert.Equal(new[] { "10", "30" }, ki);
        }

        [Fact]
        public void TorolOfEmptyListMissingValueAndHead()
        {
            LancoltLista lista = new LancoltLista();

            string[] ki = Konzol.Futtat(() =>
            {
                // On the empty list Torol prints "A lista üres". After the head 1 is deleted the
                // list prints 2, and Kiir of the emptied list prints the same empty message.
                lista.Torol(1);
                lista.Hozzaad(1);
                lista.Hozzaad(2);
                lista.Torol(5);
                lista.Torol(1);
                lista.Kiir();
                lista.Torol(2);
                lista.Kiir();
            });

            Assert.Equal(new[] { "A lista üres", "At elem nem található a listában.", "2", "A lista üres" }, ki);
        }
    }
}
