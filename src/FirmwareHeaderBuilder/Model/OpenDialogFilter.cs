/*
 * Defines the file-type filters that are offered when a file is opened, one instance per extension
 * plus a catch-all. Each FilterText holds a description and a wildcard pattern separated by '|',
 * the pair format used by .NET file dialog filters. GetFilterRuleText joins every filter into one
 * such string, and the two Parse overloads map an index or an exact filter text back to its
 * instance. Both overloads throw when nothing matches, while ImageType.Parse returns null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FirmwareHeaderBuilder.Model
{
    public class OpenDialogFilter
    {
        public static OpenDialogFilter BIN = new OpenDialogFilter(0, "bin file (*.bin)|*.bin");
        public static OpenDialogFilter DTB = new OpenDialogFilter(1, "dtb file (*.dtb)|*.dtb");
        public static OpenDialogFilter GZ = new OpenDialogFilter(2, "gz file (*.gz)|*.gz");
        public static OpenDialogFilter HEX = new OpenDialogFilter(3, "hex file (*.hex)|*.hex");
        public static OpenDialogFilter IMAGE = new OpenDialogFilter(4, "image file (*.img)|*.img");
        public static OpenDialogFilter ALL = new OpenDialogFilter(5, "all file (*.*)|*.*");

        public int Index { get; set; }
        public string FilterText { get; set; }
        public OpenDialogFilter(int index, string filter)
        {
            Index = index;
            FilterText = filter;
        }

        /// <summary>
        /// The order of this sequence sets the order of the options in the joined text from
        /// GetFilterRuleText, and it also limits which instances Parse can find.
        /// </summary>
        public static IEnumerable<OpenDialogFilter> List
        {
            get
            {
                yield return BIN;
                yield return DTB;
                yield return GZ;
                yield return HEX;
                yield return IMAGE;
                yield return ALL;
            }
        }

        /// <summary>
        /// Adds a '|' after every entry except the last, so no separator is left at the end. The
        /// result therefore starts with "bin file (*.bin)|*.bin|dtb file (*.dtb)|*.dtb|" and ends
        /// with "all file (*.*)|*.*". An empty List would give an empty string.
        /// </summary>
        public static string GetFilterRuleText()
        {
            var list = List.ToArray();
            string text = string.Empty;
            for (int i = 0; i < list.Length; i++)
            {
                if (i < list.Length-1)
                {
                    text += list[i].FilterText + "|";
                }
                else
                {
                    text += list[i].FilterText;
                }
            }

            return text; 
        }

        /// <summary>
        /// For example, Parse(3) returns HEX. Any index outside 0 to 5 throws a plain Exception, so
        /// callers that might pass an unknown value need to catch it.
        /// </summary>
        public static OpenDialogFilter Parse(int index)
        {
            foreach (var item in List)
            {
                if (item.Index == index)
                {
                    return item;
                }
            }

            throw new Exception("OpenDialogFilter parse error");
        }

        /// <summary>
        /// Only a whole FilterText string matches, compared ordinally with ==. So "hex file
        /// (*.hex)|*.hex" returns HEX, but the pattern "*.hex" on its own throws.
        /// </summary>
        public static OpenDialogFilter Parse(string text)
        {
            foreach (var item in List)
            {
                if (item.FilterText == text)
                {
                    return item;
                }
            }

            throw new Exception("OpenDialogFilter parse error");
        }
    }
}
