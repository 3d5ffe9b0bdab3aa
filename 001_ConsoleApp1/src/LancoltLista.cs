/*
 * Stores integers in a singly linked chain that starts at fej, where null means empty. It can
 * append at the tail, remove the first node holding a value, and print the values in order. Each
 * method walks from fej, so appends and deletes take time proportional to the length.
 */
namespace ConsoleApp1
{
    public class LancoltLista
    {
        private Csomopont fej;

        public LancoltLista()
        {
            fej = null;
        }

        /// <summary>
        /// Walks to the last node because no tail reference is kept; duplicate values are allowed.
        /// </summary>
        public void Hozzaad(int adat)
        {
            Csomopont uj = new Csomopont(adat);
            if (fej == null)
            {
                fej = uj;
            }
            else
            {
                Csomopont akt = fej;
                while (akt.Kovetkezo != null)
                {
                    akt = akt.Kovetkezo;
                }
                akt.Kovetkezo = uj;
            }

        }

        /// <summary>
        /// Only the first match is unlinked; e.g. deleting 5 from 3,5,5 leaves 3,5.
        /// </summary>
        public void Torol(int adat)
        {
            if (fej == null)
            {
                System.Console.WriteLine("A lista üres");
            }
            else if (fej.Adat == adat)
            {
                fej = fej.Kovetkezo;
            }
            else
            {
                Csomopont akt = fej;
                // Stops on the node before the match so its link can skip over it.
                while (akt.Kovetkezo != null && akt.Kovetkezo.Adat != adat)
                {
                    akt = akt.Kovetkezo;
                }
                if (akt.Kovetkezo == null)
                {
                    System.Console.WriteLine("At elem nem található a listában.");
                }
                else
                {
                    akt.Kovetkezo = akt.Kovetkezo.Kovetkezo;
                }
            }
        }
        public void Kiir()
        {
            if (fej == null)
            {
                System.Console.WriteLine("A lista üres");
            }
            else
            {
                Csomopont akt = fej;
                while(akt != null)
                {
                    // Each value lands on its own line, since WriteLine adds a newline after the
                    // space.
                    System.Console.WriteLine(akt.Adat.ToString() + " ");
                    akt = akt.Kovetkezo; 
                }
                System.Console.WriteLine();
            }
        }

    }
}
