/*
 * Asks for one of three ball counts. Numeri.NumeriInteriOrdinati fills num after the strings load,
 * and TreRigheAnimaliHanno states the counts. The count itself is stored as risposta, with numeric
 * input instead of buttons.
 */
using UnityEngine;

public class Problema23 // Tre colori, risposta numerica
{
	static int[] num;

	static void Genera3NumeriDiversi()
	{
		num = Numeri.NumeriInteriOrdinati(2, ValoriComuni.numeroMassimo, 3);
	}

	static string strNum(int num)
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
		string str = Stringhe.TreRigheAnimaliHanno(num);

		// Cases 0–2 ask by colour and cases 3–5 by owner, and case i and case i+3 both expect
		// num[i]; e.g. case 4 asks for animal 1's balls and expects num[1].
		int variazione2 = Random.Range(0, 6);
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
				str += "Quante sono le palline di " + Stringhe.nomeAnimale[0] + "?";
				ValoriComuni.risposta = num[0];
				break;
			case 4:
				str += "Quante sono le palline di " + Stringhe.nomeAnimale[1] + "?";
				ValoriComuni.risposta = num[1];
				break;
			case 5:
				str += "Quante sono le palline di " + Stringhe.nomeAnimale[2] + "?";
				ValoriComuni.risposta = num[2];
				break;
		}
		
		// With numeric input, risposta is the count to type, not a button index.
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;

        return str;
    }
}
