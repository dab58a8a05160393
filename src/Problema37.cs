/*
 * Builds a problem that gives the first animal's total and two of its three groups and asks for
 * the third. GeneraProblema loads names, draws the counts, then TestoProblema builds the text and
 * stores the answer and input type.
 */
using System;
using UnityEngine;

public class Problema37
{
    static int num0, num1, num2;

    static void Genera3Numeri()
    {
        do
        {
            num0 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo - 2);
            num1 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo - 2);
            num2 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo - 2);
        }
        while (num0 + num1 + num2> ValoriComuni.numeroMassimo) ;
    }

    static string strNum(int num)
    {
        return num.ToString().Trim();
    }

    public static void GeneraProblema()
    {
        Stringhe.CaricaStringhe();
        Genera3Numeri();
        ValoriComuni.testoProblema = TestoProblema();
    }

    public static string TestoProblema()
    {
        // The total is shown and num2 is hidden, so the answer is the total minus the two shown
        // groups; 3, 4 and 2 show 9 and expect 2.
        string testo =  Stringhe.nomeAnimale[0] + " ha " + strNum(num0+num1+num2) + " palline.\n";

        testo += strNum(num0) + " sono " + Stringhe.nomePalle[0].Replace("palline ","") + ", ";
        testo += strNum(num1) + " " + Stringhe.nomePalle[1].Replace("palline ", "") + ", ";
        testo += "e le altre sono " + Stringhe.nomePalle[2].Replace("palline ", "") + ".\n";
        testo += "Quante sono le " + Stringhe.nomePalle[2] + "?";
        ValoriComuni.risposta = num2;
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
