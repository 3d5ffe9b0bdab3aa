/*
 * Array-backed stack whose capacity is fixed at construction, with teteje holding the index of the
 * top element and -1 meaning empty. Push, Pop and Peek check fullness or emptiness first, then
 * print a console message and either skip the value or return default(T) instead of throwing.
 */
using System;

namespace ConsoleApp1
{
    public class Verem<T>
    {
        T[] elemek;
        int meret;
        int teteje;


        public Verem(int kapacitas)
        {
            elemek = new T[kapacitas];
            meret = kapacitas;
            teteje = -1;
        }

        public void Push(T adat) {
            // The stack is full when teteje is the last index, for example index 4 for capacity 5,
            // and the value is then dropped.
            if (teteje == meret - 1)
            {
                Console.WriteLine("A verem tele van");
            }
            else
            {
                elemek[++teteje] = adat;
            }
        }

        public T Pop() {
            if (Ures())
            {
                Console.WriteLine("A verem üres, nincs mit eltávolítani.");
                return default(T);
            }
            else
            {
                // Post-decrement returns the current top before lowering the index, and the
                // vacated slot keeps its old value.
                return elemek[teteje--];
            }
        }

        public T Peek() {
            if (Ures())
            {
                Console.WriteLine("A verem üres");
                return default(T);
            }
            else
            {
                return elemek[teteje];
            }
        }

        public bool Ures()
        {
            return teteje==-1;
        }

        public void Kiir()
        {
            if (Ures())
            {
                Console.WriteLine("A verem üres");
            }
            else
            {
                Console.WriteLine("A verem elemei csúcstól lefelé: ");
                for (int i = teteje; i >=0; i--)
                {
                    Console.WriteLine(elemek[i]);
                }
            }
        }
    }
}
