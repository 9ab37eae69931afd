/*
 * Adds a string extension that returns the InputConfig whose Code equals the input exactly, or
 * null when none does.
 */
using GalteVan.Lib.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalteVan.Lib.Convert
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class InputConfigConvert
    {
        public static InputConfig ToInputConfig(this string from)
        {
            return InputConfig.List.FirstOrDefault(x => x.Code == from);
        }
    }
}
