/*
 * Builds a problem in which three animals each own a group of balls, the first gives one ball to
 * each of the other two, and the player must give one animal's new total. GeneraProblema loads the
 * Stringhe names, draws the counts into static fields and then builds the text. TestoProblema
 * picks a random line order and a random animal to ask about, and stores the matching answer and a
 * numeric input type in ValoriComuni.
 */
using System;
using UnityEngine;

public class Problema33
{
    /// <summary>
    /// Starting counts of the three animals, passed from Genera3Numeri to TestoProblema through
    /// these shared fields.
    /// </summary>
    static int num0, num1, num2;

    static void Genera3Numeri()
    {
        // The bounds keep every answer between 1 and numeroMassimo. The giver starts with at least
        // 3, so num0 - 2 is at least 1. The receivers draw from 2 up to numeroMassimo - 1, with
        // the upper bound excluded, so adding one ball gives at most numeroMassimo.
        num0 = UnityEngine.Random.Range(3, ValoriComuni.numeroMassimo + 1);
        num1 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo);
        num2 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo);
    }
    /// <summary>
    /// Gives the count as decimal text for the problem sentence.
    /// </summary>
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
        // Only the order of the lines changes between cases; each case gives one of the six orders.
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
        // The gift is fixed at one ball per friend, so two balls leave the first animal and each
        // of the others gains one. The answers below depend on this sentence.
        testo += Stringhe.nomeAnimale[0] + " ne regala una ciascuno ai suoi due amici.\n";
        switch ( UnityEngine.Random.Range(0, 3) )
        {
            case 0:
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                // For example, with num0 = 7 the giver keeps 7 - 2 = 5.
                ValoriComuni.risposta = num0 - 2;
                break;

            case 1:
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                // With num1 = 9 the first friend ends with 10.
                ValoriComuni.risposta = num1 + 1;
                break;

            case 2:
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[2] + "?";
                ValoriComuni.risposta = num2 + 1;
                break;

        }
        // The answer and input type are set as side effects of building the text.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
