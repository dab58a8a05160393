/*
 * Builds a question asking whether one named ball group holds more or fewer than the other, and
 * writes the text, the answer index and two button labels into ValoriComuni. GeneraProblema draws
 * two distinct counts into static fields before TestoProblema reads them.
 */
using UnityEngine;

public class Problema2
{
    private static int num0;
    private static int num1;

    /// <summary>
    /// Repeats the draw until the counts differ, so no tie reaches the question; both lie in
    /// 2..numeroMassimo, and numeroMassimo must be at least 3 for the loop to end.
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
        //Animale [0] ha num0 palline e Animale[1] num1 palline
        string temp_str = Stringhe.DueRigheAnimaliHanno(num0, num1);
        if (UnityEngine.Random.Range(0, 2) == 0)
        {
            //animale 0
            temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono di più o di meno?";
            // risposta 0 selects "Di più"; for example num0 = 7 and num1 = 4 gives 0.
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
            //Animale 1
            temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono di più o di meno?";
            if (num1 > num0)   //num1>num0
            {
                ValoriComuni.risposta = 0;
            }
            else
            {
                ValoriComuni.risposta = 1;
            }
        }
        ValoriComuni.testoPulsante0 = "Di più";
        ValoriComuni.testoPulsante1 = "Di meno";
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;
        return temp_str;
    }
}
