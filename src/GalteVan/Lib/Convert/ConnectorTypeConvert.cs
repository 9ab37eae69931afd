/*
 * Maps connector codes to connector families and finds connector entries by code. ToCategory reads
 * the one-character Code through a switch, and ToConnectorType searches the shared
 * ConnectorType.List registry for an exact match.
 */
using GalteVan.Lib.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalteVan.Lib.Convert
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class ConnectorTypeConvert
    {
        public static ConnectorTypeCategory ToCategory(this ConnectorType from)
        {
            // A null entry, or a code that is empty or longer than one character, yields Unknown
            // instead of throwing.
            if (from == null || 
                string.IsNullOrEmpty(from.Code) || 
                from.Code.Length != 1)
                return ConnectorTypeCategory.Unknown;

            switch (from.Code[0])
            {
                case '0':
                    return ConnectorTypeCategory.None;
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                    return ConnectorTypeCategory.AC;
                case 'J':
                case 'K':
                case 'L':
                    return ConnectorTypeCategory.CHadeMO;
                case 'N':
                case 'R':
                case 'T':
                case 'U':
                case 'V':
                    return ConnectorTypeCategory.CCS1;
                case 'D':
                case 'E':
                case 'F':
                case 'M':
                case 'P':
                    return ConnectorTypeCategory.CCS2;
                case 'G':
                case 'B':
                case 'H':
                case 'A':
                    return ConnectorTypeCategory.GBT;
                case 'C':
                    return ConnectorTypeCategory.ChaoJi;
                case 'W':
                    return ConnectorTypeCategory.Wireless;
                // Any character not listed falls back to Unknown. The Type1 and Type2 categories
                // are never returned by this switch.
                default:
                    return ConnectorTypeCategory.Unknown;
            }
        }

        public static ConnectorType ToConnectorType(this string from)
        {
            // The match is an exact, case-sensitive comparison, so "j" returns null. Null input
            // also returns null because no registered Code is null.
            return ConnectorType.List.FirstOrDefault(x => x.Code == from);
        }
    }
}
