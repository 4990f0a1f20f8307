// Stand-in for the program's hidden-string table and for the true/false checks that its
// obfuscation wrapped around method bodies. The table itself cannot be had and is not rebuilt:
// a string id gives its own decimal text (distinct per id, no plain text), and a check id gives
// the value with which its caller does its evident real work.
using System.Collections.Generic;
using System.Globalization;

namespace TextLookup {
    internal static class ResourceLookup {
        private static readonly HashSet<int> TrueChecks = new HashSet<int> {
            0, 96, 100, 156, 160, 164, 168, 180, 188, 192, 196, 200, 208, 216, 244, 256,
            268, 304, 368, 372, 380, 384, 388, 396
        };

        public static string DfZGExqrKp(int id) {
            return id.ToString(CultureInfo.InvariantCulture);
        }

        public static bool Q8oGaLLgLF(int id) {
            return TrueChecks.Contains(id);
        }
    }
}
