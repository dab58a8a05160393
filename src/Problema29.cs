/*
 * Builds an addition problem: two animals each own some balls, and the typed answer is their
 * combined count.
 */
using UnityEngine;

public class Problema29
{
    static int num0;
    static int num1;

    static void Genera2Numeri()
    {
        // Draws two counts from 2 to numeroMassimo (the +1 is there because Random.Range excludes
        // its upper bound) and redraws until their sum fits. With 10, the pair 7 and 5 (12) is
        // rejected and 4 and 5 is accepted; numeroMassimo must be at least 4.
        do
        {
            num0 = Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num1 = Random.Range(2, ValoriComuni.numeroMassimo + 1);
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
        string strProblema = "";
        strProblema += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
        strProblema += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[2] + ".\n";
        strProblema += "Uniscono le loro palline.\n";
        strProblema += "Quante sono le palline?";
        // Answer and input type are set here, so TestoProblema must run after the numbers are
        // generated.
        ValoriComuni.risposta = num0 + num1;
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return strProblema;
    }
}
