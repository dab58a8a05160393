/*
 * Asks for one of four ball counts in a fixed three-line text: animal 0 has colours 0 and 1,
 * animal 1 colour 2 and animal 2 colour 3. The asked count becomes risposta with numeric input.
 */
using UnityEngine;

public class Problema28 // Quattro colori, risposta numerica
{
	static int[] num;

	static void Genera4NumeriDiversi()
	{
		num = Numeri.NumeriInteriOrdinati(2, ValoriComuni.numeroMassimo, 4);
	}

	static string strNum(int num)
	{
		return num.ToString().Trim();
	}

	public static void GeneraProblema()
	{
		Stringhe.CaricaStringhe();
		Genera4NumeriDiversi();
		ValoriComuni.testoProblema = TestoProblema();
	}

    public static string TestoProblema()
	{
		string str = "";

		// Unlike the randomised layouts, the lines always appear in animal order 0, 1, 2.
		str += Stringhe.nomeAnimale[0] + " ha " + strNum(num[0]) + " " + Stringhe.nomePalle[0] + " e " + strNum(num[1]) + " " + Stringhe.nomePalle[1] + ".\n";
		str += Stringhe.nomeAnimale[1] + " ha " + strNum(num[2]) + " " + Stringhe.nomePalle[2] + ".\n";
		str += Stringhe.nomeAnimale[2] + " ha " + strNum(num[3]) + " " + Stringhe.nomePalle[3] + ".\n";
		
		// Each case asks by colour index and expects num at that index; e.g. case 3 expects
		// num[3], stated on animal 2's line.
		int variazione2 = Random.Range(0, 4);
		switch (variazione2)
		{
			case 0:
				str += "Quante sono le " + Stringhe.nomePalle[0] + "?";
				ValoriComuni.risposta = num[0];
				break;
			case 1:
				str += "Quante sono le " + Stringhe.nomePalle[1] + "?";
				ValoriComuni.risposta = num[1];
				break;
			case 2:
				str += "Quante sono le " + Stringhe.nomePalle[2] + "?";
				ValoriComuni.risposta = num[2];
				break;
			case 3:
				str += "Quante sono le " + Stringhe.nomePalle[3] + "?";
				ValoriComuni.risposta = num[3];
				break;
		}

		// With numeric input, risposta is the count itself, not a button index.
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;

        return str;
    }
}
