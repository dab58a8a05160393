/*
 * Builds a pool of every integer from Minimo up to Massimo minus one, shuffles it with random
 * swaps, keeps the first Quanti entries and returns them sorted ascending, so the results are
 * distinct.
 */
using UnityEngine;

public class Numeri
{
    public static int[] NumeriInteriOrdinati(int Minimo, int Massimo, int Quanti)
    {
        int[] NumeriInteri1 = new int[Massimo - Minimo];
        int[] NumeriInteri2;

        for (int i = 0; i < NumeriInteri1.Length; i++)
        {
            NumeriInteri1[i] = i + Minimo;
        }

        for (int i = 0; i < NumeriInteri1.Length; i++)
        {
            int rnd = Random.Range(0, NumeriInteri1.Length);
            int contenitore = NumeriInteri1[i];
            NumeriInteri1[i] = NumeriInteri1[rnd];
            NumeriInteri1[rnd] = contenitore;
        }
        // Quanti must not exceed Massimo - Minimo; for example 2, 6, 3 keeps three of {2, 3, 4, 5}
        // and might return {2, 4, 5}.
        NumeriInteri2 = new int[Quanti];
        for (int i = 0; i < NumeriInteri2.Length; i++)
        {
            NumeriInteri2[i] = NumeriInteri1[i];
        }
        System.Array.Sort(NumeriInteri2);

        return NumeriInteri2;

    }
}
