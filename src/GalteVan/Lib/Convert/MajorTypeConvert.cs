/*
 * Converts between MajorType entries and their code strings, and classifies an entry as AC or DC
 * by the first letter of its code.
 */
using GalteVan.Lib.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalteVan.Lib.Convert
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class MajorTypeConvert
    {
        public static MajorTypeCategory ToCategory(this MajorType from)
        {
            if (from == null || string.IsNullOrEmpty(from.Code))
            {
                return MajorTypeCategory.Unknown;
            }
            else if (from.Code.StartsWith("A"))
            {
                return MajorTypeCategory.AC;
            }
            else if (from.Code.StartsWith("D"))
            {
                return MajorTypeCategory.DC;
            }
            return MajorTypeCategory.Unknown;
        }

        public static MajorType ToMajorType(this string from)
        {
            return MajorType.List.FirstOrDefault(x => x.Code == from);
        }

        /// <summary>
        /// Unlike ToCategory, these two members dereference the argument directly, so a null
        /// instance throws NullReferenceException.
        /// </summary>
        public static string ToCode(this MajorType from) => from.Code;
        public static string ToInfo(this MajorType from) => from.Description;
    }
}
