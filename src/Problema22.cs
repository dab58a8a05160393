/*
 * Builds a yes/no question over three animals. Numeri.NumeriInteriOrdinati fills num and
 * TreRigheAnimaliHanno states the counts. TestoProblema asks whether one colour has a given count
 * and stores 0 for Sì or 1 for No.
 */
using UnityEngine;

public class Problema22 // Tre colori, risposta true/false
{
	static int[] num;

	static void Genera3NumeriDiversi()
	{
		// num is shared with TestoProblema, which reads indices 0 to 2, so this call must yield at
		// least three values.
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

		int variazione1 = Random.Range(0, 2);
		int variazione2 = Random.Range(0, 3);
		// The yes branch pairs each colour index with the count of the same index.
		if (variazione1 == 0)
		{
			switch (variazione2)
			{
				case 0:
					str += "Le " + Stringhe.nomePalle[0] + " sono " + strNum(num[0]) + "?";
					break;
				case 1:
					str += "Le " + Stringhe.nomePalle[1] + " sono " + strNum(num[1]) + "?";
					break;
				case 2:
					str += "Le " + Stringhe.nomePalle[2] + " sono " + strNum(num[2]) + "?";
					break;
			}
			ValoriComuni.risposta = 0;
		}
		else
		{
			// The no branch pairs a colour with a shifted index (0 with 2, 1 with 0, 2 with 1). No
			// is correct only when that count differs from the same-index one.
			switch (variazione2)
			{
				case 0:
					str += "Le " + Stringhe.nomePalle[0] + " sono " + strNum(num[2]) + "?";
					break;
				case 1:
					str += "Le " + Stringhe.nomePalle[1] + " sono " + strNum(num[0]) + "?";
					break;
				case 2:
					str += "Le " + Stringhe.nomePalle[2] + " sono " + strNum(num[1]) + "?";
					break;
			}
			ValoriComuni.risposta = 1;
		}

		ValoriComuni.testoPulsante0 = "Sì";
		ValoriComuni.testoPulsante1 = "No";
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;

        return str;
    }
}
