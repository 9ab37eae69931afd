/*
 * Adds a string extension that returns the Generation whose Code equals the input exactly, or null
 * when none matches.
 */
using GalteVan.Lib.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalteVan.Lib.Convert
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class GenerationConvert
    {
        public static Generation ToGeneration(this string from)
        {
            return Generation.List.FirstOrDefault(x => x.Code == from);
        }
    }
}
