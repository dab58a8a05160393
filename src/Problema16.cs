/*
 * Builds a three-way question that asks which of three animals has the most or the fewest balls,
 * and writes the text, the button labels, the answer index and the input mode into ValoriComuni.
 * GeneraProblema loads the strings, draws three distinct sorted values into num and then has
 * TestoProblema build the text from them. The correct name is always nomeAnimale[2] for "more" and
 * nomeAnimale[0] for "fewer". risposta records which button ends up showing that name once the
 * labels are rotated.
 */
using UnityEngine;

public class Problema16
{
    /// <summary>
    /// Three distinct values in ascending order, replaced on every GeneraProblema call and null
    /// until the first draw.
    /// </summary>
    private static int[] num;

    private static void Genera3NumeriDiversi()
    {
        // Draws from 2 up to numeroMassimo - 1, because NumeriInteriOrdinati excludes its upper
        // bound, so numeroMassimo must be at least 5 to leave three values.
        num = Numeri.NumeriInteriOrdinati(2, ValoriComuni.numeroMassimo, 3);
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
        // variazione picks more or fewer, variazione2 the wording, and variazione3 one of three
        // rotations of the button labels.
        int variazione = UnityEngine.Random.Range(0, 2);
        int variazione2 = UnityEngine.Random.Range(0, 3);
        int variazione3 = UnityEngine.Random.Range(0, 3);
        switch (variazione)
        {
            case 0:
                switch (variazione2)
                {
                    case 0:
                        temp_str = temp_str + "Chi ne ha di più?";
                        break;
                    case 1:
                        temp_str = temp_str + "Chi ne ha in numero maggiore?";
                        break;
                    case 2:
                        temp_str = temp_str + "Chi ha più palline?";
                        break;
                }
                // Each rotation puts nomeAnimale[2] on a different button, and risposta follows
                // it: button 2, 0 and 1 for rotations 0, 1 and 2.
                switch (variazione3)
                {
                    case 0:
                        ValoriComuni.testoPulsante0 = Stringhe.nomeAnimale[0];
                        ValoriComuni.testoPulsante1 = Stringhe.nomeAnimale[1];
                        ValoriComuni.testoPulsante2 = Stringhe.nomeAnimale[2];
                        ValoriComuni.risposta = 2;
                        break;
                    case 1:
                        ValoriComuni.testoPulsante0 = Stringhe.nomeAnimale[2];
                        ValoriComuni.testoPulsante1 = Stringhe.nomeAnimale[0];
                        ValoriComuni.testoPulsante2 = Stringhe.nomeAnimale[1];
                        ValoriComuni.risposta = 0;
                        break;
                    case 2:
                        ValoriComuni.testoPulsante0 = Stringhe.nomeAnimale[1];
                        ValoriComuni.testoPulsante1 = Stringhe.nomeAnimale[2];
                        ValoriComuni.testoPulsante2 = Stringhe.nomeAnimale[0];
                        ValoriComuni.risposta = 1;
                        break;
                }
                break;
            case 1:
                switch (variazione2)
                {
                    case 0:
                        temp_str = temp_str + "Chi ne ha di meno?";
                        break;
                    case 1:
                        temp_str = temp_str + "Chi ne ha in numero minore?";
                        break;
                    case 2:
                        temp_str = temp_str + "Chi ha meno palline?";
                        break;
                }
                // The same rotations now track nomeAnimale[0]; rotation 2 shows labels 1, 2, 0, so
                // that name sits on button 2 and risposta is 2.
                switch (variazione3)
                {
                    case 0:
                        ValoriComuni.testoPulsante0 = Stringhe.nomeAnimale[0];
                        ValoriComuni.testoPulsante1 = Stringhe.nomeAnimale[1];
                        ValoriComuni.testoPulsante2 = Stringhe.nomeAnimale[2];
                        ValoriComuni.risposta = 0;
                        break;
                    case 1:
                        ValoriComuni.testoPulsante0 = Stringhe.nomeAnimale[2];
                        ValoriComuni.testoPulsante1 = Stringhe.nomeAnimale[0];
                        ValoriComuni.testoPulsante2 = Stringhe.nomeAnimale[1];
                        ValoriComuni.risposta = 1;
                        break;
                    case 2:
                        ValoriComuni.testoPulsante0 = Stringhe.nomeAnimale[1];
                        ValoriComuni.testoPulsante1 = Stringhe.nomeAnimale[2];
                        ValoriComuni.testoPulsante2 = Stringhe.nomeAnimale[0];
                        ValoriComuni.risposta = 2;
                        break;
                }
                break;
        }
        // Every combination of the picks fills testoPulsante2, so the third label cannot be left
        // over from a two-button problem.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.trePulsanti;
        return temp_str;
    }
}
