/*
 * Builds a yes/no question asking whether one animal's balls are the smaller count, and writes the
 * text, the answer index and the labels into ValoriComuni. GeneraProblema draws two distinct
 * counts into static fields before TestoProblema reads them.
 */
using UnityEngine;

public class Problema6
{
    private static int num0;
    private static int num1;

    /// <summary>
    /// Redraws until the counts differ, so a tie never reaches the question; values lie in
    /// 2..numeroMassimo, which must be at least 3 for the loop to end.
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
            //animale 0
            temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono di meno?";
            // risposta 0 is "Sì"; for example num0 = 2, num1 = 6 with animal 0 asked gives 0.
            if (num0 < num1)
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
            temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono di meno?";
            if (num1 < num0)
            {
                ValoriComuni.risposta = 0;
            }
            else
            {
                ValoriComuni.risposta = 1;
            }
        }
        ValoriComuni.testoPulsante0 = "Sì";
        ValoriComuni.testoPulsante1 = "No";
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;
        return temp_str;
    }
}
