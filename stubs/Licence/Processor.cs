// Stand-in for Windows' processor-ID query (WMI Win32_Processor.ProcessorId; System.Management throws under Mono).
// It reads this machine's processor identity from /proc/cpuinfo and gives it in the same form: the x86 feature
// flags (CPUID leaf 1 EDX) and the processor signature (leaf 1 EAX), each as 8 hex digits.
using System;
using System.Collections.Generic;
using System.IO;

namespace Licence
{
    public static class Processor
    {
        /// <summary>The names /proc/cpuinfo gives the EDX feature bits 0-31 (null: a reserved bit).</summary>
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", null, "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", null, "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        /// <summary>The processor ID of the first processor, 16 hex digits; null when /proc/cpuinfo can't be read.</summary>
        public static string GetProcessorId()
        {
            if (!File.Exists("/proc/cpuinfo")) return null;
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                if (line.Trim().Length == 0 && fields.Count > 0) break; // the first processor only
                int colon = line.IndexOf(':');
                if (colon > 0) fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }

            uint edx = 0;
            string flags;
            if (fields.TryGetValue("flags", out flags))
            {
                List<string> names = new List<string>(flags.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                for (int bit = 0; bit < EdxFlags.Length; bit++)
                    if (EdxFlags[bit] != null && names.Contains(EdxFlags[bit])) edx |= 1u << bit;
            }

            uint family = Number(fields, "cpu family"), model = Number(fields, "model"), stepping = Number(fields, "stepping");
            uint eax = (stepping & 0xF) | ((model & 0xF) << 4) | ((model >> 4 & 0xF) << 16);
            eax |= family < 0xF ? family << 8 : 0xFu << 8 | (family - 0xF & 0xFF) << 20;
            return string.Format("{0:X8}{1:X8}", edx, eax);
        }

        private static uint Number(Dictionary<string, string> fields, string name)
        {
            string text;
            uint value;
            return fields.TryGetValue(name, out text) && uint.TryParse(text, out value) ? value : 0;
        }
    }
}
