/*
 * Builds a word problem in which the first animal owns four groups of balls and gives two of them
 * to the second animal, and the player must say how many balls the second animal now has.
 * GeneraProblema runs the steps in a fixed order: it loads the Stringhe names, draws the four
 * counts into the shared static fields, then builds the text. TestoProblema assembles that text
 * and also stores the expected answer and a numeric input type in ValoriComuni. Because the counts
 * live in static fields, TestoProblema reads whatever the last Genera4Numeri call left there.
 */
using System;
using UnityEngine;

public class Problema32
{
    /// <summary>
    /// Counts of the four ball groups, written by Genera4Numeri and read by TestoProblema; they
    /// keep their last values between problems.
    /// </summary>
    static int num0, num1, num2, num3;

    static void Genera4Numeri()
    {
        // Rejection sampling: all four counts are redrawn together until each of the six pair sums
        // is at most numeroMassimo, so the answer stays in range whichever two groups
        // TestoProblema picks. As each count is at least 2, the loop ends only if numeroMassimo is
        // at least 4.
        do
        {
            // Range with integer arguments excludes its upper bound, so the + 1 lets a count reach
            // numeroMassimo itself. For example, with numeroMassimo 10 each draw lies in 2..10,
            // and 3, 7, 2, 4 fails on 7 + 4 = 11 and is redrawn.
            num0 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num1 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num2 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num3 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
        }
        while ((num0 + num1 > ValoriComuni.numeroMassimo) ||
               (num0 + num2 > ValoriComuni.numeroMassimo) ||
               (num0 + num3 > ValoriComuni.numeroMassimo) ||
               (num1 + num2 > ValoriComuni.numeroMassimo) ||
               (num1 + num3 > ValoriComuni.numeroMassimo) ||
               (num2 + num3 > ValoriComuni.numeroMassimo));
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
        Genera4Numeri();
        ValoriComuni.testoProblema = TestoProblema();
    }

    public static string TestoProblema()
    {
        // The first count is followed by the full first ball name, while the next three drop every
        // "palline " from their names so the word is not repeated in one sentence.
        string testo = Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ", ";

        testo += strNum(num1) + " " + Stringhe.nomePalle[1].Replace("palline ", "") + ", ";
        testo += strNum(num2) + " " + Stringhe.nomePalle[2].Replace("palline ", "") + " e ";
        testo += strNum(num3) + " " + Stringhe.nomePalle[3].Replace("palline ", "") + ".\n";
        // Twelve cases, one for each ordered pair of two different groups. The answer is the sum
        // of the two given groups, because the question treats the second animal as owning no
        // balls before the gift.
        switch (UnityEngine.Random.Range(0, 12))
        {
            case 0:
                
                testo += "Regala le " + Stringhe.nomePalle[0] + " e le " + Stringhe.nomePalle[1] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                // For example, with counts 3, 5, 2 and 4, this case expects 3 + 5 = 8.
                ValoriComuni.risposta = (num0 + num1);
                break;
            case 1:
                
                testo += "Regala le " + Stringhe.nomePalle[0] + " e le " + Stringhe.nomePalle[2] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num0 + num2);
                break;
            case 2:
                
                testo += "Regala le " + Stringhe.nomePalle[0] + " e le " + Stringhe.nomePalle[3] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num0 + num3);
                break;
            case 3:
                
                testo += "Regala le " + Stringhe.nomePalle[1] + " e le " + Stringhe.nomePalle[2] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num1 + num2);
                break;
            case 4:
                
                testo += "Regala le " + Stringhe.nomePalle[1] + " e le " + Stringhe.nomePalle[3] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num1 + num3);
                break;
            case 5:
                
                testo += "Regala le " + Stringhe.nomePalle[1] + " e le " + Stringhe.nomePalle[0] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num1 + num0);
                break;
            case 6:
                
                testo += "Regala le " + Stringhe.nomePalle[2] + " e le " + Stringhe.nomePalle[0] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num2 + num0);
                break;
            case 7:
                
                testo += "Regala le " + Stringhe.nomePalle[2] + " e le " + Stringhe.nomePalle[1] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num2 + num1);
                break;
            case 8:
                
                testo += "Regala le " + Stringhe.nomePalle[2] + " e le " + Stringhe.nomePalle[3] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num2 + num3);
                break;
            case 9:
                
                testo += "Regala le " + Stringhe.nomePalle[3] + " e le " + Stringhe.nomePalle[0] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num3 + num0);
                break;
            case 10:
                
                testo += "Regala le " + Stringhe.nomePalle[3] + " e le " + Stringhe.nomePalle[1] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num3 + num1);
                break;
            case 11:
                
                testo += "Regala le " + Stringhe.nomePalle[3] + " e le " + Stringhe.nomePalle[2] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num3 + num2);
                break;
        }
        // The answer and input type are written as side effects, so each call to TestoProblema
        // draws a new question and overwrites the stored answer.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
