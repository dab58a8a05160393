/*
 * Builds a question asking which of two ball groups is larger or smaller, and writes the text and
 * the answer index into ValoriComuni. GeneraProblema draws two distinct counts into static fields
 * before TestoProblema reads them, and the buttons are set by a Stringhe call.
 */
using UnityEngine;

public class Problema8
{
    private static int num0;
    private static int num1;

    /// <summary>
    /// Redraws until the counts differ; values lie in 2..numeroMassimo, which must be at least 3
    /// for the loop to end.
    /// </summary>
    private static void Genera2NumeriDiversi()
    {
        do
        {
            num0 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
            num1 = UnityEngine.Random.Range(2, ValoriComuni.numeroMassimo + 1);
        } while (num0 == num1);
    }

    public static void GeneraProblema()
    {
        Stringhe.CaricaStringhe();
        Genera2NumeriDiversi();
        ValoriComuni.testoProblema = TestoProblema();
    }

    public static string TestoProblema()
    {
        //animale[0] ha num0 palline e animale[1] num1 palline
        string temp_str = Stringhe.DueRigheAnimaliHanno(num0, num1);
        if (UnityEngine.Random.Range(0, 2) == 0)
        {
            //quale in numero maggiore
            temp_str = temp_str + "Quali palline sono in numero maggiore?";
            // risposta 0 picks group 0 and 1 picks group 1; for example num0 = 4, num1 = 9 gives
            // 1.
            if (num0 > num1) //num0>num1
            {
                ValoriComuni.risposta = 0;
            }
            else
            {
                ValoriComuni.risposta = 1;
            }
        }
        else
        {
            //quali di meno
            temp_str = temp_str + "Quali palline sono in numero minore?";
            if (num0 < num1)  //num0<num1
            {
                ValoriComuni.risposta = 0;
            }
            else
            {
                ValoriComuni.risposta = 1;
            }
        }
        // Button labels and tipoInput are not written here but left to this call; risposta is only
        // ever 0 or 1.
        Stringhe.TestoTrePulsantiPalle();
        return temp_str;
    }
}
