/*
 * Generates a missing-part problem: one animal's total of num0 + num1 balls is split into two
 * kinds, one part is stated and the other is the typed answer.
 */
using UnityEngine;

public class Problema31
{
    static int num0;
    static int num1;

    static void Genera2Numeri()
    {
        do
        {
            // Here the upper bound numeroMassimo is excluded, so each part runs from 2 to
            // numeroMassimo - 1, and the total still may not exceed numeroMassimo.
            num0 = Random.Range(2, ValoriComuni.numeroMassimo);
            num1 = Random.Range(2, ValoriComuni.numeroMassimo);
        } while (num0 + num1 > ValoriComuni.numeroMassimo);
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
        string strProblema = Stringhe.nomeAnimale[0] + " ha " + strNum(num0 + num1) + " palline.\n";
        // Removes "palline " from both nomePalle entries so the remaining words follow "Alcune
        // sono" and "le altre sono".
        strProblema += "Alcune sono " + Stringhe.nomePalle[0].Replace("palline ", "") + ", le altre sono " + Stringhe.nomePalle[1].Replace("palline ", "") + ".\n";
        var scelta = Random.Range(0, 2);
        // With num0 4 and num1 6 the total is 10. scelta 0 states 4 and asks for the other kind,
        // answer 6; scelta 1 states 6, answer 4.
        switch (scelta)
        {
            case 0:
                strProblema += "Le " + Stringhe.nomePalle[0] + " sono " + strNum(num0) + ".\n";
                strProblema += "Quante sono le " + Stringhe.nomePalle[1] + "?";
                ValoriComuni.risposta= num1;
                break;
            case 1:
                strProblema += "Le " + Stringhe.nomePalle[1] + " sono " + strNum(num1) + ".\n";
                strProblema += "Quante sono le " + Stringhe.nomePalle[0] + "?";
                ValoriComuni.risposta= num0;
                break;
        }
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return strProblema;
    }
}
