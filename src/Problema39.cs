/*
 * Builds a problem that gives one animal's balls and how many more or fewer the other has, and
 * asks how many they have together. GeneraProblema loads the Stringhe names and draws the two
 * counts. TestoProblema then picks one of four wordings and stores the answer and a numeric input
 * type in ValoriComuni.
 */
using System;
using UnityEngine;

public class Problema39
{
    static int num0, num1;

    static void Genera2Numeri()
    {
        // num1 is drawn strictly above num0, and the pair is redrawn until the combined total is
        // at most numeroMassimo, because every case asks for num0 + num1.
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
        switch (UnityEngine.Random.Range(0, 4))
        {
            case 0:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n ";
                testo += Stringhe.nomeAnimale[1] + " ne ha " + strNum(num1 - num0) + " in più.\n";
                testo += "Quante palline hanno se le uniscono?";
                // For example, num0 = 3 and num1 = 6 state a difference of 3 and expect 9.
                ValoriComuni.risposta = num0 + num1;
                break;
            case 1:
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n ";
                testo += Stringhe.nomeAnimale[0] + " ne ha " + strNum(num1 - num0) + " in meno.\n";
                testo += "Quante palline hanno se le uniscono?";
                ValoriComuni.risposta = num0 + num1;
                break;
            case 2:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n ";
                testo += Stringhe.nomeAnimale[1] + " ne ha " + strNum(num1 - num0) + " più di lui.\n";
                testo += "Quante palline hanno se le uniscono?";
                ValoriComuni.risposta = num0 + num1;
                break;
            case 3:
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n ";
                testo += Stringhe.nomeAnimale[0] + " ne ha " + strNum(num1 - num0) + " meno di lui.\n";
                testo += "Quante palline hanno se le uniscono?";
                ValoriComuni.risposta = num0 + num1;
                break;
        }
        // The answer is the same in every case; only the wording differs.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
