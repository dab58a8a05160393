/*
 * Builds a comparison problem between two animals, one with more balls than the other, asking for
 * either a count or the difference. GeneraProblema loads the Stringhe names, draws the two counts
 * into static fields, then builds the text. TestoProblema picks one of six wordings and stores the
 * answer and a numeric input type in ValoriComuni.
 */
using System;
using UnityEngine;

public class Problema38
{
    static int num0, num1;

    static void Genera2Numeri()
    {
        // num0 is drawn below numeroMassimo / 2, using integer division with the upper bound
        // excluded, and num1 strictly above num0, so the difference num1 - num0 is at least 1.
        // With numeroMassimo 10, num0 lies in 2..4 and num1 in num0 + 1..10.
        num0 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo /2 );
        num1 = UnityEngine.Random.Range(num0 +1 , ValoriComuni.numeroMassimo + 1);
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
        // Cases 0, 2, 4 and 5 give one count plus the difference and ask for the other count;
        // cases 1 and 3 give both counts and ask for the difference.
        switch ( UnityEngine.Random.Range(0, 6) )
        {
            case 0:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n ";
                testo += Stringhe.nomeAnimale[1] + " ne ha " + strNum(num1 - num0) + " in più.\n";
                testo += "Quante palline ha " + Stringhe.nomeAnimale[1] + "?";
                // For example, num0 = 4 and num1 = 9 state a difference of 5 and expect 9.
                ValoriComuni.risposta = num1 ;
                break;
             case 1:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n ";
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n ";
                testo += "Quante palline in più ha " + Stringhe.nomeAnimale[1] + "?";
                // With the same numbers this case expects 9 - 4 = 5.
                ValoriComuni.risposta = num1 - num0;
                break;
             case 2:
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n ";
                testo += Stringhe.nomeAnimale[0] + " ne ha " + strNum(num1 - num0) + " in meno.\n";
                testo += "Quante palline ha " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta = num0; 
                break;
            case 3:
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n ";
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n ";
                testo += "Quante palline in meno ha " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta = num1 - num0; 
                break;
            case 4:
                testo += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n ";
                testo += Stringhe.nomeAnimale[1] + " ne ha " + strNum(num1 - num0) + " più di lui.\n";
                testo += "Quante palline ha " + Stringhe.nomeAnimale[1] + "?";
                ValoriComuni.risposta = num1 ;
                break;
            case 5:
                testo += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n ";
                testo += Stringhe.nomeAnimale[0] + " ne ha " + strNum(num1 - num0) + " meno di lui.\n";
                testo += "Quante palline ha " + Stringhe.nomeAnimale[0] + "?";
                ValoriComuni.risposta = num0; 
                break;
        }
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;
        return testo;
    }
}
