/*
 * Asks which of two ball colours is more or fewer. Counts whose sum stays within numeroMassimo are
 * drawn into static fields, the question is built from them, and the expected choice goes to
 * ValoriComuni.risposta.
 */
using UnityEngine;

public class Problema11 // Due colori
{
	static int num0;
	static int num1;

	static void Genera2NumeriInPiu()
	{
		do
		{
			// Each count lies in 2..numeroMassimo, and the pair is redrawn until its sum fits, so
			// numeroMassimo must be at least 4 for the loop to end.
			num0 = Random.Range(2, ValoriComuni.numeroMassimo+1);
			num1 = Random.Range(2, ValoriComuni.numeroMassimo+1);
		} while (num0 + num1 > ValoriComuni.numeroMassimo);
	}

	public static void GeneraProblema()
	{
		Stringhe.CaricaStringhe();
		Genera2NumeriInPiu();
		ValoriComuni.testoProblema = TestoProblema();
	}

    public static string TestoProblema()
	{
		string str = Stringhe.DueRigheInPiu(num0, num1);

		int variazione = Random.Range(0, 2);
		int variazione2 = Random.Range(0, 2);
		if (variazione == 0)
		{
			if (variazione2 == 0)
				str += "Quali palline sono di più?";
			else
				str += "Quali palline sono in numero maggiore?";
			// The answer depends only on whether more or fewer was asked: 1 for more, 0 for fewer.
			ValoriComuni.risposta = 1;
		}
		else
		{
			if (variazione2 == 0)
				str += "Quali palline sono di meno?";
			else
				str += "Quali palline sono in numero minore?";
			ValoriComuni.risposta = 0;
		}

		Stringhe.TestoTrePulsantiPalle();

        return str;
    }
}
