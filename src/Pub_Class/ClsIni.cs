/*
 * Keeps settings as key=value lines under [section] headers in a UTF-8 text file. ReadIni and
 * WriteIni each load the whole file as a list of lines and call FindKey. FindKey locates the
 * header through FindSection and scans the lines after it up to the next header. WriteIni then
 * replaces the line it found, inserts the entry right after an existing header, or appends a new
 * header and entry at the end, and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Pub_Class
{
    /// <summary>
    /// Reads and writes "key=value" entries under "[section]" headers of a UTF-8 ini file, in
    /// managed code. Sections and keys match without regard to case, as on Windows.
    /// </summary>
    public class ClsIni
    {
        // What ReadIni returns when the file, section or key is missing; the forms test for it.
        private const string NotFound = "没有找到！";

        public static string ReadIni(string sSection, string sKey, string sFile)
        {
            if (!File.Exists(sFile))
            {
                return NotFound;
            }
            List<string> lines = new List<string>(File.ReadAllLines(sFile, Encoding.UTF8));
            int i = FindKey(lines, sSection, sKey);
            // The value is everything after the first '=', trimmed, so " cmb1 = 图号 " gives "图号".
            return i < 0 ? NotFound : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        public static void WriteIni(string sSection, string sKey, string sValue, string sFile)
        {
            List<string> lines = File.Exists(sFile) ? new List<string>(File.ReadAllLines(sFile, Encoding.UTF8)) : new List<string>();
            string sEntry = sKey + "=" + sValue;
            int i = FindKey(lines, sSection, sKey);
            if (i >= 0)
            {
                // The key is rewritten in the caller's case: writing CMB1 over cmb1 leaves the
                // line CMB1=物料代码.
                lines[i] = sEntry;
            }
            else
            {
                int iSection = FindSection(lines, sSection);
                if (iSection < 0)
                {
                    lines.Add("[" + sSection + "]");
                    lines.Add(sEntry);
                }
                else
                {
                    // A new key goes straight under its header, so keys added later sit above
                    // earlier ones in that section.
                    lines.Insert(iSection + 1, sEntry);
                }
            }
            File.WriteAllLines(sFile, lines.ToArray(), Encoding.UTF8);
        }

        private static bool IsSection(string sLine)
        {
            return sLine.Trim().StartsWith("[");
        }

        private static int FindSection(List<string> lines, string sSection)
        {
            // When a header appears twice, only the first one is found.
            return lines.FindIndex(l => IsSection(l) && string.Equals(l.Trim().TrimStart('[').TrimEnd(']').Trim(), sSection.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        private static int FindKey(List<string> lines, string sSection, string sKey)
        {
            int iSection = FindSection(lines, sSection);
            if (iSection < 0)
            {
                return -1;
            }
            // Any line whose trimmed text starts with '[' ends the section, even without a closing
            // bracket.
            for (int i = iSection + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int iEq = lines[i].IndexOf('=');
                // iEq > 0 skips lines that have no '=' and lines that have nothing before it.
                if (iEq > 0 && string.Equals(lines[i].Substring(0, iEq).Trim(), sKey.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
