/*
 * Builds a problem in which one animal owns two kinds of balls, one stated directly and the other
 * as so many more or fewer, and asks for its total. GeneraProblema loads names and draws counts;
 * TestoProblema builds the text and stores the answer and input type.
 */
using System;
using UnityEngine;

public class Problema40
{
    static int num0, num1;

    static void Genera2Numeri()
    {
        do
        {
            num0 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo / 2);
            num1 = UnityEngine.Random.Range(num0 + 1, ValoriComuni.numeroMassimo + 1);
        }
        while (num0 + num1 > ValoriComuni.numeroMassimo);
    }
    static string strNum(int num)
    {
        return num.ToString().Trim();
    }
    public static void GeneraProblema()
    {
        Stringhe.CaricaStringhe();
        Genera2Numeri();
        ValoriComuni.testoProblema = TestoProblema();
    }
    public static string TestoProblema()
    {
        string testo = "";
        switch (UnityEngine.Random.Range(0, 2))
        {
            case 0:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                testo += "Quelle " + Stringhe.nomePalle[1].Replace("palline ","") + " sono " + strNum(num1 - num0) + " in più.\n";
                break;
            case 1:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n ";
                testo += "Quelle " + Stringhe.nomePalle[0].Replace("palline ", "") + " sono " + strNum(num1 - num0) + " in meno.\n";
                break;
        }
        testo +=  "Quante palline ha " + Stringhe.nomeAnimale[0] + "?\n";
        // Both cases describe the same two groups, so the answer is num0 + num1, which the redraw
        // loop keeps within numeroMassimo.
        ValoriComuni.risposta = num0 + num1;
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
