/*
 * Checks that every generated word problem's text, answer and buttons agree, across both number
 * limits, and that the sorted random-number helper keeps its bounds. Each generator writes into
 * static fields of ValoriComuni, which Verifica reads right after the call, so the
 * generate-then-check order must not be split. A small text reader, Soluzione, rebuilds each
 * choice problem's ball counts from its sentences and works out the expected button label on its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

public class ProblemiTests
{
    [Fact]
    public async Task OgniProblemaHaUnaRispostaCoerenteColTestoEColTipoDiInput()
    {
        foreach (var limite in new[] { 10, 20 })
        {
            for (int numero = 1; numero <= 40; numero++)
            {
                // The limit is static shared state and is set before the generator runs, so tests
                // that change ValoriComuni must not run alongside this one.
                ValoriComuni.numeroMassimo = limite;
                // GetType returns null for a missing Problema class, so a gap in the numbering
                // shows up as a NullReferenceException here.
                var genera = typeof(GestioneEsercizi).Assembly.GetType("Problema" + numero).GetMethod("GeneraProblema");
                var prove = Task.Run(() =>
                {
                    // Each problem is drawn 300 times so that rarer random branches get exercised.
                    for (int volta = 0; volta < 300; volta++)
                    {
                        genera.Invoke(null, null);
                        Verifica(limite);
                    }
                });
                // A generator that redraws forever times out here.
                await prove.WaitAsync(TimeSpan.FromSeconds(30));
            }
        }
    }

    static void Verifica(int limite)
    {
        var testo = ValoriComuni.testoProblema;
        // Every run of digits in the text, whether a count or an answer option, must lie between 0
        // and the limit inclusive.
        Assert.All(Regex.Matches(testo, @"\d+"), m => Assert.InRange(int.Parse(m.Value), 0, limite));
        switch (ValoriComuni.tipoInput)
        {
            case ValoriComuni.TipoInput.inputNumerico:
                // A numeric answer has no button, so it only gets a range check and skips the
                // label comparison below.
                Assert.InRange(ValoriComuni.risposta, 0, limite);
                return;
            case ValoriComuni.TipoInput.duePulsanti:
                Assert.InRange(ValoriComuni.risposta, 0, 1);
                break;
            default:
                Assert.InRange(ValoriComuni.risposta, 0, 2);
                break;
        }
        // The answer index picks the button label, so it was range-checked above against the
        // number of buttons.
        var etichetta = new[] { ValoriComuni.testoPulsante0, ValoriComuni.testoPulsante1, ValoriComuni.testoPulsante2 }[ValoriComuni.risposta];
        var atteso = new Soluzione(testo).Risposta();
        // A colour button may read either "rosse" or "palline rosse". The fallback text from
        // Risposta never equals a label, so an unparsed question fails here and its text shows in
        // the message.
        Assert.True(etichetta == atteso || etichetta == "palline " + atteso, testo + " -> " + etichetta + ", not " + atteso);
    }

    [Fact]
    public void NumeriInteriOrdinatiDaNumeriDistintiCrescentiNeiLimiti()
    {
        for (int volta = 0; volta < 200; volta++)
        {
            // These bounds show the upper limit is exclusive: (2, 10, 4) gives four strictly
            // increasing values in 2..9.
            var numeri = Numeri.NumeriInteriOrdinati(2, 10, 4);
            Assert.Equal(4, numeri.Length);
            Assert.All(numeri, n => Assert.InRange(n, 2, 9));
            Assert.True(numeri.Zip(numeri.Skip(1), (a, b) => a < b).All(c => c));
        }
        // Asking for all eight values in the range leaves no choice, so the result must be exactly
        // 2..9.
        Assert.Equal(Enumerable.Range(2, 8), Numeri.NumeriInteriOrdinati(2, 10, 8));
    }

    /// <summary>
    /// Reads who has how many balls of which colour from a choice problem's text, and answers its
    /// question with the animal, colour or word that the right button must bear.
    /// </summary>
    class Soluzione
    {
        /// <summary>
        /// Total balls per animal, which is summed when one animal owns two colours.
        /// </summary>
        readonly Dictionary<string, int> animali = new Dictionary<string, int>();
        readonly Dictionary<string, int> colori = new Dictionary<string, int>();
        /// <summary>
        /// Owner of each colour, which assumes every colour belongs to only one animal.
        /// </summary>
        readonly Dictionary<string, string> proprietario = new Dictionary<string, string>();
        readonly string domanda;

        public Soluzione(string testo)
        {
            // Splitting at ", mentre " turns each clause into its own sentence line. The last line
            // is always the question.
            var righe = testo.Replace(", mentre ", ".\n").Replace("  ", " ").Split('\n').Select(r => r.Trim()).ToList();
            domanda = righe.Last();
            var relativi = new List<Match>();
            foreach (var riga in righe)
            {
                Match m;
                if ((m = Regex.Match(riga, @"^(\w+) ha (\d+) palline (\w+)(?: e (\d+) palline (\w+))?\.$")).Success)
                {
                    Possiede(m.Groups[1].Value, m.Groups[3].Value, int.Parse(m.Groups[2].Value));
                    if (m.Groups[4].Success)
                    {
                        Possiede(m.Groups[1].Value, m.Groups[5].Value, int.Parse(m.Groups[4].Value));
                    }
                }
                else if ((m = Regex.Match(riga, @"^(\w+), che le ha (\w+), ne ha (\d+)\.$")).Success)
                {
                    Possiede(m.Groups[1].Value, m.Groups[2].Value, int.Parse(m.Groups[3].Value));
                }
                else if ((m = Regex.Match(riga, @"^(\w+), che (?:le ha|ha le palline) (\w+), ne ha (\d+) (?:in )?(più|meno)(?: di (?:lui|(\w+)))?(?:, che ha (\d+) palline (\w+))?\.$")).Success)
                {
                    // In this pattern group 5 is the named reference animal. Groups 6 and 7 give
                    // that animal's own count and colour inside the same sentence, so they are
                    // stored at once.
                    if (m.Groups[6].Success)
                    {
                        Possiede(m.Groups[5].Value, m.Groups[7].Value, int.Parse(m.Groups[6].Value));
                    }
                    // Relative counts wait until every absolute count is known, because the
                    // reference may be stated later in the text.
                    relativi.Add(m);
                }
            }
            foreach (var m in relativi)
            {
                // With no named reference ("di lui" or none), exactly one animal must be known
                // already, or Single throws. Example: Gatto has 5 red, then "ne ha 2 in meno"
                // gives 5 - 2 = 3 blue balls to the other animal.
                var riferimento = m.Groups[5].Success ? animali[m.Groups[5].Value] : animali.Values.Single();
                var differenza = int.Parse(m.Groups[3].Value) * (m.Groups[4].Value == "più" ? 1 : -1);
                Possiede(m.Groups[1].Value, m.Groups[2].Value, riferimento + differenza);
            }
        }

        void Possiede(string animale, string colore, int quante)
        {
            animali[animale] = animali.GetValueOrDefault(animale) + quante;
            // A colour count is overwritten, not summed, unlike the animal total above.
            colori[colore] = quante;
            proprietario[colore] = animale;
        }

        Dictionary<string, int> Insieme(Group di)
        {
            // "di " before the name means the question is about an animal, as in "Le palline di
            // Gatto". Without it the name is a colour.
            return di.Success ? animali : colori;
        }

        static bool Maggiore(string parole)
        {
            return parole.Contains("più") || parole.Contains("maggiore");
        }

        static string Estremo(Dictionary<string, int> conteggi, bool massimo)
        {
            // Negating the count sorts largest first. OrderBy is stable, so on a tie the entry
            // added first wins.
            return conteggi.OrderBy(c => massimo ? -c.Value : c.Value).First().Key;
        }

        public string Risposta()
        {
            Match m;
            if ((m = Regex.Match(domanda, @"^Le palline (di )?(\w+) sono di più o di meno\?$")).Success)
            {
                var insieme = Insieme(m.Groups[1]);
                // A tie with the maximum counts as "Di più".
                return insieme[m.Groups[2].Value] == insieme.Values.Max() ? "Di più" : "Di meno";
            }
            if ((m = Regex.Match(domanda, @"^Le palline (di )?(\w+) sono (di più|di meno|in numero maggiore|in numero minore)\?$")).Success)
            {
                return Estremo(Insieme(m.Groups[1]), Maggiore(m.Groups[3].Value)) == m.Groups[2].Value ? "Sì" : "No";
            }
            if ((m = Regex.Match(domanda, @"^Le palline (di )?(\w+) sono (più|meno) (?:di quelle di|delle palline) (\w+)\?$")).Success)
            {
                var insieme = Insieme(m.Groups[1]);
                var differenza = insieme[m.Groups[2].Value] - insieme[m.Groups[4].Value];
                // Equal counts give "No" for both "più" and "meno".
                return (Maggiore(m.Groups[3].Value) ? differenza > 0 : differenza < 0) ? "Sì" : "No";
            }
            if ((m = Regex.Match(domanda, @"^Le palline (\w+) sono (\d+)\?$")).Success)
            {
                return colori[m.Groups[1].Value] == int.Parse(m.Groups[2].Value) ? "Sì" : "No";
            }
            if ((m = Regex.Match(domanda, @"^Chi (?:ne )?ha (di più|di meno|in numero maggiore|in numero minore|più palline|meno palline)\?$")).Success)
            {
                return Estremo(animali, Maggiore(m.Groups[1].Value));
            }
            if ((m = Regex.Match(domanda, @"^Quali palline sono (di più|di meno|in numero maggiore|in numero minore)\?$")).Success)
            {
                return Estremo(colori, Maggiore(m.Groups[1].Value));
            }
            if ((m = Regex.Match(domanda, @"^Chi (non )?ha (?:(\d+) palline|le palline (\w+))\?$")).Success)
            {
                // An answer by count needs exactly one animal with that total. "non" then picks
                // the other animal, so exactly two animals must be known.
                var chi = m.Groups[2].Success ? animali.Single(a => a.Value == int.Parse(m.Groups[2].Value)).Key : proprietario[m.Groups[3].Value];
                return m.Groups[1].Success ? animali.Keys.Single(a => a != chi) : chi;
            }
            if ((m = Regex.Match(domanda, @"^Di che colore sono le (?:(\d+) palline|palline di (\w+))\?$")).Success)
            {
                // The "palline di X" case needs X to own exactly one colour, or Single throws.
                return m.Groups[1].Success ? colori.Single(c => c.Value == int.Parse(m.Groups[1].Value)).Key : proprietario.Single(p => p.Value == m.Groups[2].Value).Key;
            }
            if ((m = Regex.Match(domanda, @"^Di chi sono le palline (\w+)\?$")).Success)
            {
                return proprietario[m.Groups[1].Value];
            }
            return "(question not understood: " + domanda + ")";
        }
    }
}
