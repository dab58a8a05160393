/*
 * Speaks by starting the espeak-ng program with the voice set by CreaVoce. It keeps the last
 * process started so that InterrompiRiproduzione can end it.
 */
using System.Diagnostics;

/// <summary>
/// Reads text aloud through espeak-ng; one speech at a time.
/// </summary>
public class SintesiVocale
{
    private static string voce;
    private static Process riproduzione;

    public static void CreaVoce()
    {
        voce = "it";
    }

    public static void Parla(string testo)
    {
        var avvio = new ProcessStartInfo("espeak-ng");
        avvio.ArgumentList.Add("-v");
        avvio.ArgumentList.Add(voce);
        avvio.ArgumentList.Add(testo);
        riproduzione = Process.Start(avvio);
    }

    public static void InterrompiRiproduzione()
    {
        if (riproduzione != null && !riproduzione.HasExited)
        {
            riproduzione.Kill();
            // Waits until the process has really ended before returning, so callers can rely on
            // HasExited afterwards.
            riproduzione.WaitForExit();
        }
        riproduzione = null;
    }
}
