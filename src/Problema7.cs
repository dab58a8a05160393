/*
 * Builds a question asking which of two animals has more or fewer balls, and writes the text and
 * the answer index into ValoriComuni. GeneraProblema draws two distinct counts into static fields
 * before TestoProblema reads them, and the button setup is handed to a Stringhe call.
 */
using UnityEngine;

public class Problema7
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

    private static string strNum(int num)
    {
        return num.ToString().Trim();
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
            //chi ne ha di più
            temp_str = temp_str + "Chi ne ha di più?";
            // risposta names the side: 0 when num0 is the larger, otherwise 1, which with distinct
            // counts means num1 is larger.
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
            //chi ne ha di meno
            temp_str = temp_str + "Chi ne ha di meno?";
            if (num0 < num1)  //num0<num1
            {
                ValoriComuni.risposta = 0;
            }
            else
            {
                ValoriComuni.risposta = 1;
            }
        }
        // This method writes no button labels or tipoInput itself and leaves them to this call;
        // risposta here is only ever 0 or 1.
        Stringhe.TestoTrePulsantiAnimali();
        return temp_str;
    }
}
