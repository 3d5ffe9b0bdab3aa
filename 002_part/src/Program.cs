using System;
using System.Collections.Generic;

public class Verem<T>
{
    // Verem (stack) generikus osztály
    private List<T> elemek = new List<T>(); // Vektor helyett lista
    // Elem hozzáadása a veremhez
    public void Push(T adat)
    {
        elemek.Add(adat);
        Console.WriteLine($"Veremhez hozzáadva: {adat}");
    }
    // Elem eltávolítása a veremből
    public T Pop()
    {
        // On an empty stack this throws before any indexing.
        if (Ures())
        throw new InvalidOperationException("A Verem Üres, Pop() megszakítva");
        // The list's last element is the stack top, so Push and Pop both work at the end and never
        // shift other elements.
        T adat = elemek[^1]; // Utolsó
        elemek.RemoveAt(elemek.Count - 1);
        Console.WriteLine($"Eltávolítva a veremből: {adat}");
        return adat;
    }

    // Felső elem lekérése
    public T Peek()
    {
        if (Ures())
            throw new InvalidOperationException("A Verem üres, Peek() megszakítva");
        return elemek[^1];
    }
    
    // A stack üres-e
    public bool Ures()
    {
        return elemek.Count == 0;
    }

    // Teljes halmaz kiíratása
    public void Kiir()
    {
        Console.Write("Verem tartalmazza: ");
        // Prints bottom to top, oldest item first, so the top appears last.
        foreach (var elem in elemek)
        {
            Console.Write($"{elem} ");
        }
        Console.WriteLine();
    }
}

internal class Program
{
    static void Main(string[] args)
    {
        Verem<int> verem = new Verem<int>();
        verem.Push(10);
        verem.Push(20);
        verem.Push(30);
        verem.Kiir();
        // Removes 30, so the second listing prints 10 20.
        verem.Pop();
        verem.Kiir();
    }
}
