/*
 * Demonstrates the non-generic Hashtable with string keys: adds three pairs, checks a key and a
 * value, removes one key, prints what remains, then updates and prints one value. A second table
 * of mixed value types is cleared before listing, so its loop prints nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Hash
{
    class Program
    {
        static void Main(string[] args)
        {
            Hashtable ht = new Hashtable();//using non_generic hashtable class
            // Add throws ArgumentException on a duplicate key.
            ht.Add("A1", "Welcome");
            ht.Add("A2", "to");
            ht.Add("A3", "Hell");
            if (ht.Contains("A2"))
            {
                Console.WriteLine("Contains");
            }
            else
            {
                Console.WriteLine("Not contains");
            }
            // ContainsValue compares every stored value with Equals instead of using the hash.
            if (ht.ContainsValue("Hell"))//searching a value
            {
                Console.WriteLine("Contains");
            }
            else
            {
                Console.WriteLine("Not contains");
            }
            ht.Remove("A2");//remove the key value pair using key

            if (ht.ContainsKey("A2"))
            {
                Console.WriteLine("Contains");
            }
            else
            {
                Console.WriteLine("Not contains");
            }
            Console.WriteLine("Key and Value pairs from hashtable:");
            // Entries come out in bucket order, not insertion order.
            foreach (DictionaryEntry entry in ht)
            {
                        //iterate key pair values all
                Console.WriteLine(string.Format("Key: {0}, Value: {1}", entry.Key, entry.Value));
            }
            Hashtable hashTable = new Hashtable {
                { 1, "Hello" },  //one key-value pair can be added by using Add() method
                { 2, 234 },
                { 3, 230.45 },
                { 4, null }
            };
            hashTable.Clear();//remove all pairs
            foreach (var key in hashTable.Keys)
            {
                Console.WriteLine(string.Format("Key: {0}, Value: {1}", key, hashTable[key]));
            }
            string k = "A1";//update ht using key 
            if (ht.ContainsKey(k))
            {
                // The indexer would also add an absent key; the ContainsKey check limits this to
                // updating.
                ht[k] = "new value";
            }

            // A missing key would return null here, not throw.
            string value = (string)ht[k];
            Console.WriteLine("Updated value: " + value);
            Console.ReadLine();
        }
    }
}
