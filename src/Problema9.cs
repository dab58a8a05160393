/*
 * Builds a question asking which of two ball groups is more or fewer, and writes the text and the
 * answer index into ValoriComuni. GeneraProblema draws two distinct counts into static fields
 * before TestoProblema reads them, and a Stringhe call sets up the buttons.
 */
using UnityEngine;

public class Problema9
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
            //quale di più
            temp_str = temp_str + "Quali palline sono di più?";
            // risposta 0 picks group 0 and 1 picks group 1; for example num0 = 8, num1 = 5 gives
            // 0.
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
            temp_str = temp_str + "Quali palline sono di meno?";
            if (num0 < num1)  //num0<num1
            {
                ValoriComuni.risposta = 0;
            }
            else
            {
                ValoriComuni.risposta = 1;
            }
        }
        // Button labels and tipoInput are left to this call; risposta is only ever 0 or 1 here.
        Stringhe.TestoTrePulsantiPalle();
        return temp_str;
    }
}
