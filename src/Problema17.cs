/*
 * Builds a three-choice question about which of three ball groups is largest or smallest, naming
 * the groups with nomePalle, and writes the text, labels, answer index and input mode into
 * ValoriComuni. GeneraProblema loads the strings, draws three distinct ascending values into num
 * and then calls TestoProblema, which relies on that draw. The answer index follows the chosen
 * group name through a random rotation of the three labels.
 */
using UnityEngine;

public class Problema17
{
    /// <summary>
    /// Ascending triple shared by the generator and TestoProblema; null until Genera3NumeriDiversi
    /// runs.
    /// </summary>
    private static int[] num;

    private static void Genera3NumeriDiversi()
    {
        // The pool is 2..numeroMassimo - 1, so three values need a numeroMassimo of 5 or more.
        num = Numeri.NumeriInteriOrdinati(2, ValoriComuni.numeroMassimo, 3);
    }

    private static string strNum(int num)
    {
        return num.ToString().Trim();
    }

    public static void GeneraProblema()
    {
        Stringhe.CaricaStringhe();
        Genera3NumeriDiversi();
        ValoriComuni.testoProblema = TestoProblema();
    }

    public static string TestoProblema()
    {
        //num[0] < num[1] < num[2]
        string temp_str = Stringhe.TreRigheAnimaliHanno(num);
        // variazione picks more or fewer, variazione2 one of two wordings and variazione3 a label
        // rotation; the upper bound is excluded, so Range(0, 2) yields only 0 or 1.
        int variazione = UnityEngine.Random.Range(0, 2);
        int variazione2 = UnityEngine.Random.Range(0, 2);
        int variazione3 = UnityEngine.Random.Range(0, 3);
        switch (variazione)
        {
            case 0:
                switch (variazione2)
                {
                    case 0:
                        temp_str = temp_str + "Quali palline sono di più?";
                        break;
                    case 1:
                        temp_str = temp_str + "Quali palline sono in numero maggiore?";
                        break;
                }
                // risposta is the button that carries nomePalle[2] after rotation: 2, 0 or 1 for
                // rotations 0, 1 and 2.
                switch (variazione3)
                {
                    case 0:
                        ValoriComuni.testoPulsante0 = Stringhe.nomePalle[0];
                        ValoriComuni.testoPulsante1 = Stringhe.nomePalle[1];
                        ValoriComuni.testoPulsante2 = Stringhe.nomePalle[2];
                        ValoriComuni.risposta = 2;
                        break;
                    case 1:
                        ValoriComuni.testoPulsante0 = Stringhe.nomePalle[2];
                        ValoriComuni.testoPulsante1 = Stringhe.nomePalle[0];
                        ValoriComuni.testoPulsante2 = Stringhe.nomePalle[1];
                        ValoriComuni.risposta = 0;
                        break;
                    case 2:
                        ValoriComuni.testoPulsante0 = Stringhe.nomePalle[1];
                        ValoriComuni.testoPulsante1 = Stringhe.nomePalle[2];
                        ValoriComuni.testoPulsante2 = Stringhe.nomePalle[0];
                        ValoriComuni.risposta = 1;
                        break;
                }
                break;
            case 1:
                switch (variazione2)
                {
                    case 0:
                        temp_str = temp_str + "Quali palline sono di meno?";
                        break;
                    case 1:
                        temp_str = temp_str + "Quali palline sono in numero minore?";
                        break;
                }
                // For fewer, risposta tracks nomePalle[0] instead and lands on buttons 0, 1 and 2
                // across the three rotations; rotation 1 shows labels 2, 0, 1, so the answer is
                // button 1.
                switch (variazione3)
                {
                    case 0:
                        ValoriComuni.testoPulsante0 = Stringhe.nomePalle[0];
                        ValoriComuni.testoPulsante1 = Stringhe.nomePalle[1];
                        ValoriComuni.testoPulsante2 = Stringhe.nomePalle[2];
                        ValoriComuni.risposta = 0;
                        break;
                    case 1:
                        ValoriComuni.testoPulsante0 = Stringhe.nomePalle[2];
                        ValoriComuni.testoPulsante1 = Stringhe.nomePalle[0];
                        ValoriComuni.testoPulsante2 = Stringhe.nomePalle[1];
                        ValoriComuni.risposta = 1;
                        break;
                    case 2:
                        ValoriComuni.testoPulsante0 = Stringhe.nomePalle[1];
                        ValoriComuni.testoPulsante1 = Stringhe.nomePalle[2];
                        ValoriComuni.testoPulsante2 = Stringhe.nomePalle[0];
                        ValoriComuni.risposta = 2;
                        break;
                }
                break;
        }
        // All three labels are written in every branch before input switches to three buttons.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.trePulsanti;
        return temp_str;
    }
}
