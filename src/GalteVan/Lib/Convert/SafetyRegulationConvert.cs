/*
 * Adds a string extension that returns the SafetyRegulation whose Code equals the input exactly,
 * or null when none matches.
 */
using GalteVan.Lib.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalteVan.Lib.Convert
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class SafetyRegulationConvert
    {
        public static SafetyRegulation ToSafetyRegulation(this string from)
        {
            return SafetyRegulation.List.FirstOrDefault(x => x.Code == from);
        }
    }
}
