/*
 * Tests speech and printing through outside programs and files. A fake espeak-ng placed first on
 * PATH stands in for the speech program, and the printed PDF is read back with iTextSharp.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using iTextSharp.text.pdf;
using UnityEngine;
using Xunit;

public class ParlaStampaTests
{
    [Fact]
    public void ParlaLeggeIlProblemaInItalianoEAvantiLoInterrompe()
    {
        var cartella = Directory.CreateTempSubdirectory().FullName;
        var script = Path.Combine(cartella, "espeak-ng");
        // Stands in for espeak-ng: records its arguments and its pid, then speaks until it is ended.
        File.WriteAllText(script, "#!/bin/sh\nprintf '%s\\0' \"$@\" > \"$0.argomenti\"\necho $$ > \"$0.tmp\" && mv \"$0.tmp\" \"$0.pid\"\nexec sleep 60\n");
        // Without the execute bit, the script could not be started by name.
        File.SetUnixFileMode(script, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var path = Environment.GetEnvironmentVariable("PATH");
        // Put in front of PATH so the fake is found before any installed espeak-ng, and restored
        // in finally. The colon separator ties this test to Unix.
        Environment.SetEnvironmentVariable("PATH", cartella + ":" + path);
        try
        {
            Gioco.Apri("Menu10", 3);
            Giocatore.Comando(ValoriComuni.risposta.ToString());
            Giocatore.Comando("conferma");
            Giocatore.Comando("parla");
            // Waits up to 100 × 50 ms = 5 s for the pid file. The script writes it under a
            // temporary name and then renames it, so it is never read half written.
            for (int attesa = 0; attesa < 100 && !File.Exists(script + ".pid"); attesa++)
            {
                Thread.Sleep(50);
            }
            var argomenti = File.ReadAllText(script + ".argomenti").Split('\0');
            // printf ends every argument with a NUL, so the split leaves an empty last item.
            Assert.Equal(new[] { "-v", "it", ValoriComuni.testoProblema, "" }, argomenti);
            var voce = Process.GetProcessById(int.Parse(File.ReadAllText(script + ".pid")));
            Assert.False(voce.HasExited);

            var tempo = Stopwatch.StartNew();
            Giocatore.Comando("avanti");
            // The script would sleep 60 s, so ending within 30 s shows that avanti stopped the
            // speech.
            Assert.True(voce.HasExited && tempo.Elapsed.TotalSeconds < 30);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(cartella, true);
        }
    }

    [Fact]
    public void StampaScriveUnPdfConUnaRigaPerProblemaRisolto()
    {
        var report = Path.Combine(Application.persistentDataPath, "Report.pdf");
        // Removed first so a file from an earlier run cannot satisfy the checks.
        File.Delete(report);
        Gioco.Apri("Menu10", 3);
        var primo = ValoriComuni.risposta;
        Giocatore.Comando((primo + 1).ToString());
        Giocatore.Comando("conferma");
        Giocatore.Comando("cestina");
        Giocatore.Comando(primo.ToString());
        Giocatore.Comando("conferma");
        var consegna = ValoriComuni.testoProblema;
        Giocatore.Comando("avanti");
        var secondo = ValoriComuni.risposta;
        Giocatore.Comando(secondo.ToString());
        Giocatore.Comando("conferma");
        Giocatore.Comando("stampa");

        var lettore = new PdfReader(report);
        // Latin1 maps each byte to one character; shown text sits inside parentheses in the page
        // content.
        var contenuto = Encoding.Latin1.GetString(lettore.GetPageContent(1));
        Assert.Contains("(" + ValoriComuni.sottotitolo + ")", contenuto);
        // Only the last line of the problem text is looked for, followed by the closing
        // parenthesis.
        Assert.Contains(consegna.Trim().Split('\n').Last().Trim() + ")", contenuto);
        // 1 and 0 are the two rows' error counts, and primo + 1 is the wrong answer recorded.
        foreach (var testo in new[] { "Problema", "Descrizione errori", primo.ToString(), secondo.ToString(), "1", "0", (primo + 1).ToString() })
        {
            Assert.Contains("(" + testo + ")", contenuto);
        }
    }
}
