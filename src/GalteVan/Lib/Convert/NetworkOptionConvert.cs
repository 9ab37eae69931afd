/*
 * Adds a string extension that returns the NetworkOption whose Code equals the input exactly, or
 * null when none matches.
 */
using GalteVan.Lib.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalteVan.Lib.Convert
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class NetworkOptionConvert
    {
        public static NetworkOption ToNetworkOption(this string from)
        {
            return NetworkOption.List.FirstOrDefault(x => x.Code == from);
        }
    }
}
