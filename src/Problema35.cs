/*
 * Builds a problem in which three animals own groups of balls, the first gives two balls to each
 * of the other two, and the player must give one animal's new total. GeneraProblema loads the
 * Stringhe names, draws the counts into static fields, then builds the text. TestoProblema shows
 * the three lines in one of six random orders, asks about a random animal, and stores the answer
 * and a numeric input type in ValoriComuni.
 */
using System;
using UnityEngine;

public class Problema35
{
    /// <summary>
    /// Starting counts of the three animals, shared between Genera3Numeri and TestoProblema.
    /// </summary>
    static int num0, num1, num2;

    static void Genera3Numeri()
    {
        // The giver starts with at least 5, so num0 - 4 is at least 1. The receivers draw from 2
        // to numeroMassimo - 2, with the upper bound excluded, so adding two gives at most
        // numeroMassimo; with numeroMassimo 10, a receiver holding 8 ends with 10.
        num0 = UnityEngine.Random.Range(5, ValoriComuni.numeroMassimo + 1);
        num1 = UnityEngine.Random.Range(2,  ValoriComuni.numeroMassimo - 1);
        num2 = UnityEngine.Random.Range(2,  ValoriComuni.numeroMassimo - 1);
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
        string testo = "";
        // Each of the six cases lists the same three lines in a different order; only the order of
        // the text changes, not any count.
        switch ( UnityEngine.Random.Range(0, 6) )
        {
            case 0:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                testo += Stringhe.nomeAnimale[2] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + ".\n";
                 break;
             case 1:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                testo += Stringhe.nomeAnimale[2] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + ".\n";
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                break;
             case 2:
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                testo += Stringhe.nomeAnimale[2] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + ".\n";
                break;
            case 3:
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                testo += Stringhe.nomeAnimale[2] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + ".\n";
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                break;
            case 4:
                testo += Stringhe.nomeAnimale[2] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + ".\n";
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                break;
            case 5:
                testo += Stringhe.nomeAnimale[2] + " ha " + strNum(num2) + " " + Stringhe.nomePalle[2] + ".\n";
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                break;
        }
        // Four balls leave the giver in all, two to each friend, which is where the - 4 and + 2
        // below come from.
        testo += Stringhe.nomeAnimale[0] + " ne regala due ciascuno ai suoi due amici.\n";
        switch ( UnityEngine.Random.Range(0, 3) )
        {
            case 0:
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                // For example, num0 = 9 leaves 9 - 4 = 5.
                ValoriComuni.risposta = num0 - 4;
                break;

            case 1:
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                // With num1 = 6 the friend ends with 8.
                ValoriComuni.risposta = num1 + 2;
                break;

            case 2:
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[2] + "?";
                ValoriComuni.risposta = num2 + 2;
                break;

        }
        // The answer and input type are stored while building the text.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
