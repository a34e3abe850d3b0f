// Stand-in for the real search program, a whole search engine for another operating system that
// is not rebuilt here. It searches no library: it reads the spectra in the /INP file (MGF or MSP)
// and writes the /OUTTAB table with one row per input spectrum. /PWND and its handle are ignored.
using System;
using System.Collections.Generic;
using System.IO;

namespace MSPepSearch
{
    static class Program
    {
        static int Main(string[] args)
        {
            string inp = null;
            string outtab = null;
            bool outSpecNum = false;
            bool outPrecursorMZ = false;

            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "/INP" && i + 1 < args.Length)
                {
                    inp = args[++i];
                }
                else if (args[i] == "/OUTTAB" && i + 1 < args.Length)
                {
                    outtab = args[++i];
                }
                else if (args[i] == "/OutSpecNum")
                {
                    outSpecNum = true;
                }
                else if (args[i] == "/OutPrecursorMZ")
                {
                    outPrecursorMZ = true;
                }
            }

            if (inp == null || !File.Exists(inp))
            {
                Console.Error.WriteLine("Input file not found: " + inp);
                return 1;
            }

            // name and precursor m/z of each spectrum, in file order
            List<string[]> spectra = new List<string[]>();
            foreach (string raw_line in File.ReadLines(inp))
            {
                string line = raw_line.Trim();
                if (line == "BEGIN IONS" || line.StartsWith("Name:", StringComparison.OrdinalIgnoreCase))
                {
                    spectra.Add(new string[] { "", "" });
                }
                if (spectra.Count == 0)
                {
                    continue;
                }
                string[] spectrum = spectra[spectra.Count - 1];
                if (line.StartsWith("TITLE="))
                {
                    spectrum[0] = line.Substring(6).Trim();
                }
                else if (line.StartsWith("Name:", StringComparison.OrdinalIgnoreCase))
                {
                    spectrum[0] = line.Substring(5).Trim();
                }
                else if (line.StartsWith("PEPMASS="))
                {
                    // "PEPMASS=445.12 1200" holds the m/z, then an optional intensity
                    spectrum[1] = line.Substring(8).Trim().Split(' ', '\t')[0];
                }
                else if (line.StartsWith("PrecursorMZ:", StringComparison.OrdinalIgnoreCase))
                {
                    spectrum[1] = line.Substring(12).Trim();
                }
            }

            using (StreamWriter writer = new StreamWriter(outtab))
            {
                writer.WriteLine((outSpecNum ? "Num\t" : "") + "Unknown" + (outPrecursorMZ ? "\tPrecursorMZ" : ""));
                for (int i = 0; i < spectra.Count; i++)
                {
                    writer.WriteLine((outSpecNum ? (i + 1) + "\t" : "") + spectra[i][0] + (outPrecursorMZ ? "\t" + spectra[i][1] : ""));
                }
            }
            return 0;
        }
    }
}
