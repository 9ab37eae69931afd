/*
 * Holds a fixed catalogue of rated power options, each pairing a short code string with a readable
 * name. List and ListName yield the same seven instances in one shared order. Parse finds an
 * option by its name and ParseByCode by its code, and both return null when nothing matches.
 */
using System;
using System.Collections.Generic;

namespace FirmwareHeaderBuilder.Model.ModelNaming
{
    public class RatedPower
    {
        public static RatedPower R190 = new RatedPower("190", "1.9 kW (AC 120V with 16A)");
        public static RatedPower R380 = new RatedPower("380", "3.8 kW (AC 120V with 32A)");
        public static RatedPower R350 = new RatedPower("350", "3.5 kW (AC 220V with 16A)");
        public static RatedPower R700 = new RatedPower("700", "7kW (AC 220V with 32A)");
        public static RatedPower R251 = new RatedPower("251", "25kW");
        public static RatedPower R301 = new RatedPower("301", "30kW");
        public static RatedPower R362 = new RatedPower("362", "360kW");

        public static IEnumerable<RatedPower> List
        {
            get
            {
                yield return R190;
                yield return R380;
                yield return R350;
                yield return R700;
                yield return R251;
                yield return R301;
                yield return R362;
            }
        }

        public static IEnumerable<string> ListName
        {
            get
            {
                yield return R190.Name;
                yield return R380.Name;
                yield return R350.Name;
                yield return R700.Name;
                yield return R251.Name;
                yield return R301.Name;
                yield return R362.Name;
            }
        }

        /// <summary>
        /// Code and Name have public setters, so any caller can change a shared static instance,
        /// which also changes what later lookups match.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }

        public RatedPower(string code, string name)
        {
            Code = code;
            Name = name;
        }

        /// <summary>
        /// Matching uses string.Equals, which compares ordinally and is case-sensitive. A null name
        /// or a name that differs only in case or spacing finds nothing and returns null. For
        /// example, "30kW" returns R301.
        /// </summary>
        public static RatedPower Parse(string name)
        {
            foreach (var item in List)
            {
                if (string.Equals(name, item.Name))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Linear search over List by exact code. For example, "700" returns R700, while "070" or
        /// null returns null.
        /// </summary>
        public static RatedPower ParseByCode(string code)
        {
            foreach (var item in List)
            {
                if (string.Equals(code, item.Code))
                {
                    return item;
                }
            }

            return null;
        }
    }
}
