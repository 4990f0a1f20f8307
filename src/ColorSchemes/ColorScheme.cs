using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using App.TypeConversion;

namespace ColorSchemes
{
    /// <summary>
    /// The colours of the results list, kept as text of the form "Name=#AARRGGBB;Name=#AARRGGBB"
    /// so that a designer can write a scheme as one string and read it back. ToString gives that
    /// text for every colour; the string constructor takes it back, and keeps the default for a
    /// colour that the text leaves out or does not parse. The program's renderer draws with its
    /// own colours (its CanApplyColors is false), so the scheme is only kept.
    /// </summary>
    [TypeConverter(typeof(InstanceDescriptorConverter))]
    public class ColorScheme
    {
        private static readonly string[] ColorNames = new string[]
        {
            "BackColor", "ForeColor", "SelectedBackColor", "SelectedForeColor", "GroupHeaderColor", "BorderColor"
        };

        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        /// <summary>
        /// A null or empty text gives the default scheme.
        /// </summary>
        public ColorScheme(string definition)
        {
            colors["BackColor"] = SystemColors.Window;
            colors["ForeColor"] = SystemColors.WindowText;
            colors["SelectedBackColor"] = SystemColors.Highlight;
            colors["SelectedForeColor"] = SystemColors.HighlightText;
            colors["GroupHeaderColor"] = Color.FromArgb(238, 238, 238);
            colors["BorderColor"] = SystemColors.GrayText;
            if (string.IsNullOrEmpty(definition))
            {
                return;
            }
            foreach (string entry in definition.Split(';'))
            {
                int separator = entry.IndexOf('=');
                if (separator <= 0)
                {
                    continue;
                }
                string name = entry.Substring(0, separator).Trim();
                string value = entry.Substring(separator + 1).Trim().TrimStart('#');
                int argb;
                if (colors.ContainsKey(name) && int.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                {
                    colors[name] = Color.FromArgb(argb);
                }
            }
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (string name in ColorNames)
            {
                if (text.Length > 0)
                {
                    text.Append(';');
                }
                text.Append(name).Append("=#").Append(colors[name].ToArgb().ToString("X8", CultureInfo.InvariantCulture));
            }
            return text.ToString();
        }
    }
}
