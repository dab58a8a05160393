/*
 * Asks which of two animals has more, or fewer, balls. Two counts whose sum stays within
 * numeroMassimo go into static fields, the text is built from them and the expected choice goes to
 * ValoriComuni.risposta.
 */
using UnityEngine;

public class Problema10 // Due colori
{
	static int num0;
	static int num1;

	static void Genera2NumeriInPiu()
	{
		do
		{
			// Both counts lie in 2..numeroMassimo and are redrawn until their sum fits, so the
			// loop ends only if numeroMassimo is at least 4.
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
				str += "Chi ne ha di più?";
			else
				str += "Chi ne ha in numero maggiore?";
			// The question kind alone fixes the answer, not a comparison of num0 and num1.
			ValoriComuni.risposta = 1;
		}
		else
		{
			if (variazione2 == 0)
				str += "Chi ne ha di meno?";
			else
				str += "Chi ne ha in numero minore?";
			ValoriComuni.risposta = 0;
		}

		Stringhe.TestoTrePulsantiAnimali();

        return str;
    }
}
