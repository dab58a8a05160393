/*
 * Poses a more-or-less question about two animals' balls. GeneraProblema loads the strings and
 * draws two different counts into the static fields, then TestoProblema reads them. TestoProblema
 * stores the expected button index, the button labels and the input type in ValoriComuni.
 */
using UnityEngine;

public class Problema1 // Due colori
{
	static int num0;
	static int num1;

	static void Genera2NumeriDiversi()
	{
		do
		{
			// Integer Random.Range excludes its upper bound, so each count falls in
			// 2..numeroMassimo. Because the loop makes the counts differ, the else branches below
			// mean strictly fewer.
			num0 = Random.Range(2, ValoriComuni.numeroMassimo+1);
			num1 = Random.Range(2, ValoriComuni.numeroMassimo+1);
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
		string str = Stringhe.DueRigheAnimaliHanno(num0, num1);

		int variazione = Random.Range(0, 2);
		if (variazione == 0)
		{
			str += "Le palline di " + Stringhe.nomeAnimale[0] + " sono di più o di meno?";
			// risposta indexes the buttons set below, 0 for Di più and 1 for Di meno; e.g. num0 7
			// and num1 4 asked about animal 0 gives 0.
			if (num0 > num1)
				ValoriComuni.risposta = 0;
			else
				ValoriComuni.risposta = 1;
		}
		else
		{
			str += "Le palline di " + Stringhe.nomeAnimale[1] + " sono di più o di meno?";
			if (num1 > num0)
				ValoriComuni.risposta = 0;
			else
				ValoriComuni.risposta = 1;
		}

		ValoriComuni.testoPulsante0 = "Di più";
		ValoriComuni.testoPulsante1 = "Di meno";
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;

        return str;
    }
}
