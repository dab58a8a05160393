/*
 * Generates a problem where each of two animals owns two groups of balls. The order of the two
 * sentences and the animal asked about are both random, and the typed answer is that animal's
 * total.
 */
using UnityEngine;

public class Problema30
{
    static int num0;
    static int num1;
    static int num2;
    static int num3;

    static void Genera4Numeri()
    {
        // Each animal's pair is drawn separately, from 2 to numeroMassimo, and redrawn until its
        // sum is at most numeroMassimo, so either possible answer stays within the limit.
        do
        {
            num0 = Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num1 = Random.Range(2, ValoriComuni.numeroMassimo + 1);
        } while (num0 + num1 > ValoriComuni.numeroMassimo);
        do
        {
            num2 = Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num3 = Random.Range(2, ValoriComuni.numeroMassimo + 1);
        } while (num2 + num3 > ValoriComuni.numeroMassimo);
    }

    static string strNum(int num)
    {
        return num.ToString().Trim();
    }

    public static void GeneraProblema()
    {
        Stringhe.CaricaStringhe();
        Genera4Numeri();
        ValoriComuni.testoProblema = TestoProblema();
    }

    public static string TestoProblema()
    {
        // scelta 0 mentions nomeAnimale[0] first and 1 mentions nomeAnimale[1] first; either way
        // the numbers stay tied to their own animal.
        var scelta = Random.Range(0, 2);
        string strProblema = "";
        switch (scelta)
        {
            case 0:
                strProblema += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + " e " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                strProblema += Stringhe.nomeAnimale[1] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + " e " + strNum(num3) + " " + Stringhe.nomePalle[3] + ".\n";
                break;
            case 1:
                strProblema += Stringhe.nomeAnimale[1] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + " e " + strNum(num3) + " " + Stringhe.nomePalle[3] + ".\n";
                strProblema += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + " e " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                break;
        }
        // A second, independent draw picks the question. Asking about nomeAnimale[0] gives num0 +
        // num1 (for example 3 + 4 = 7); otherwise the answer is num2 + num3.
        scelta =  Random.Range(0, 2);
        switch (scelta)
        {
            case 0:
                strProblema += "Quante sono le palline di " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta = num0 + num1;
                break;
            case 1:
                strProblema += "Quante sono le palline di " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = num2 + num3;
                break;
        }
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return strProblema;
    }
}
