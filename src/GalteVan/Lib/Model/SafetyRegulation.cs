/*
 * Registers the safety-regulation codes that ModelName reads from the fourth character of a model
 * name. Constructing each static entry appends it to a private list, which List exposes read-only
 * so SafetyRegulationConvert can find an entry by exact code.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GalteVan.Lib.Model
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class SafetyRegulation : ModelNameCodeModel
    {
        /// <summary>
        /// SafetyRegulation map list in read only
        /// </summary>
        public static ReadOnlyCollection<SafetyRegulation> List { get { return new ReadOnlyCollection<SafetyRegulation>(_List); } }


        /// <summary>
        /// This list is null until the first field initializer calls the constructor, which creates
        /// it.
        /// </summary>
        static List<SafetyRegulation> _List { get; set; }

        #region Constructor
        internal SafetyRegulation(string code, string description)
            : base(code, description)
        {
            if (_List == null)
            {
                _List = new List<SafetyRegulation>();
            }
            // Registration order equals declaration order. All fourteen codes are distinct, so
            // lookup results do not depend on that order.
            _List.Add(this);
        }
        #endregion

        #region Public Member
        public static SafetyRegulation E = new SafetyRegulation("E", "CE / European Market");
        public static SafetyRegulation U = new SafetyRegulation("U", "UL / North America Market");
        public static SafetyRegulation G = new SafetyRegulation("G", "GB / China Market");
        public static SafetyRegulation C = new SafetyRegulation("C", "CNS / Taiwan Market");
        public static SafetyRegulation J = new SafetyRegulation("J", "JARI / Japan Market");
        public static SafetyRegulation T = new SafetyRegulation("T", "TR25 / Singapor Market");
        public static SafetyRegulation K = new SafetyRegulation("K", "KC / Korea Market");
        public static SafetyRegulation B = new SafetyRegulation("B", "British / UK Market");
        public static SafetyRegulation Z = new SafetyRegulation("Z", "EV ready / French Market");
        /// <summary>
        /// The entries from here down are described as another entry plus a meter or certification.
        /// For example, "M" is "E" with a MID meter. Each still has its own code, and nothing in
        /// code links it to the base entry.
        /// </summary>
        public static SafetyRegulation M = new SafetyRegulation("M", "E + MID Meter");
        public static SafetyRegulation P = new SafetyRegulation("P", "E + PTB certification");
        public static SafetyRegulation I = new SafetyRegulation("I", "Z + TIC Meter pcb");
        public static SafetyRegulation F = new SafetyRegulation("F", "Z + MID Meter");
        public static SafetyRegulation L = new SafetyRegulation("L", "U + UL meter");
        #endregion
    }
}
