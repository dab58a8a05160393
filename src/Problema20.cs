/*
 * Asks the colour of one animal's balls. Two different counts are drawn into static fields and the
 * two animals are stated in random order, the second by colour only. The answer is the index of
 * the animal stated first, for the colour buttons.
 */
using UnityEngine;

public class Problema20 // Due colori, risposta colore
{
	static int num0;
	static int num1;

	static void Genera2NumeriDiversi()
	{
		do
		{
			num0 = Random.Range(2, ValoriComuni.numeroMassimo+1);
			num1 = Random.Range(2, ValoriComuni.numeroMassimo+1);
		} while (num0 == num1);
	}

	static string strNum(int num)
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
		string str = "";

		int variazione = Random.Range(0, 2);
		int variazione2 = Random.Range(0, 2);
		switch (variazione)
		{
			case 0:
				str += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
                // Replace strips every "palline " from the second ball name so only the rest
                // follows "che le ha".
                str += Stringhe.nomeAnimale[1] + ", che le ha " + Stringhe.nomePalle[1].Replace("palline ", "") + ", ne ha " + strNum(num1) + ".\n";
                // variazione2 chooses asking by count or by owner, and both ask about the animal
                // stated first in this case, so the answer is its index.
                switch (variazione2)
				{
					case 0:
						// Identifying balls by count points to one colour only, since the two
						// counts always differ.
						str += "Di che colore sono le " + strNum(num0) + " palline?";
						break;
					case 1:
						str += "Di che colore sono le palline di " + Stringhe.nomeAnimale[0] + "?";
						break;
				}
				ValoriComuni.risposta = 0;
				break;
			case 1:
				str += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
                str += Stringhe.nomeAnimale[0] + ", che le ha " + Stringhe.nomePalle[0].Replace("palline ", "") + ", ne ha " + strNum(num0) + ".\n";
				switch (variazione2)
				{
                    case 0:
						str += "Di che colore sono le " + strNum(num1) + " palline?";
						break;
					case 1:
						str += "Di che colore sono le palline di " + Stringhe.nomeAnimale[1] + "?";
						break;
				}
				ValoriComuni.risposta = 1;
				break;
		}

		// risposta here is a colour index, matched to the buttons this call labels.
		Stringhe.TestoTrePulsantiColori();

        return str;
    }
}
