/*
 * Builds a problem in which the first animal owns three groups of balls and gives one group, or
 * all of them, to the second animal, which in some cases already owns a fourth group.
 * GeneraProblema loads the Stringhe names, draws four counts into static fields and then builds
 * the text. TestoProblema picks one of ten gift-and-question cases and stores the matching answer
 * and a numeric input type in ValoriComuni.
 */
using System;
using UnityEngine;

public class Problema36
{
    /// <summary>
    /// num0, num1 and num2 are the first animal's three groups; num3 is the second animal's own
    /// group, shown only in cases 4 to 7.
    /// </summary>
    static int num0, num1, num2, num3;

    static void Genera4Numeri()
    {
        do
        {
            // The exclusive bound numeroMassimo - 2 keeps each value at most numeroMassimo - 3. The
            // loop ends only if numeroMassimo is at least 6, as three values of at least 2 sum to 6.
            num0 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo - 2);
            num1 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo - 2);
            num2 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo - 2);
            num3 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo - 2);
        }
        // Two rules are checked. The first animal's three groups together stay within
        // numeroMassimo, which bounds the answer of case 8. num3 plus any single group also stays
        // within it, which bounds cases 4 to 6.
        while ((num0 + num1 + num2> ValoriComuni.numeroMassimo)   ||
               (num3 + num0 > ValoriComuni.numeroMassimo) ||
               (num3 + num1 > ValoriComuni.numeroMassimo) ||
               (num3 + num2 > ValoriComuni.numeroMassimo) );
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
        // The three groups are listed with their full ball names in one sentence.
        string testo =  Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ", ";

        testo += strNum(num1) + " " + Stringhe.nomePalle[1] + " e ";
        testo += strNum(num2) + " " + Stringhe.nomePalle[2] + ".\n";
        // Cases 0 to 2 ask about the giver, who keeps the other two groups. Case 3 asks about the
        // receiver, treated as owning nothing before. Cases 4 to 6 add the receiver's num3 to the
        // group it gets. Case 7 mentions num3 but asks about the giver, so num3 does not enter the
        // answer. Cases 8 and 9 give away every ball.
        switch (UnityEngine.Random.Range(0, 10))
        {
            case 0:
                
                testo += "Regala le  " + Stringhe.nomePalle[0] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                // For example, with groups 3, 4 and 2, giving away the first group leaves 4 + 2 =
                // 6.
                ValoriComuni.risposta = (num1 + num2);
                break;
            case 1:
                
                testo += "Regala le  " + Stringhe.nomePalle[1] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta =(num0 + num2);
                break;
            case 2:
             
                testo += "Regala le  " + Stringhe.nomePalle[2] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta = (num0 + num1);
                break;
            case 3:
                
                testo += "Regala le  " + Stringhe.nomePalle[1] + " a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num1);
                break;
            case 4:

                testo += "Regala le  " + Stringhe.nomePalle[0] + " a " + Stringhe.nomeAnimale[1] + ", ";
                testo += "che ha già  " + strNum(num3) + " " + Stringhe.nomePalle[3] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                // With num0 = 3 and num3 = 5 the receiver ends with 8.
                ValoriComuni.risposta = (num0 + num3);
                break;
            case 5:

                testo += "Regala le  " + Stringhe.nomePalle[1] + " a " + Stringhe.nomeAnimale[1] + ", ";
                testo += "che ha già  " + strNum(num3) + " " + Stringhe.nomePalle[3] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num1 + num3);
                break;
            case 6:

                testo += "Regala le  " + Stringhe.nomePalle[2] + " a " + Stringhe.nomeAnimale[1] + ", ";
                testo += "che ha già  " + strNum(num3) + " " + Stringhe.nomePalle[3] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = (num2 + num3);
                break;
            case 7:

                testo += "Regala le  " + Stringhe.nomePalle[2] + " a " + Stringhe.nomeAnimale[1] + ", ";
                testo += "che ha già  " + strNum(num3) + " " + Stringhe.nomePalle[3] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                // Giving away the third group leaves the first two, whatever num3 is.
                ValoriComuni.risposta = (num0 + num1);
                break;
            case 8:
            
                testo += "Regala tutte le sue palline a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                // With groups 3, 4 and 2 the receiver gets 9.
                ValoriComuni.risposta = (num0 + num1 + num2);
                break;
            case 9:
            
                testo += "Regala tutte le sue palline a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                // Giving away every ball leaves the first animal with none.
                ValoriComuni.risposta = 0;
                break;
        }
        // The answer and input type are set as side effects here.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
