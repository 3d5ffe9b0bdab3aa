using System;
 
namespace ConsoleApp1
{
 
    // Csomópont a fában ---------------------------------
    public class Csomopont
    {
        public int Adat { get; set; }
        public Csomopont Bal { get; set; }
        public Csomopont Jobb { get; set; }
        public Csomopont Kovetkezo { get; set; }
        public Csomopont(int adat)
        {
            Adat = adat;
            Bal = null;
            Jobb = null;
        }
    }



    //  Bináris fa --------------------------------------
    public class BinFa
    {
        // Gyökérelem a fa felépítéséhez
        public Csomopont Gyoker { get; private set; } // privát settert kapott

        // Új elem beszúrása a fába
        public void Beszuras (int adat)
        {
            // The root is reassigned from the recursive result so that the first insert into an
            // empty tree sets it; later calls return the same root.
            Gyoker = BeszurasRekurziv(Gyoker, adat);
        }

        // Rekurvzív beszrús logika
        private Csomopont BeszurasRekurziv(Csomopont csomopont, int adat)
        {
            // Ha elértünk egy nullpinterre létrehozzuk az új csomópontot
            if (csomopont == null)
            {
                return new Csomopont(adat);
            }

            // Reszkurziv beszuráslogika a bejárás
            if (adat < csomopont.Adat)
            {
                csomopont.Bal = BeszurasRekurziv(csomopont.Bal, adat);
            }
            else if (adat > csomopont.Adat)
            {
                csomopont.Jobb = BeszurasRekurziv(csomopont.Jobb, adat);
            }

            // Equal values fall through both branches, so a duplicate insert changes nothing and
            // each value is stored at most once.
            return csomopont; // visszaadjuk a csomópontot,
                              // hogy a rekurzió folytatódhasson 
        }

        // Kereses a fában
        public bool Kereses (int adat)
        {
            return KeresesRekurziv(Gyoker, adat);
        }

        // Rekurzív keresés logika
        private bool KeresesRekurziv(Csomopont csomopont, int adat)
        {
            if (csomopont == null)
            { 
                return false; 
            }

            // talált csomópont
            if (adat == csomopont.Adat) 
            {
                return true;
            }

            // keresés a bináris fa szabályai alapján
            return adat < csomopont.Adat
                ? KeresesRekurziv(csomopont.Bal, adat)
                : KeresesRekurziv(csomopont.Jobb, adat);
        }

        // Csomópont törlése a fából
        public void Torles(int adat)
        {
            // Reassigning the root lets deleting the last or root node change it, including to
            // null. Deleting a missing value leaves the tree unchanged.
            Gyoker = TorlesRekurziv(Gyoker, adat);
        }

        // Rekurzív törlés logika 
        private Csomopont TorlesRekurziv(Csomopont csomopont, int adat)
        {
            if (csomopont == null)
            {
                return null; // nem találta az elemet, null-l visszatérünk
            }

            // bal  , vagy jobbra lépünk
            if (adat < csomopont.Adat)
            {
                csomopont.Bal = TorlesRekurziv(csomopont.Bal, adat);
            }
            else if (adat > csomopont.Adat)
            {
                csomopont.Jobb = TorlesRekurziv(csomopont.Jobb, adat);

                // ha megtahlaltuk a törlendő csomópontot kezeljük le a törlést
                // van-e gyerekenk vagy sem
            } else
            {
                // 1 eset - nincs gyereke
                if (csomopont.Bal == null && csomopont.Jobb == null) 
                {
                    return null; // visszatérünk nullal
                }

                // 2 eset - egy gyereke van
                if (csomopont.Bal == null) // nincs bal gyereke
                { 
                    // One child: that child replaces this node in its parent, keeping its whole
                    // subtree.
                    return csomopont.Jobb;
                }
                if (csomopont.Jobb == null) // nincs jobb gyereke
                {
                    return csomopont.Bal;
                }
                
                // 3 eset - 2 gyereke van
                // a jobb ág minimuma lesz a csomópont új értéke
                // a jobb fa minimumát járjuk be
                csomopont.Adat = MinimumErtek(csomopont.Jobb);

                // töröljük az újonan létrehozott másolatot
                csomopont.Jobb = TorlesRekurziv(csomopont.Jobb, csomopont.Adat);
            }

            return csomopont;
        }

        // Segédf.: legkisebb érték kereses subtree-ben
        private int MinimumErtek(Csomopont csomopont)
        {
            // legbaloldalibb csomópont kereses
            while (csomopont.Bal != null)
            {
                csomopont = csomopont.Bal;
            }
            return csomopont.Adat;
        }

        // Inorder bejárás: bal -> csomópont -> jobb
        public void InorderBejaras()
        {
            Console.WriteLine("Inorder bejárás:");
            InorderRekurziv(Gyoker);
            Console.WriteLine();
        }

        // Rekurzív inorder bejárás logika
        private void InorderRekurziv(Csomopont csomopont)
        {
            if (csomopont == null) {
                return;
            }

            // szabaly - mindig bal fele indulunk el 
            InorderRekurziv(csomopont.Bal);

            // aztan kiirjuk az aktualis adat tartalmat
            Console.WriteLine(csomopont.Adat + " ");

            // jobbra végzünk kiiratást
            InorderRekurziv(csomopont.Jobb);
        }

        // Preorder bejárás: csomópont -> bal -> jobb
        public void PreorderBejaras()
        {
            Console.WriteLine("Preorder bejárás: ");
            PreorderRekurziv(Gyoker);
            Console.WriteLine();
        }

        // Rekurzív preorder bejárás logika
        private void PreorderRekurziv(Csomopont csomopont)
        {
            if(csomopont == null) {
                return;
            }

            Console.WriteLine(csomopont.Adat + " ");
            PreorderRekurziv(csomopont.Bal);
            PreorderRekurziv(csomopont.Jobb);
        }

        // Postorder bejárás: bal -> jobb -> csomópont
        public void PostorderBejaras()
        {
            Console.WriteLine("Postorder bejárás: ");
            PostorderRekurziv(Gyoker);
            Console.WriteLine();
        }

        // Rekurvzív postorder bejárás logika
        private void PostorderRekurziv (Csomopont csomopont)
        {
            if(csomopont == null) { 
                return;
            }
            PostorderRekurziv(csomopont.Bal);
            PostorderRekurziv(csomopont.Jobb);
            Console.WriteLine(csomopont.Adat + " ");
        }

    }

 


    // Program belépési pontja
    class BinFaProgram
    {
        static void Main(string[] args)
        {
            BinFa binfa = new BinFa();

            // Példa elemek beszúrása
            binfa.Beszuras(50);
            binfa.Beszuras(30);
            binfa.Beszuras(70);
            binfa.Beszuras(20);
            binfa.Beszuras(40);
            binfa.Beszuras(60);
            binfa.Beszuras(80);

            // Bejárás kiiratása
            binfa.InorderBejaras();
            binfa.PreorderBejaras();
            binfa.PostorderBejaras();

            // Keresés tesztelése
            Console.WriteLine($"\nKeresés 40 {binfa.Kereses(40)}");
            Console.WriteLine($"\nKeresés 100 {binfa.Kereses(100)}");

            // Törlés tesztelése
            Console.WriteLine("\nTörlés 50 (gyökér):");
            // After deleting 50 the inorder output is 20 30 40 60 70 80, still sorted.
            binfa.Torles(50);
            binfa.InorderBejaras();

            Console.ReadLine();
        }
    }
}
