/*
 * Asks which of two ball colours is more or fewer, with the first count always the larger. The
 * counts go into static fields that TestoProblema reads, and the expected choice among the colour
 * buttons goes to ValoriComuni.risposta.
 */
using UnityEngine;

public class Problema14 // Due colori
{
	static int num0;
	static int num1;

	static void Genera2NumeriInMeno()
	{
		num0 = Random.Range(5, ValoriComuni.numeroMassimo+1);
		// num0 is at least 5, and num1 falls in 2..num0-3 because the upper bound is exclusive;
		// e.g. num0 8 gives num1 between 2 and 5.
		num1 = Random.Range(2, num0-2);
	}

	static string strNum(int num)
	{
		return num.ToString().Trim();
	}

	public static void GeneraProblema()
	{
		Stringhe.CaricaStringhe();
		Genera2NumeriInMeno();
		ValoriComuni.testoProblema = TestoProblema();
	}

    public static string TestoProblema()
	{
		string str = Stringhe.DueRigheInMeno(num0, num1);

		int variazione = Random.Range(0, 2);
		int variazione2 = Random.Range(0, 2);
		if (variazione == 0)
		{
			if (variazione2 == 0)
				str += "Quali palline sono di più?";
			else
				str += "Quali palline sono in numero maggiore?";
			// Only the question kind chooses the answer: 0 for more, 1 for fewer.
			ValoriComuni.risposta = 0;
		}
		else
		{
			if (variazione2 == 0)
				str += "Quali palline sono di meno?";
			else
				str += "Quali palline sono in numero minore?";
			ValoriComuni.risposta = 1;
		}

		Stringhe.TestoTrePulsantiPalle();
		
        return str;
    }
}
