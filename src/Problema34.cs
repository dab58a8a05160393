/*
 * Builds a problem in which three animals own groups of balls and one gives all of its balls to
 * another; the question asks about either the giver or the receiver. GeneraProblema loads the
 * Stringhe names, fills the shared num array, then builds the text. The opening lines come from
 * Stringhe.TreRigheAnimaliHanno with the same array, and TestoProblema stores the answer and a
 * numeric input type in ValoriComuni.
 */
using System;
using UnityEngine;

public class Problema34
{
    static int []num = new int[3];

    static void Genera3Numeri()
    {
        // Redraws all three counts until each pair sum is at most numeroMassimo, which bounds the
        // receiver's total in cases 0, 2 and 4. The loop ends only if numeroMassimo is at least 4.
        do
        {
            num[0] = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num[1] = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num[2] = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
        }
        while ((num[0] + num[1] > ValoriComuni.numeroMassimo) ||
               (num[0] + num[2] > ValoriComuni.numeroMassimo) ||
               (num[1] + num[2] > ValoriComuni.numeroMassimo) );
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
        string testo =Stringhe.TreRigheAnimaliHanno(num);
        // Cases come in pairs that share one gift: the even case asks about the receiver, whose
        // answer is the sum of both counts, and the odd case asks about the giver, who has 0 left.
        switch ( UnityEngine.Random.Range(0, 6) )
        {
            case 0:
                testo += Stringhe.nomeAnimale[0] + " regala le sue a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                // For example, counts 4 and 5 give the receiver 9.
                ValoriComuni.risposta =num[0] + num[1];
                break;

            case 1:
                testo += Stringhe.nomeAnimale[0] + " regala le sue a " + Stringhe.nomeAnimale[1] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta = 0;
                break;

            case 2:
                testo += Stringhe.nomeAnimale[2] + " regala le sue a " + Stringhe.nomeAnimale[0] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta =num[0] + num[2];
                break;

            case 3:
                testo += Stringhe.nomeAnimale[2] + " regala le sue a " + Stringhe.nomeAnimale[0] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[2] + "?";
                ValoriComuni.risposta = 0;
                break;
            case 4:
                testo += Stringhe.nomeAnimale[1] + " regala le sue a " + Stringhe.nomeAnimale[2] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[2] + "?";
                ValoriComuni.risposta =num[1] + num[2] ;
                break;

            case 5:
                testo += Stringhe.nomeAnimale[1] + " regala le sue a " + Stringhe.nomeAnimale[2] + ".\n";
                testo += "Quante palline ha ora " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = 0;
                break;

        }
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
