/*
 * Builds a yes/no question asking whether one named ball group is the smaller, and writes the
 * text, the answer index and the labels into ValoriComuni. GeneraProblema draws two distinct
 * counts into static fields before TestoProblema reads them.
 */
using UnityEngine;

public class Problema4
{
    private static int num0;
    private static int num1;

    /// <summary>
    /// Redraws until the counts differ, so a tie never occurs; values lie in 2..numeroMassimo,
    /// which must be at least 3 for the loop to end.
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
        //Animale[0] ha num0 palline e Animale[1] num1 palline
        string temp_str = Stringhe.DueRigheAnimaliHanno(num0, num1);
        if (UnityEngine.Random.Range(0, 2) == 0)
        {
            //animale 0
            temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono di meno?";
            // With num0 = 3, num1 = 9 and group 0 asked, 3 < 9 so risposta is 0, "Sì"; the else
            // only ever means the larger count, because ties are excluded.
            if (num0 < num1)  //num0<num1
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
            temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono di meno?";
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
